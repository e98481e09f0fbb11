/*
 * Copies Modbus serial, Logix role, PLC and module network settings between the DataContainer
 * passed to the constructor and this page's controls. InputData fills the controls from that
 * shared object. It first clamps the poll delay and response timeout into the DataContainer limits
 * and writes the clamped values back. OutputData parses the controls back into the same object and
 * returns null on success or the localized ErrData text if any value fails to convert. The role
 * radio buttons and the MAC checkbox only switch which inputs can be edited.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;

namespace ConfigWizard
{
    public partial class ModbusPage : MyUserControl
    {
        private DataContainer config;
        /// <summary>
        /// Limits are applied after InitializeComponent so they replace the designer's fixed
        /// ranges. Each combo gets index 0 so it shows a value even before InputData runs.
        /// </summary>
        public ModbusPage(DataContainer Data)
        {
            InitializeComponent();
            numeric_PullDelay.Minimum = DataContainer.MinPollDelay;
            numeric_PullDelay.Maximum = DataContainer.MaxPollDelay;
            numeric_ResTimeOut.Minimum = DataContainer.MinRespTimeOut;
            numeric_ResTimeOut.Maximum = DataContainer.MaxRespTimeOut;
            InitLocalString();
            config = Data;
            comboBox_Baud.SelectedIndex = 0;
            comboBox_DataLength.SelectedIndex = 0;
            comboBox_Parity.SelectedIndex = 0;
            textBox_Mac.Enabled = false;
        }

        private void InitLocalString()
        {
            this.label_Baud.Text = ConfigWizard.Properties.Resources.BaudRate;
            this.label_dataLength.Text = ConfigWizard.Properties.Resources.DataLength;
            this.label_Parity.Text = ConfigWizard.Properties.Resources.Parity;
            this.label_StopBit.Text = ConfigWizard.Properties.Resources.StopBit;
            this.label_TranMode.Text = ConfigWizard.Properties.Resources.TransmissionMode;
            this.groupBox_ABSetting.Text = ConfigWizard.Properties.Resources.LogixRole;
            this.groupBox_SerialConfig.Text = ConfigWizard.Properties.Resources.ModbusPortConfig;
            this.radio_AsMaster.Text = ConfigWizard.Properties.Resources.AsMaster;
            this.radio_AsSlave.Text = ConfigWizard.Properties.Resources.AsSlave;
            this.label_PullDelay.Text = ConfigWizard.Properties.Resources.PullTime;
            this.label_ResTimeOut.Text = ConfigWizard.Properties.Resources.ResTime;
        }
        /// <summary>
        /// Clamping must come before assigning to the NumericUpDown controls, because their Value
        /// setter throws when a value is outside Minimum..Maximum. For example, a PollDelay below
        /// MinPollDelay is raised to MinPollDelay in config itself, not only on screen.
        /// </summary>
        public override void InputData()
        {
            comboBox_Baud.Text = config.BaudRate.ToString();
            comboBox_DataLength.Text = config.DataLength.ToString();
            // The parity combo lists none, odd and even in that order, matching
            // System.IO.Ports.Parity values 0, 1 and 2. Mark (3) or Space (4) is past the last
            // item and makes this assignment throw.
            comboBox_Parity.SelectedIndex = ((int)config.ParityValue);
            // Setting this to true raises radio_AsMaster_CheckedChanged, which enables the delay
            // and timeout fields, and unchecks radio_AsSlave because both share a group box.
            radio_AsMaster.Checked = config.MasterRole;
            if(config.PollDelay<DataContainer.MinPollDelay)
            {
                config.PollDelay = DataContainer.MinPollDelay;
            }
            if(config.PollDelay>DataContainer.MaxPollDelay)
            {
                config.PollDelay = DataContainer.MaxPollDelay;
            }
            numeric_PullDelay.Value = config.PollDelay;
            if (config.RespTimeOut < DataContainer.MinRespTimeOut)
            {
                config.RespTimeOut = DataContainer.MinRespTimeOut;
            }
            if (config.RespTimeOut > DataContainer.MaxRespTimeOut)
            {
                config.RespTimeOut = DataContainer.MaxRespTimeOut;
            }
            numeric_ResTimeOut.Value = config.RespTimeOut;

            ipEdit_IP.Text = new IPAddress(config.LocalIP).ToString();
            ipEditBox_submask.Text = new IPAddress(config.SubMask).ToString();
            ipEditBox_Gateway.Text = new IPAddress(config.GateWay).ToString();
            ipEditBox_ClxIP.Text = new IPAddress(config.PLCIP).ToString();
            // The first combo item, S7-300, is index 0, so ePLCType value 2 maps to index 0 and 3
            // maps to index 1. OutputData adds the 2 back.
            comboBox_PLC.SelectedIndex = (int)config.PLCType - 2;
            numericUpDown_rack.Value = config.RackNum;
            numericUpDown_slot.Value = config.SlotNum;
            // Needs at least six bytes in MacAddress. Each byte becomes two upper-case hex digits,
            // e.g. 0x0A becomes "0A".
            textBox_Mac.Text = String.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}",
                config.MacAddress[0], config.MacAddress[1], config.MacAddress[2],
                config.MacAddress[3], config.MacAddress[4], config.MacAddress[5]);
        }
        /// <summary>
        /// Writes straight into config's existing arrays and fields. An exception stops at the
        /// failing step, so fields assigned before it keep their new values while the caller
        /// receives ErrData. Fewer than six MAC parts, non-hex text and unparsable IP text all end
        /// this way.
        /// </summary>
        public override string OutputData()
        {
            string sReturn = null;
            string[] tempStr = textBox_Mac.Text.Split('-');
            try
            {
                // Base-16 parse: "1B" gives 27. Anything above "FF" throws OverflowException,
                // which the catch turns into ErrData. The MAC box is parsed whether or not chk_Mac
                // is ticked.
                config.MacAddress[0] = Convert.ToByte(tempStr[0], 16);
                config.MacAddress[1] = Convert.ToByte(tempStr[1], 16);
                config.MacAddress[2] = Convert.ToByte(tempStr[2], 16);
                config.MacAddress[3] = Convert.ToByte(tempStr[3], 16);
                config.MacAddress[4] = Convert.ToByte(tempStr[4], 16);
                config.MacAddress[5] = Convert.ToByte(tempStr[5], 16);
                config.BaudRate = Convert.ToInt32(comboBox_Baud.Text);
                config.DataLength = Convert.ToInt32(comboBox_DataLength.Text);
                config.ParityValue = (Parity)comboBox_Parity.SelectedIndex;
                // Master role forces SlaveID to 0. Slave role keeps a SlaveID in 1..247 and resets
                // anything else to 1, e.g. 0 or 300 becomes 1.
                if (radio_AsMaster.Checked)
                {
                    config.SlaveID = 0;
                }
                else
                {
                    if (config.SlaveID > 247 || config.SlaveID <= 0)
                    {
                        config.SlaveID = 1;
                    }
                }

                config.PollDelay = Convert.ToInt32(numeric_PullDelay.Value);
                config.RespTimeOut = Convert.ToInt32(numeric_ResTimeOut.Value);
                // Reverses the minus-2 offset from InputData: index 1 (S7-400) stores ePLCType
                // value 3.
                config.PLCType = (ePLCType)(comboBox_PLC.SelectedIndex + 2);
                config.RackNum = Convert.ToInt32(numericUpDown_rack.Value);
                config.SlotNum = Convert.ToInt32(numericUpDown_slot.Value);
                // Only the first four address bytes are copied into the four-byte config arrays.
                byte[] ipbyte = IPAddress.Parse(ipEdit_IP.Text).GetAddressBytes();
                config.LocalIP[0] = ipbyte[0];
                config.LocalIP[1] = ipbyte[1];
                config.LocalIP[2] = ipbyte[2];
                config.LocalIP[3] = ipbyte[3];
                ipbyte = IPAddress.Parse(ipEditBox_Gateway.Text).GetAddressBytes();
                config.GateWay[0] = ipbyte[0];
                config.GateWay[1] = ipbyte[1];
                config.GateWay[2] = ipbyte[2];
                config.GateWay[3] = ipbyte[3];
                ipbyte = IPAddress.Parse(ipEditBox_submask.Text).GetAddressBytes();
                config.SubMask[0] = ipbyte[0];
                config.SubMask[1] = ipbyte[1];
                config.SubMask[2] = ipbyte[2];
                config.SubMask[3] = ipbyte[3];
                ipbyte = IPAddress.Parse(ipEditBox_ClxIP.Text).GetAddressBytes();
                config.PLCIP[0] = ipbyte[0];
                config.PLCIP[1] = ipbyte[1];
                config.PLCIP[2] = ipbyte[2];
                config.PLCIP[3] = ipbyte[3];
            }
            catch (Exception)
            {
                sReturn = ConfigWizard.Properties.Resources.ErrData;
            }
            return sReturn;
        }

        /// <summary>
        /// ReadOnly and Enabled move together. The designer starts both fields disabled, which
        /// matches the default slave selection.
        /// </summary>
        private void radio_AsMaster_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_AsMaster.Checked)
            {
                numeric_PullDelay.ReadOnly = false;
                numeric_ResTimeOut.ReadOnly = false;
                numeric_PullDelay.Enabled = true;
                numeric_ResTimeOut.Enabled = true;
            }
            else
            {
                numeric_PullDelay.ReadOnly = true;
                numeric_ResTimeOut.ReadOnly = true;
                numeric_PullDelay.Enabled = false;
                numeric_ResTimeOut.Enabled = false;
            }
        }

        private void numeric_PullDelay_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only toggles whether the MAC text can be edited. OutputData still parses the box either
        /// way.
        /// </summary>
        private void chk_Mac_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Mac.Checked)
            {
                textBox_Mac.Enabled = true;
            }
            else
            {
                textBox_Mac.Enabled = false;
            }
        }
    }
}
