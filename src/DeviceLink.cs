using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ConfigWizard
{
    /// <summary>
    /// Talks to the module over TCP at its current address, OldLocalIP. Like DataContainer's
    /// Export and Import, each call returns null when all went well, else the message to show.
    /// </summary>
    public static class DeviceLink
    {
        public const int Port = 5000;
        private const int TimeOut = 3000;

        /// <summary>
        /// Sends the download frame. The module then answers at the address just sent, so
        /// LocalIP becomes OldLocalIP.
        /// </summary>
        public static string Download(DataContainer config, bool GotoRun)
        {
            try
            {
                Transfer(config, config.ExportToNet(GotoRun));
            }
            catch (Exception)
            {
                return ConfigWizard.Properties.Resources.ConnectFail;
            }
            Array.Copy(config.LocalIP, config.OldLocalIP, 4);
            return null;
        }

        /// <summary>
        /// Asks the module for its settings and loads its answer into config.
        /// </summary>
        public static string Read(DataContainer config)
        {
            try
            {
                return config.ImportFromNet(Transfer(config, Encoding.ASCII.GetBytes("<GET>")));
            }
            catch (Exception)
            {
                return ConfigWizard.Properties.Resources.ConnectFail;
            }
        }

        /// <summary>
        /// Writes the request, shuts down sending, and reads the answer until the module closes.
        /// </summary>
        private static byte[] Transfer(DataContainer config, byte[] request)
        {
            using (TcpClient client = new TcpClient())
            {
                client.ReceiveTimeout = TimeOut;
                client.Connect(new IPAddress(config.OldLocalIP), Port);
                NetworkStream stream = client.GetStream();
                stream.Write(request, 0, request.Length);
                client.Client.Shutdown(SocketShutdown.Send);
                MemoryStream answer = new MemoryStream();
                stream.CopyTo(answer);
                return answer.ToArray();
            }
        }
    }
}
