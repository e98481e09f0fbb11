/*
 * Edits a list of Modbus master commands, each a MasterCmd kept in config.CollectionMasterCommand
 * under its Guid and shown as an item of listBox. The controls show the selected command, and
 * SetMasterCmd copies them back into a command: when a field loses focus, when the direction
 * toggles, and, through LastSelIndex, for the previously selected item when the selection changes.
 * The register type chooses bit or word limits, and while Data2Left is set bit counts are held to
 * multiples of 8. GetRangeString and GetDBRangeString both narrow numeric limits and render the
 * Modbus and PLC address ranges. Commands carry a 1-based Index that NewItem and btn_Remove_Click
 * keep in step with list position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ConfigWizard.Properties;

namespace ConfigWizard
{
    public partial class MasterPage : MyUserControl
    {
        private const string templateName = "Command_";
        private const int MaxByteSize = 212;
        /// <summary>
        /// 106 registers of two bytes each come to 212 bytes, and 1696 bits are 212 × 8, so the
        /// word and bit limits cover the same byte count.
        /// </summary>
        private const int MaxRegSize = 106;
        private const int MaxBitSize = 1696;

        /// <summary>
        /// Index of the item the controls were last loaded from. The selection handler writes the
        /// controls back into this item before loading a new one, and -1 turns that write-back off.
        /// </summary>
        private int LastSelIndex = -1;
        private DataContainer config;

        /// <summary>
        /// True means data goes Modbus2AB and the button shows Right; false means Ab2Modbus and the
        /// button shows left.
        /// </summary>
        private bool Data2Left;

        public MasterPage(DataContainer Data)
        {
            InitializeComponent();
            InitLocalString();

            config = Data;
            // This is set before the register type is chosen, because setting SelectedIndex to 0
            // fires the type handler. With Data2Left true that handler rounds the size up: a size
            // of 1 becomes 8 * (1 / 8) = 0, plus 8 for the remainder, giving 8, and the minimum
            // becomes 8.
            Data2Left = true;
            btn_DataFlow.Image = Resources.Right;

            comboBox_RegType.SelectedIndex = 0;

            btn_Remove.Enabled = false;

            listBox.DisplayMember = "Display";
            listBox.ValueMember = "id";
        }

        private void InitLocalString()
        {
            label_Range.Text        = Resources.Range;
            label_Registertype.Text = Resources.RegType;
            label_size.Text         = Resources.Size;
            label_Slaveid.Text      = Resources.SlaveStation;
            btn_New.Text            = Resources.New;
            btn_Remove.Text         = Resources.Remove;
            group_Flow.Text         = Resources.DataFlow;
            group_define.Text       = Resources.ModbusCmdDefine;
            label_RsgFrom.Text      = Resources.RegFrom;
        }

        public override void InputData()
        {
            // Commands are listed in Index order, so their list position matches their stored
            // numbering.
            List<MasterCmd> b = (from c in config.CollectionMasterCommand.Values
                                orderby c.Index
                                select c).ToList<MasterCmd>();
            listBox.Items.Clear();
            for (int i = 0; i < b.Count; i++)
            {
                listBox.Items.Add(b[i]);
            }
            if (listBox.Items.Count > 0)
            {
                // Selecting an item runs listBox_SelectedIndexChanged, which loads that command
                // into the controls.
                listBox.SelectedIndex = 0;
            }
            else
            {
                // An empty collection gets one new command, built from the current control values.
                NewItem("Command_1");
            }
        }

        public override string OutputData()
        {
            // Returns null. Edits reach config through the MasterCmd objects that SetMasterCmd
            // updates in place.
            return null;
        }

        #region comboBox_CmdList
        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The controls still hold the old selection's values here, so they are saved into that
            // item before they are overwritten by the new one.
            if (LastSelIndex >= 0)
            {
                MasterCmd m = listBox.Items[LastSelIndex] as MasterCmd;
                SetMasterCmd(m);
            }

            if (listBox.SelectedIndex >= 0)
            {
                MasterCmd cmd = listBox.SelectedItem as MasterCmd;
                // The direction is taken first, and the register type's handler runs even when
                // the index stays, so that the size limits fit this command before its values are
                // set; the start comes before the size, whose maximum follows from it.
                if (cmd.DataDirection == DataFlow.Ab2Modbus)
                {
                    Data2Left = false;
                    btn_DataFlow.Image = Resources.left;
                }
                else
                {
                    Data2Left = true;
                    btn_DataFlow.Image = Resources.Right;
                }
                // RegType values 0 and 1 map straight to combo indexes 0 and 1, while larger
                // values sit one above their index (3 shows as 2 and 4 shows as 3). SetMasterCmd
                // applies the reverse mapping.
                int rt = (int)cmd.RegsterType;
                if (rt <= 1)
                {
                    this.comboBox_RegType.SelectedIndex = rt;
                }
                else
                {
                    this.comboBox_RegType.SelectedIndex = rt - 1;
                }
                comboBox_RegType_SelectedIndexChanged(comboBox_RegType, EventArgs.Empty);

                this.num_Slaveid.Value = cmd.Station;
                this.numeric_from.Value = cmd.RsgBegin;
                this.numeric_Size.Value = cmd.RsgCount;
                this.numeric_DB_Num.Value = cmd.DBNum;
                this.numeric_DB_Begin.Value = cmd.DBBegin;

                // The Remove button is enabled here only when more than one command exists.
                if (listBox.Items.Count > 1)
                {
                    btn_Remove.Enabled = true;
                }
            }
            else
            {
                btn_Remove.Enabled = false;
            }

            // This is recorded last so that the next selection change writes back into the item
            // just loaded.
            LastSelIndex = listBox.SelectedIndex;
            listBox.Refresh();
        }
        #endregion comboBox_CmdList
        private void btn_DataFlow_Click(object sender, EventArgs e)
        {
            // Switching to Ab2Modbus removes the multiple-of-8 rule, so the size can move one at a
            // time again.
            if (Data2Left)
            {
                Data2Left = false;
                btn_DataFlow.Image = Resources.left;
                /////////上下限控制/////////////////
                numeric_Size.Increment = 1;
                numeric_Size.Minimum = 1;
            }
            else
            {
                // Returning to Modbus2AB with a bit type rounds the size up to the next multiple
                // of 8. For example, 13 becomes 8 * 1 + 8 = 16. The value is raised before the
                // minimum becomes 8.
                if (comboBox_RegType.SelectedIndex < 2)
                {
                    numeric_Size.Increment = 8;
                    int sz = 8 * ((int)this.numeric_Size.Value / 8);
                    if ((int)numeric_Size.Value % 8 != 0)
                    {
                        sz += 8;
                    }
                    this.numeric_Size.Value = sz;
                    numeric_Size.Minimum = 8;
                }
                else
                {
                    numeric_Size.Increment = 1;
                    numeric_Size.Minimum = 1;
                }
                Data2Left = true;
                btn_DataFlow.Image = Resources.Right;

            }

            // The new direction and any rounded size are stored in the selected command at once,
            // because no Leave handler fires for a button click.
            SetMasterCmd(listBox.SelectedItem as MasterCmd);
        }

        /////////刷新寄存器地址范围//////////////////////
        private void comboBox_RegType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo indexes 0 and 1 count bits and allow up to MaxBitSize. Indexes 2 and 3 count
            // 16-bit registers, allow up to MaxRegSize, and are shown as DBW words with no bit
            // suffix.
            if (comboBox_RegType.SelectedIndex < 2)
            {
                numeric_Size.Maximum = MaxBitSize;
                lab_dbxw.Text = ".DBX";
                this.lab_dotzero.Visible = true;
                if (!Data2Left)
                {
                    numeric_Size.Increment = 1;
                    numeric_Size.Minimum = 1;
                }
                else
                {
                    numeric_Size.Increment = 8;
                    int sz = 8 * ((int)this.numeric_Size.Value / 8);
                    if ((int)numeric_Size.Value % 8 != 0)
                    {
                        sz += 8;
                    }
                    this.numeric_Size.Value = sz;
                    numeric_Size.Minimum = 8;
                }

            }
            else
            {
                numeric_Size.Increment = 1;
                numeric_Size.Minimum = 1;
                numeric_Size.Maximum = MaxRegSize;
                lab_dbxw.Text = ".DBW";
                this.lab_dotzero.Visible = false;
            }

            // Indexes 1 and 2 have their direction fixed to Modbus2AB and their toggle button
            // disabled. This is set after the size rules above, so those rules used the direction
            // held before.
            if (comboBox_RegType.SelectedIndex == 2 || comboBox_RegType.SelectedIndex == 1)
            {
                Data2Left = true;
                btn_DataFlow.Image = Resources.Right;
                this.btn_DataFlow.Enabled = false;
            }
            else
            {
                this.btn_DataFlow.Enabled = true;
            }

            // GetRangeString may lower numeric_Size.Maximum below the bit or word limit set above.
            // It does this when the start address leaves less room before 9999.
            this.textBox_range.Text = GetRangeString();
            this.textBox_DB_range.Text = GetDBRangeString();
        }

        //////////////New Item///////////////////
        private void btn_New_Click(object sender, EventArgs e)
        {
            // No more than 128 commands can be added. The new name uses the next position number.
            if (listBox.Items.Count >= 128)
            {
                MessageBox.Show(Resources.ExceedMaxCMD);
                return;
            }
            this.NewItem(templateName + (listBox.Items.Count + 1).ToString());
        }

        private void NewItem(string newName)
        {
            Guid g = Guid.NewGuid();
            // Index is 1-based, so the new command's number equals the list length after it is
            // added.
            int index = listBox.Items.Count + 1;
            MasterCmd cmd = new MasterCmd(g);
            cmd.Index = index;
            this.config.CollectionMasterCommand.Add(g, cmd);
            // The new command starts with the values now in the controls.
            SetMasterCmd(cmd);

            listBox.Items.Add(cmd);
            listBox.Refresh();
            // Pointing LastSelIndex at the new slot makes the selection handler's write-back land
            // on the new command, which already holds those values. The previously selected item
            // is therefore not written to again.
            LastSelIndex = listBox.Items.Count - 1;
            listBox.SelectedIndex = listBox.Items.Count - 1;
        }

        private void SetControlEnable(bool enable)
        {
            btn_DataFlow.Enabled = enable;
            btn_New.Enabled = enable;
            comboBox_RegType.Enabled = enable;
            num_Slaveid.Enabled = enable;
            numeric_Size.Enabled = enable;
            numeric_from.Enabled = enable;
        }

        private void SetMasterCmd(MasterCmd MC)
        {
            if (MC == null)
            {
                return;
            }
            // This reverses the mapping used when loading a command: combo indexes 2 and 3 are
            // stored as RegType 3 and 4.
            MC.RegsterType = (RegType)(comboBox_RegType.SelectedIndex);
            if (comboBox_RegType.SelectedIndex >= 2)
            {
                MC.RegsterType = (RegType)(comboBox_RegType.SelectedIndex + 1);
            }
            MC.RsgCount = (int)numeric_Size.Value;
            MC.Station = (int)num_Slaveid.Value;
            MC.RsgBegin = (int)numeric_from.Value;
            if (Data2Left)
            {
                MC.DataDirection = DataFlow.Modbus2AB;
            }
            else
            {
                MC.DataDirection = DataFlow.Ab2Modbus;
            }

            MC.DBNum = (int)numeric_DB_Num.Value;
            MC.DBBegin = (int)numeric_DB_Begin.Value;


        }

        private void btn_Apply_Click(object sender, EventArgs e)
        {
            if (listBox.SelectedIndex < 0)
            {
                return;
            }
            MasterCmd oldItem = (MasterCmd)listBox.SelectedItem;
            int index = listBox.SelectedIndex;
            SetMasterCmd(oldItem);
            // The command already holds the controls; clearing this stops the removal below from
            // writing them into whichever item moves into its slot.
            LastSelIndex = -1;

            // Removing the item and inserting it again at the same position makes the ListBox show
            // the item's updated contents. Setting SelectedIndex afterwards reloads the controls
            // from the item.
            listBox.Items.Remove(oldItem);
            listBox.Items.Insert(index, oldItem);
            listBox.SelectedIndex = index;

            btn_Apply.Enabled = false;
        }

        /// <summary>
        /// Changing the size refreshes both range texts. GetRangeString can also lower the size
        /// maximum again.
        /// </summary>
        private void numeric_Size_ValueChanged(object sender, EventArgs e)
        {
            this.textBox_range.Text = GetRangeString();
            this.textBox_DB_range.Text = GetDBRangeString();
        }


        /// <summary>
        /// For bits, the end is the number of bytes needed, ceil(size / 8), and end_reg is the bit
        /// index of the last bit. For words, the end is size * 2 bytes. Both cases lower the DB
        /// start maximum so that start plus length stays within 65536.
        /// </summary>
        private string GetDBRangeString()
        {
            int end = 1;
            int end_reg = 0;

            switch (comboBox_RegType.SelectedIndex)
            {

                case 0:
                case 1:
                    // With a size of 13 and DB1 at byte 10: end = 1, end_reg = 12 % 8 = 4, and the
                    // remainder raises end to 2. The result is end = 12, shown as "DB1.DBX10.0 -
                    // DB1.DBX11.4".
                    end = (int)(this.numeric_Size.Value / 8);
                    end_reg = (int)(this.numeric_Size.Value - 1) % 8;
                    if ((this.numeric_Size.Value % 8) > 0)
                    {
                        end++;
                    }
                    this.numeric_DB_Begin.Maximum = 65536 - end;
                    end = end + (int)this.numeric_DB_Begin.Value;
                    break;
                case 2:
                case 3:
                    // With 5 registers at byte 10: end = 10 + 10 = 20, shown as "DB1.DBW10 -
                    // DB1.DBW19".
                    end = (int)this.numeric_Size.Value * (2);
                    this.numeric_DB_Begin.Maximum = 65536 - end;
                    end = end + (int)this.numeric_DB_Begin.Value;
                    break;
            }

            if (comboBox_RegType.SelectedIndex < 2)
            {
                return string.Format("DB{0}.DBX{1}.0 - DB{0}.DBX{2}.{3}", new object[]
                {
                    numeric_DB_Num.Value, 
                    numeric_DB_Begin.Value,
                    end-1,
                    end_reg
                });
            }
            else
            {
                return string.Format("DB{0}.DBW{1} - DB{0}.DBW{2}", new object[]
                {
                    numeric_DB_Num.Value,
                    numeric_DB_Begin.Value,
                    end - 1,
                });
            }


        }

        //生成Modbus地址
        private string GetRangeString()
        {
            // The type picks a base of 0, 10000, 30000 or 40000, which is added to the 1-based
            // start. The size maximum becomes the smaller of the type's limit and 9999 minus the
            // start.
            int tmpgn = 0;
            int end = 0;
            int maxN = MaxRegSize;
            int uiRegN = (int)numeric_from.Value;
            string formattedStr = "{0:D5} - {1:D5}";
            switch (comboBox_RegType.SelectedIndex)
            {
                case 0:
                    tmpgn = 0;
                    if (9999 - uiRegN >= MaxBitSize)
                    {
                        maxN = MaxBitSize;
                    }
                    else
                        maxN = 9999 - uiRegN;
                    break;
                case 1:
                    tmpgn = 10000;
                    if (9999 - uiRegN >= MaxBitSize)
                    {
                        maxN = MaxBitSize;
                    }
                    else
                        maxN = 9999 - uiRegN;
                    break;
                case 2:
                    tmpgn = 30000;
                    if (9999 - uiRegN >= MaxRegSize)
                    {
                        maxN = MaxRegSize;
                    }
                    else
                        maxN = 9999 - uiRegN;
                    break;
                case 3:
                    tmpgn = 40000;
                    if (9999 - uiRegN >= MaxRegSize)
                    {
                        maxN = MaxRegSize;
                    }
                    else
                        maxN = 9999 - uiRegN;
                    break;
            }
            // If the current size is above the new maximum, NumericUpDown pulls it down, which
            // raises numeric_Size_ValueChanged and runs this method again.
            numeric_Size.Maximum = maxN;
            end = tmpgn + (int)numeric_from.Value;
            // For type index 3 with start 100 and size 10, this gives "40100 - 40109". D5 pads to
            // five digits, so a coil at start 1 reads "00001".
            tmpgn = end + (int)numeric_Size.Value - 1;
            return string.Format(formattedStr, end, tmpgn);
        }

        /////////Remove Item//////////////
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            int index = listBox.SelectedIndex;
            // This is cleared first, so that selection changes raised by the removals below do not
            // write the controls into whatever item has moved into the removed slot.
            LastSelIndex = -1;

            MasterCmd CMD = (MasterCmd)listBox.SelectedItem;
            Guid id = CMD.id;
            this.config.CollectionMasterCommand.Remove(id);
            listBox.Items.Remove(CMD);
            // Each later command moves up one place. Its Index is renumbered to its new 1-based
            // position, and remove-then-insert makes the list redraw it.
            for (int i = index; i < listBox.Items.Count; i++)
            {
                CMD = (MasterCmd)(listBox.Items[i]);
                CMD.Index = i + 1;
                listBox.Items.Remove(CMD);
                listBox.Items.Insert(i, CMD);
            }

            // The same position is selected again, or the new last item if the removed one was at
            // the end. The selection handler then loads that item into the controls.
            if (index >= listBox.Items.Count)
            {
                listBox.SelectedIndex = listBox.Items.Count - 1;
            }
            else
            {
                listBox.SelectedIndex = index;
            }

        }

        private void numeric_from_ValueChanged(object sender, EventArgs e)
        {
            this.textBox_range.Text = GetRangeString();
            this.textBox_DB_range.Text = GetDBRangeString();

        }

        private void listBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // A negative index occurs when the list has no item to draw, so nothing is painted.
            if (e.Index < 0)
            {
                return;
            }
            Color brushc, penc;
            if (e.Index == listBox.SelectedIndex)
            {
                brushc = Color.Blue;
                penc = Color.White;
            }
            else
            {
                brushc = Color.White;
                penc = Color.Black;
            }
            using (SolidBrush back = new SolidBrush(brushc), fore = new SolidBrush(penc))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
                // The label comes from the item's position, not from the command object, so names
                // are renumbered as soon as items shift.
                e.Graphics.DrawString(templateName + (e.Index + 1).ToString(), e.Font, fore, e.Bounds);
            }
            e.DrawFocusRectangle();

        }

        private void listBox_MouseDown(object sender, MouseEventArgs e)
        {
            // The list is redrawn on a click so the blue highlight follows the selection.
            listBox.Refresh();
        }

        /// <summary>
        /// Each Leave handler below saves the edited field into the selected command when focus
        /// leaves it. If nothing is selected, SetMasterCmd receives null and returns without doing
        /// anything.
        /// </summary>
        private void num_Slaveid_Leave(object sender, EventArgs e)
        {
            SetMasterCmd(listBox.SelectedItem as MasterCmd);
        }

        private void numeric_from_Leave(object sender, EventArgs e)
        {
            SetMasterCmd(listBox.SelectedItem as MasterCmd);
        }

        private void numeric_Size_Leave(object sender, EventArgs e)
        {
            SetMasterCmd(listBox.SelectedItem as MasterCmd);
        }

        private void comboBox_RegType_Leave(object sender, EventArgs e)
        {
            SetMasterCmd(listBox.SelectedItem as MasterCmd);
        }

        /// <summary>
        /// The DB number and DB start affect only the PLC range text, so only that text is rebuilt.
        /// </summary>
        private void numeric_DB_Num_ValueChanged(object sender, EventArgs e)
        {
            this.textBox_DB_range.Text = GetDBRangeString();
        }

        private void numeric_DB_Begin_ValueChanged(object sender, EventArgs e)
        {
            this.textBox_DB_range.Text = GetDBRangeString();
        }

        private void numeric_DB_Begin_Leave(object sender, EventArgs e)
        {
            SetMasterCmd(listBox.SelectedItem as MasterCmd);
        }

        private void numeric_DB_Num_Leave(object sender, EventArgs e)
        {
            SetMasterCmd(listBox.SelectedItem as MasterCmd);
        }

    }
}
