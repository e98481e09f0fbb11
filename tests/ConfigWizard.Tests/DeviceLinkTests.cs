using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ConfigWizard;
using ConfigWizard.Properties;
using Xunit;

namespace ConfigWizard.Tests
{
    public class DeviceLinkTests
    {
        private static DataContainer OnThisMachine()
        {
            DataContainer config = new DataContainer();
            config.OldLocalIP = new byte[] { 127, 0, 0, 1 };
            config.LocalIP = new byte[] { 127, 0, 0, 1 };
            return config;
        }

        /// <summary>
        /// A module on 127.0.0.1 for one connection: it reads the request to its end, answers,
        /// closes, and gives back what it was sent.
        /// </summary>
        private static Task<byte[]> Module(byte[] answer)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, DeviceLink.Port);
            // The listener starts before the task is returned, so a call made right after Module
            // can already connect.
            listener.Start();
            return Task.Run(() =>
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        MemoryStream request = new MemoryStream();
                        // CopyTo ends only when the client shuts down its sending side, as
                        // Transfer does after writing; only then is the answer written, and
                        // disposing the client ends the client's own read.
                        client.GetStream().CopyTo(request);
                        client.GetStream().Write(answer, 0, answer.Length);
                        return request.ToArray();
                    }
                }
                finally
                {
                    // Stopping in finally frees the port for the next test even when accepting
                    // fails.
                    listener.Stop();
                }
            });
        }

        [Fact]
        public async Task Download_SendsTheFrameWithTheRunFlag()
        {
            DataContainer config = OnThisMachine();
            config.Rsg40.DBNum = 2;
            config.Rsg40.RsgCount = 5;
            Task<byte[]> received = Module(new byte[0]);

            Assert.Null(DeviceLink.Download(config, true));

            byte[] frame = await received;
            Assert.Equal(config.ExportToNet(true), frame);
            // The run flag asked for travels as the frame's last byte, 1 for true.
            Assert.Equal(1, frame.Last());
        }

        [Fact]
        public async Task Read_LoadsTheModuleSettings()
        {
            DataContainer module = OnThisMachine();
            module.SlaveID = 0;
            module.PollDelay = 700;
            module.BaudRate = 9600;
            MasterCmd cmd = new MasterCmd(System.Guid.NewGuid()) { Index = 1, RegsterType = RegType.Rsg30, RsgBegin = 5, RsgCount = 2, DBNum = 8 };
            module.CollectionMasterCommand.Add(cmd.id, cmd);
            // The answer is the module's frame with its first six bytes replaced by the six-byte
            // head "<GET>:".
            byte[] answer = Encoding.ASCII.GetBytes("<GET>:").Concat(module.ExportToNet(false).Skip(6)).ToArray();
            Task<byte[]> received = Module(answer);
            DataContainer config = OnThisMachine();

            Assert.Null(DeviceLink.Read(config));

            // The request on the wire is exactly the five ASCII bytes of "<GET>".
            Assert.Equal("<GET>", Encoding.ASCII.GetString(await received));
            Assert.Equal(module.ExportToNet(false), config.ExportToNet(false));
        }

        [Fact]
        public async Task WithoutAnAnsweringModule_BothAnswerConnectFail()
        {
            // With no listener on the port the connection fails, and both calls answer
            // ConnectFail.
            Assert.Equal(Resources.ConnectFail, DeviceLink.Download(OnThisMachine(), false));
            Assert.Equal(Resources.ConnectFail, DeviceLink.Read(OnThisMachine()));

            Task<byte[]> received = Module(new byte[0]);
            // A module that answers with no bytes is expected to give ConnectFail too; awaiting
            // the task makes sure its listener has stopped before the next test.
            Assert.Equal(Resources.ConnectFail, DeviceLink.Read(OnThisMachine()));
            await received;
        }
    }
}
