/*
 * Edits the slave settings held in a shared DataContainer: a station number plus four register
 * areas (0x, 1x, 3x, 4x), each with a count, a DB number and a start offset inside that DB.
 * InputData loads the stored values into the controls and fills the read-only preview boxes. Each
 * checkbox handler enables or disables its row's three numeric inputs. Every ValueChanged handler
 * rebuilds its row's preview through the matching GetDBtxt helper, which also tightens the
 * start-offset Maximum. OutputData copies the control values back into the same container.
 */
using System;
using System.Windows.Forms;
using ConfigWizard.Properties;

namespace ConfigWizard
{
    public partial class SlavePage : MyUserControl
    {
        /// <summary>
        /// Read by InputData and written by OutputData; set once in the constructor.
        /// </summary>
        DataContainer config;

        public SlavePage(DataContainer Data)
        {
            // Must run before InitLocalString, which assigns text and Enabled on the controls
            // created here.
            InitializeComponent();
            InitLocalString();
            config = Data;
        }

        void InitLocalString()
        {
            groupbox_slaveTag.Text = Resources.Slave_Group;
            label_Range.Text = Resources.Range;
            label_Reg.Text = Resources.Register;
            label_Size.Text = Resources.Size;

            ck_0x.Text = Resources.Reg0x;
            ck_1x.Text = Resources.Reg1x;
            ck_3x.Text = Resources.Reg3x;
            ck_4x.Text = Resources.Reg4x;

            // Each row starts disabled. Only a CheckedChanged handler turns a row back on, and it
            // runs when the checkbox actually changes to checked.
            num_size_0x.Enabled = false;
            num_DBBegin_0x.Enabled = false;
            num_DBNum_0x.Enabled = false;
            num_size_1x.Enabled = false;
            num_DBBegin_1x.Enabled = false;
            num_DBNum_1x.Enabled = false;
            num_size_3x.Enabled = false;
            num_DBBegin_3x.Enabled = false;
            num_DBNum_3x.Enabled = false;
            num_size_4x.Enabled = false;
            num_DBBegin_4x.Enabled = false;
            num_DBNum_4x.Enabled = false;

            label_station.Text = Resources.SlaveID;
        }

