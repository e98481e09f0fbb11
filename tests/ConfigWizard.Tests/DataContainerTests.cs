/*
 * Round-trips settings through a file and checks the two error answers of Import. Each test gets a
 * path inside a new GUID-named folder, so no earlier file can be found there. The assembly
 * attribute runs all tests of this project one at a time, which keeps the DeviceLinkTests
 * listeners on their fixed port from overlapping.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using ConfigWizard;
using ConfigWizard.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConfigWizard.Tests
{
    public class DataContainerTests
    {
        private static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "settings.cfg");
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ExportThenImport_BringsTheSettingsBack(bool master)
        {
            DataContainer saved = new DataContainer();
            saved.OldLocalIP = new byte[] { 127, 0, 0, 1 };
            saved.BaudRate = 19200;
            saved.DataLength = 8;
            saved.ParityValue = Parity.Even;
            saved.PLCType = ePLCType.S7400;
            saved.RackNum = 1;
            saved.SlotNum = 3;
            saved.HasDiag = true;
            saved.DiagDBNum = 300;
            // The true case fills two master commands keyed by their id; the false case sets slave
            // register areas instead.
            if (master)
            {
                saved.SlaveID = 0;
                saved.PollDelay = 500;
                saved.RespTimeOut = 3000;
                MasterCmd first = new MasterCmd(Guid.NewGuid()) { Index = 1, Station = 7, DataDirection = DataFlow.Modbus2AB, RegsterType = RegType.Rsg40, RsgBegin = 100, RsgCount = 10, DBNum = 5, DBBegin = 20 };
                MasterCmd second = new MasterCmd(Guid.NewGuid()) { Index = 2, Station = 2, DataDirection = DataFlow.Ab2Modbus, RegsterType = RegType.Close, RsgBegin = 1, RsgCount = 3, DBNum = 6, DBBegin = 0 };
                saved.CollectionMasterCommand.Add(first.id, first);
                saved.CollectionMasterCommand.Add(second.id, second);
            }
            else
            {
                saved.SlaveID = 12;
                saved.Coil1.DBNum = 4;
                saved.Coil1.DBBegin = 8;
                saved.Coil1.RsgCount = 17;
                saved.Rsg30.DBNum = 9;
                saved.Rsg30.DBBegin = 9000;
                saved.Rsg30.RsgCount = 1;
            }
            string path = TempFile();

            Assert.Null(saved.Export(path));
            DataContainer loaded = new DataContainer();
            Assert.Null(loaded.Import(path));

            // OldLocalIP is checked on its own; everything else is compared as the bytes of the
            // network frame, so any field that frame carries must survive the file.
            Assert.Equal(saved.OldLocalIP, loaded.OldLocalIP);
            Assert.Equal(saved.ExportToNet(false), loaded.ExportToNet(false));
        }

        [Fact]
        public void Import_AnswersFileNotExistOrReadFail()
        {
            string path = TempFile();
            // Nothing has been written at the new path yet, so Import must answer FileNotExist.
            Assert.Equal(Resources.FileNotExist, new DataContainer().Import(path));

            Assert.Null(new DataContainer().Export(path));
            byte[] whole = File.ReadAllBytes(path);
            // Keeping only the first 20 bytes of a valid file leaves it cut short, which Import
            // must report as ReadFail.
            File.WriteAllBytes(path, whole.Take(20).ToArray());
            Assert.Equal(Resources.ReadFail, new DataContainer().Import(path));
        }
    }
}
