// Stand-in for the telematics server that the emulator reports to: it listens on 127.0.0.1 only,
// checks each packet it receives and answers from it with Protocol's codes.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Teltonika_Crc;

namespace TrackServer
{
    static class Program
    {
        static int? onlyDevice;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2200;
            if (args.Length > 1) onlyDevice = int.Parse(args[1]);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:{0}, device id {1}", port, onlyDevice.HasValue ? onlyDevice.ToString() : "any");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            string peer = client.Client.RemoteEndPoint.ToString();
            Console.WriteLine("{0} connected", peer);
            var stream = client.GetStream();
            var buffer = new byte[8192];
            try
            {
                while (true)
                {
                    int n = stream.Read(buffer, 0, buffer.Length);
                    if (n == 0) break;
                    Thread.Sleep(50);
                    while (client.Available > 0 && n < buffer.Length) n += stream.Read(buffer, n, buffer.Length - n);
                    byte[] answer = Answer(peer, buffer.Take(n).ToArray());
                    stream.Write(answer, 0, answer.Length);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} {1}", peer, e.Message);
            }
            client.Close();
            Console.WriteLine("{0} closed", peer);
        }

        static byte[] Answer(string peer, byte[] p)
        {
            var crc = new CRC16_CCITT();
            if (p.Length == 17 && p[0] == 0x00 && p[1] == 0x0F)
            {
                Console.WriteLine("{0} teltonika login imei={1}", peer, Encoding.ASCII.GetString(p, 2, 15));
                return new byte[] { 0x01 };
            }
            if (p.Length >= 4 && p[0] == 0 && p[1] == 0 && p[2] == 0 && p[3] == 0)
            {
                int length = p.Length >= 8 ? BigEndian(p, 4) : -1;
                bool ok = length > 1 && p.Length == 12 + length && BigEndian(p, 8 + length) == crc.Calc(p, 8, length)
                    && p[9] == p[8 + length - 1];
                Console.WriteLine("{0} teltonika avl records={1} {2}", peer, ok ? p[9] : 0, ok ? "ok" : "rejected");
                return ok ? new byte[] { 0, 0, 0, p[9] } : new byte[4];
            }
            if (p.Length >= 5 && (p[0] == Protocol.HeaderAuthorization || p[0] == Protocol.HeaderFreshDataPacket || p[0] == Protocol.HeaderArchDataPacket))
            {
                byte code = Protocol.AnswerOk;
                int length = p[1] | p[2] << 8;
                int sent = p[3] | p[4] << 8;
                byte[] zeroed = (byte[])p.Clone();
                zeroed[3] = zeroed[4] = 0;
                if (length != p.Length) code = Protocol.AnswerErrorFormat;
                else if (sent != crc.Calc(zeroed, zeroed.Length)) code = Protocol.AnswerErrorCrc;
                if (p[0] == Protocol.HeaderAuthorization)
                {
                    if (code == Protocol.AnswerOk && p.Length < 43) code = Protocol.AnswerErrorFormat;
                    if (code == Protocol.AnswerOk && onlyDevice.HasValue && p[5] != onlyDevice) code = Protocol.AnswerErrorId;
                    if (p.Length >= 43)
                        Console.WriteLine("{0} authorization device={1} imei={2} imsi={3} password={4} answer={5}", peer, p[5],
                            Encoding.ASCII.GetString(p, 6, 15), Encoding.ASCII.GetString(p, 21, 18), Encoding.ASCII.GetString(p, 39, 4), code);
                    else
                        Console.WriteLine("{0} authorization of {1} bytes answer={2}", peer, p.Length, code);
                }
                else if (p.Length >= 18)
                {
                    Console.WriteLine("{0} data points={1} time={2} lat={3} lon={4} answer={5}", peer, p[5],
                        BitConverter.ToUInt32(p, 6), BitConverter.ToInt32(p, 10) / 1e7, BitConverter.ToInt32(p, 14) / 1e7, code);
                }
                else
                    Console.WriteLine("{0} data of {1} bytes answer={2}", peer, p.Length, code);
                return new[] { code };
            }
            Console.WriteLine("{0} unknown packet of {1} bytes", peer, p.Length);
            return new[] { Protocol.AnswerErrorFormat };
        }

        static int BigEndian(byte[] p, int at)
        {
            return p[at] << 24 | p[at + 1] << 16 | p[at + 2] << 8 | p[at + 3];
        }
    }
}