        /// <summary>
        /// Every value assigned below must lie inside the target control's Minimum and Maximum,
        /// because NumericUpDown.Value throws when it is out of range. Any enabled DBBegin must
        /// also fit the limit left by the design-time Maximum.
        /// </summary>
        public override void InputData()
        {
            int high;
            int end;
            // Assigning Checked fires ck_0x_CheckedChanged only when the state changes. That is
            // how a stored enabled area gets its inputs unlocked.
            ck_0x.Checked = config.Coil0.Enable;
            if (config.Coil0.Enable)
            {
                // This fires num_size_0x_ValueChanged before DBNum and DBBegin are loaded, so that
                // preview uses stale values. The explicit text set a few lines below replaces it.
                num_size_0x.Value = config.Coil0.RsgCount;
                textBox_0x.Text = string.Format("00001 - {0:D5}", config.Coil0.RsgCount);
                num_DBNum_0x.Value = config.Coil0.DBNum;
                num_DBBegin_0x.Value = config.Coil0.DBBegin;
                // Bytes needed, rounded up, and the last bit index. For example, count 20 gives 2
                // bytes plus 1 for the remainder, so 3, and end = 19 % 8 = 3. With DBBegin 10 the
                // text reads DB1.DBX10.0 - DB1.DBX12.3 when DBNum is 1.
                high = config.Coil0.RsgCount / 8;
                end = (config.Coil0.RsgCount - 1) % 8;
                if (config.Coil0.RsgCount % 8 > 0)
                {
                    high++;
                }
                high += config.Coil0.DBBegin;
                textBox_DB_0x.Text = string.Format("DB{0}.DBX{1}.0 - DB{0}.DBX{2}.{3}", config.Coil0.DBNum,
                    config.Coil0.DBBegin, high - 1, end);
            }

            ck_1x.Checked = config.Coil1.Enable;
            if (config.Coil1.Enable)
            {
                num_size_1x.Value = config.Coil1.RsgCount;
                textBox_1x.Text = string.Format("10001 - {0:D5}", 10000 + config.Coil1.RsgCount);
                num_DBNum_1x.Value = config.Coil1.DBNum;
                num_DBBegin_1x.Value = config.Coil1.DBBegin;
                high = config.Coil1.RsgCount / 8;
                end = (config.Coil1.RsgCount - 1) % 8;
                if (config.Coil1.RsgCount % 8 > 0)
                {
                    high++;
                }
                high += config.Coil1.DBBegin;
                textBox_DB_1x.Text = string.Format("DB{0}.DBX{1}.0 - DB{0}.DBX{2}.{3}", config.Coil1.DBNum,
                    config.Coil1.DBBegin, high - 1, end);
            }

            ck_3x.Checked = config.Rsg30.Enable;
            if (config.Rsg30.Enable)
            {
                num_size_3x.Value = config.Rsg30.RsgCount;
                textBox_3x.Text = string.Format("30001 - {0:D5}", 30000 + config.Rsg30.RsgCount);
                num_DBNum_3x.Value = config.Rsg30.DBNum;
                num_DBBegin_3x.Value = config.Rsg30.DBBegin;
                // Two bytes per register. For example, count 5 and DBBegin 4 give end 14, shown as
                // DBW4 - DBW13.
                end = config.Rsg30.RsgCount * 2;
                end += config.Rsg30.DBBegin;
                textBox_DB_3x.Text = string.Format("DB{0}.DBW{1} - DB{0}.DBW{2}",
                    config.Rsg30.DBNum, config.Rsg30.DBBegin, end - 1);
            }

            ck_4x.Checked = config.Rsg40.Enable;
            if (config.Rsg40.Enable)
            {
                num_size_4x.Value = config.Rsg40.RsgCount;
                textBox_4x.Text = string.Format("40001 - {0:D5}", 40000 + config.Rsg40.RsgCount);
                num_DBNum_4x.Value = config.Rsg40.DBNum;
                num_DBBegin_4x.Value = config.Rsg40.DBBegin;
                end = config.Rsg40.RsgCount * 2;
                end += config.Rsg40.DBBegin;
                textBox_DB_4x.Text = string.Format("DB{0}.DBW{1} - DB{0}.DBW{2}",
                    config.Rsg40.DBNum, config.Rsg40.DBBegin, end - 1);
            }

            // Accepts only 1 to 247, the range of num_station. Any other stored ID falls back to 1
            // rather than throwing on the Value assignment.
            if (config.SlaveID > 0 && config.SlaveID < 248)
            {
                num_station.Value = config.SlaveID;
            }
            else
                num_station.Value = 1;
        }

