// Stand-in for the gateway module, which is a device and not on this machine. It listens on
// 127.0.0.1:5000 and keeps, in memory only, the settings that ConfigWizard downloads: a request
// that begins with "<POST>" is stored from the MAC address on and printed; a request "<GET>" is
// answered with "<GET>:" and the stored settings, or closed with no answer while none are stored.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DeviceStub
{
    static class Program
    {
        static void Main()
        {
            byte[] body = null;
            TcpListener listener = new TcpListener(IPAddress.Loopback, 5000);
            listener.Start();
            Console.WriteLine("Module stand-in listening on 127.0.0.1:5000");
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    MemoryStream request = new MemoryStream();
                    stream.CopyTo(request);
                    byte[] data = request.ToArray();
                    string head = Encoding.ASCII.GetString(data, 0, Math.Min(6, data.Length));
                    if (head == "<POST>" && data.Length > 6)
                    {
                        body = new byte[data.Length - 6];
                        Array.Copy(data, 6, body, 0, body.Length);
                        Console.WriteLine("Settings received: {0} bytes, run mode {1}", body.Length,
                            body[body.Length - 1] == 1 ? "asked" : "not asked");
                        Console.WriteLine(BitConverter.ToString(body));
                    }
                    else if (head.StartsWith("<GET>") && body != null)
                    {
                        byte[] answer = Encoding.ASCII.GetBytes("<GET>:");
                        stream.Write(answer, 0, answer.Length);
                        stream.Write(body, 0, body.Length);
                        Console.WriteLine("Settings sent: {0} bytes", body.Length);
                    }
                }
            }
        }
    }
}
