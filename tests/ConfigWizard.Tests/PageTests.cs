/*
 * Tests that check the wizard pages against DataContainer. Each test fills a config or the page's
 * controls, calls InputData to load the config into the controls, and calls OutputData to write
 * the controls back, which returns null when it succeeds. The bytes from ExportToNet(false) are
 * then compared, so the pages are tested through the exported frame and not through private
 * fields.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ConfigWizard;
using ConfigWizard.Properties;
using Xunit;

namespace ConfigWizard.Tests
{
    public class PageTests
    {
        /// <summary>
        /// Searches all child controls by name. Single throws when there is no match or more than
        /// one, and the cast throws when the control has another type, so a renamed control fails
        /// the test loudly.
        /// </summary>
        internal static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ModbusPage_ShowsTheSettingsAndWritesThemBack()
        {
            DataContainer config = new DataContainer();
            config.SlaveID = 0;
            config.BaudRate = 38400;
            config.ParityValue = Parity.Odd;
            config.PollDelay = 500;
            config.RespTimeOut = 3000;
            config.PLCType = ePLCType.S7400;
            config.RackNum = 1;
            config.SlotNum = 2;
            config.MacAddress = new byte[] { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E };
            config.LocalIP = new byte[] { 10, 0, 0, 5 };
            config.SubMask = new byte[] { 255, 255, 0, 0 };
            config.GateWay = new byte[] { 10, 0, 0, 1 };
            config.PLCIP = new byte[] { 10, 0, 0, 9 };
            // Captures the frame built from the original values before the page touches them.
            byte[] frame = config.ExportToNet(false);
            ModbusPage page = new ModbusPage(config);
            page.InputData();

            // Zeroes the address arrays in place and changes every scalar field below. The later
            // frame can only match the one captured above if OutputData writes each value back
            // from the page's controls.
            foreach (byte[] bytes in new[] { config.MacAddress, config.LocalIP, config.SubMask, config.GateWay, config.PLCIP })
                Array.Clear(bytes, 0, bytes.Length);
            config.SlaveID = 1;
            config.BaudRate = 9600;
            config.ParityValue = Parity.None;
            config.PollDelay = 1000;
            config.RespTimeOut = 2000;
            config.PLCType = ePLCType.S7300;
            config.RackNum = 0;
            config.SlotNum = 0;

            Assert.Null(page.OutputData());
            Assert.Equal(frame, config.ExportToNet(false));

            // A MAC with three groups instead of six must be rejected, and OutputData then returns
            // the ErrData resource string.
            Find<TextBox>(page, "textBox_Mac").Text = "00-1A-2B";
            Assert.Equal(Resources.ErrData, page.OutputData());
        }

        [Fact]
        public void MasterPage_CommandsEndUpInTheFrame()
        {
            DataContainer config = new DataContainer();
            config.SlaveID = 0;
            MasterPage page = new MasterPage(config);
            page.InputData();
            // Index 3 of the register type list is expected to read as the holding-register entry.
            Find<ComboBox>(page, "comboBox_RegType").SelectedIndex = 3;
            Assert.Equal("4xxxx(Holding Register)", Find<ComboBox>(page, "comboBox_RegType").Text);
            Find<NumericUpDown>(page, "num_Slaveid").Value = 7;
            Find<NumericUpDown>(page, "numeric_from").Value = 100;
            Find<NumericUpDown>(page, "numeric_Size").Value = 10;
            Find<NumericUpDown>(page, "numeric_DB_Num").Value = 5;
            Find<NumericUpDown>(page, "numeric_DB_Begin").Value = 20;
            Find<Button>(page, "btn_New").PerformClick();

            Assert.Null(page.OutputData());
            byte[] frame = config.ExportToNet(false);
            // After one click on btn_New, frame[36] holds 2 and two ten-byte records sit at
            // offsets 41 and 51. The second record carries the entered values as big-endian pairs:
            // slave 7, then 100, 10, 5 and 20.
            Assert.Equal(62, frame.Length);
            Assert.Equal(2, frame[36]);
            Assert.Equal(new byte[] { 1, 0x80, 0, 1, 0, 8, 0, 1, 0, 0 }, frame.Skip(41).Take(10));
            Assert.Equal(new byte[] { 7, 0x84, 0, 100, 0, 10, 0, 5, 0, 20 }, frame.Skip(51).Take(10));
        }

        [Fact]
        public void MasterPage_ShowsACoilCommandFromThePlcSmallerThanAByte()
        {
            DataContainer config = new DataContainer();
            config.SlaveID = 0;
            // A three-count coil command is stored before the page is built, so InputData alone
            // must put it into the controls.
            MasterCmd cmd = new MasterCmd(Guid.NewGuid()) { Index = 1, DataDirection = DataFlow.Ab2Modbus, RegsterType = RegType.Close, RsgBegin = 1, RsgCount = 3, DBNum = 1 };
            config.CollectionMasterCommand.Add(cmd.id, cmd);
            MasterPage page = new MasterPage(config);

            page.InputData();

            Assert.Equal(3, Find<NumericUpDown>(page, "numeric_Size").Value);
        }

        [Fact]
        public void SlavePage_AreasEndUpInTheFrame()
        {
            DataContainer config = new DataContainer();
            SlavePage page = new SlavePage(config);
            page.InputData();
            Find<NumericUpDown>(page, "num_station").Value = 9;
            Find<CheckBox>(page, "ck_0x").Checked = true;
            Find<NumericUpDown>(page, "num_size_0x").Value = 16;
            Find<NumericUpDown>(page, "num_DBNum_0x").Value = 3;
            Find<NumericUpDown>(page, "num_DBBegin_0x").Value = 4;
            Find<CheckBox>(page, "ck_4x").Checked = true;
            Find<NumericUpDown>(page, "num_size_4x").Value = 10;
            Find<NumericUpDown>(page, "num_DBNum_4x").Value = 7;
            Find<NumericUpDown>(page, "num_DBBegin_4x").Value = 100;

            Assert.Null(page.OutputData());
            byte[] frame = config.ExportToNet(false);
            // The station number 9 lands at offset 32. From offset 36, the 0x area writes 3, 4 and
            // 16 as big-endian pairs, and the 4x area later writes 7, 100 and 10.
            Assert.Equal(9, frame[32]);
            Assert.Equal(new byte[] { 0, 3, 0, 4, 0, 16, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0, 7, 0, 100, 0, 10, 0 }, frame.Skip(36));
        }

        [Fact]
        public void SlavePage_KeepsARegisterStartThatFitsTheBlock()
        {
            DataContainer config = new DataContainer();
            config.Rsg40.DBNum = 1;
            config.Rsg40.RsgCount = 1;
            config.Rsg40.DBBegin = 9000;
            SlavePage page = new SlavePage(config);
            page.InputData();
            Find<CheckBox>(page, "ck_3x").Checked = true;
            Find<NumericUpDown>(page, "num_size_3x").Value = 1;
            Find<NumericUpDown>(page, "num_DBBegin_3x").Value = 9000;

            // The return value is ignored here. The test checks only that both 3x and 4x keep a
            // start of 9000 with a size of 1.
            page.OutputData();

            Assert.Equal(9000, config.Rsg30.DBBegin);
            Assert.Equal(9000, config.Rsg40.DBBegin);
        }
    }
}