        /// <summary>
        /// Toggles the count, DB number and start offset together, so a row is either fully
        /// editable or fully locked.
        /// </summary>
        private void ck_0x_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_0x.Checked)
            {
                num_size_0x.Enabled = true;
                num_DBNum_0x.Enabled = true;
                num_DBBegin_0x.Enabled = true;
            }
            else
            {
                num_size_0x.Enabled = false;
                num_DBNum_0x.Enabled = false;
                num_DBBegin_0x.Enabled = false;
            }
        }

        private void ck_1x_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_1x.Checked)
            {
                num_size_1x.Enabled = true;
                num_DBNum_1x.Enabled = true;
                num_DBBegin_1x.Enabled = true;
            }
            else
            {
                num_size_1x.Enabled = false;
                num_DBNum_1x.Enabled = false;
                num_DBBegin_1x.Enabled = false;
            }
        }

        private void ck_3x_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_3x.Checked)
            {
                num_size_3x.Enabled = true;
                num_DBNum_3x.Enabled = true;
                num_DBBegin_3x.Enabled = true;
            }
            else
            {
                num_size_3x.Enabled = false;
                num_DBNum_3x.Enabled = false;
                num_DBBegin_3x.Enabled = false;
            }
        }

        private void ck_4x_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_4x.Checked)
            {
                num_size_4x.Enabled = true;
                num_DBNum_4x.Enabled = true;
                num_DBBegin_4x.Enabled = true;
            }
            else
            {
                num_size_4x.Enabled = false;
                num_DBNum_4x.Enabled = false;
                num_DBBegin_4x.Enabled = false;
            }
        }

        /// <summary>
        /// D5 pads with zeros. A count of 20 shows 00001 - 00020. The DB preview is recomputed too,
        /// because the byte span depends on the count.
        /// </summary>
        private void num_size_0x_ValueChanged(object sender, EventArgs e)
        {
            textBox_0x.Text = string.Format("00001 - {0:D5}", (int)num_size_0x.Value);
            textBox_DB_0x.Text = GetDBtxt0x();
        }

        private void num_size_1x_ValueChanged(object sender, EventArgs e)
        {
            // The 1x range is offset by 10000, so a count of 20 shows 10001 - 10020.
            textBox_1x.Text = string.Format("10001 - {0:D5}", 10000 + (int)num_size_1x.Value);
            textBox_DB_1x.Text = GetDBtxt1x();
        }

        private void num_size_3x_ValueChanged(object sender, EventArgs e)
        {
            textBox_3x.Text = string.Format("30001 - {0:D5}", 30000 + (int)num_size_3x.Value);
            textBox_DB_3x.Text = GetDBtxt3x();
        }

        private void num_size_4x_ValueChanged(object sender, EventArgs e)
        {
            textBox_4x.Text = string.Format("40001 - {0:D5}", 40000 + (int)num_size_4x.Value);
            textBox_DB_4x.Text = GetDBtxt4x();
        }

        /// <summary>
        /// Count and begin values are written for every area, even an unchecked one. Only DBNum
        /// records whether an area is on. The method always returns null.
        /// </summary>
        public override string OutputData()
        {
            config.SlaveID = (int)num_station.Value;
            config.Coil0.RsgCount = (int)num_size_0x.Value;
            config.Coil1.RsgCount = (int)num_size_1x.Value;
            config.Rsg30.RsgCount = (int)num_size_3x.Value;
            config.Rsg40.RsgCount = (int)num_size_4x.Value;
            // A DBNum of 0 marks a disabled area, since a checked area's DBNum control cannot go
            // below 1.
            if (ck_0x.Checked)
                config.Coil0.DBNum = (int)num_DBNum_0x.Value;
            else
                config.Coil0.DBNum = 0;
            if (ck_1x.Checked)
                config.Coil1.DBNum = (int)num_DBNum_1x.Value;
            else
                config.Coil1.DBNum = 0;
            if (ck_3x.Checked)
                config.Rsg30.DBNum = (int)num_DBNum_3x.Value;
            else
                config.Rsg30.DBNum = 0;
            if (ck_4x.Checked)
                config.Rsg40.DBNum = (int)num_DBNum_4x.Value;
            else
                config.Rsg40.DBNum = 0;
            config.Coil0.DBBegin = (int)num_DBBegin_0x.Value;
            config.Coil1.DBBegin = (int)num_DBBegin_1x.Value;
            config.Rsg30.DBBegin = (int)num_DBBegin_3x.Value;
            config.Rsg40.DBBegin = (int)num_DBBegin_4x.Value;
            return null;
        }

        /// <summary>
        /// Changing the DB number only relabels the preview; the byte span and the Maximum come out
        /// unchanged.
        /// </summary>
        private void num_DBNum_1x_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_1x.Text = GetDBtxt1x();
        }

        private void num_DBNum_0x_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_0x.Text = GetDBtxt0x();
        }

        private void num_DBNum_3x_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_3x.Text = GetDBtxt3x();
        }

        private void num_DBNum_4x_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_4x.Text = GetDBtxt4x();
        }

        private void num_DBBegin_0x_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_0x.Text = GetDBtxt0x();
        }

        private void num_DBBegin_4x_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_4x.Text = GetDBtxt4x();
        }

        private void num_DBBegin_1x_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_1x.Text = GetDBtxt1x();
        }

        /// <summary>
        /// Works like the inline math in InputData but reads the live control values. For example,
        /// size 9 gives byteCount 1 + 1 = 2 and stop 0. With begin 3, the result is DBx.DBX3.0 -
        /// DBx.DBX4.0.
        /// </summary>
        private string GetDBtxt0x()
        {
            int byteCount = (int)num_size_0x.Value / 8;
            int stop = ((int)num_size_0x.Value - 1) % 8;
            if((int)num_size_0x.Value % 8 > 0)
            {
                byteCount++;
            }
            // Leaves room for the whole bit area below offset 16383. A size of 1000 needs 125
            // bytes, so the highest start becomes 16258. If the current begin is higher,
            // NumericUpDown clamps it and raises ValueChanged, which calls this method again.
            num_DBBegin_0x.Maximum = 16383 - byteCount;
            byteCount += (int)num_DBBegin_0x.Value;

            return string.Format("DB{0}.DBX{1}.0 - DB{0}.DBX{2}.{3}", num_DBNum_0x.Value,
                   num_DBBegin_0x.Value, byteCount - 1, stop);
        }

        private string GetDBtxt1x()
        {
            int byteCount = (int)num_size_1x.Value / 8;
            int stop = ((int)num_size_1x.Value - 1) % 8;
            if ((int)num_size_1x.Value % 8 > 0)
            {
                byteCount++;
            }
            // Same start-offset limit as the 0x row. A clamp here re-enters through
            // num_DBBegin_1x_ValueChanged.
            num_DBBegin_1x.Maximum = 16383 - byteCount;
            byteCount += (int)num_DBBegin_1x.Value;
            return string.Format("DB{0}.DBX{1}.0 - DB{0}.DBX{2}.{3}", num_DBNum_1x.Value,
                num_DBBegin_1x.Value, byteCount - 1, stop);
        }

        private string GetDBtxt3x()
        {
            // Word areas take two bytes per register, so the span is count * 2 with no rounding.
            int byteCount = (int)num_size_3x.Value * 2;
            // Caps the start offset by the area's byte length. Lowering Maximum below the current
            // start clamps it and re-enters this method through ValueChanged.
            num_DBBegin_3x.Maximum = 16382 - byteCount;
            byteCount += (int)num_DBBegin_3x.Value;
            return string.Format("DB{0}.DBW{1} - DB{0}.DBW{2}", num_DBNum_3x.Value, num_DBBegin_3x.Value,
                byteCount - 1);
        }

        private string GetDBtxt4x()
        {
            int byteCount = (int)num_size_4x.Value * 2;
            // Same limit as the 3x row, based on 16382. A size of 1000 uses 2000 bytes, leaving a
            // highest start of 14382.
            num_DBBegin_4x.Maximum = 16382 - byteCount;
            byteCount += (int)num_DBBegin_4x.Value;
            return string.Format("DB{0}.DBW{1} - DB{0}.DBW{2}", num_DBNum_4x.Value, num_DBBegin_4x.Value,
                            byteCount - 1);
        }

        /// <summary>
        /// Re-entered when GetDBtxt3x lowers the Maximum below the current value. The nested call
        /// computes the same Maximum, so the value does not clamp again.
        /// </summary>
        private void num_DBBegin_3x_ValueChanged(object sender, EventArgs e)
        {
            textBox_DB_3x.Text = GetDBtxt3x();
        }
    }
}
