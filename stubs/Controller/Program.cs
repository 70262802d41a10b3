// Plain stand-in for the screwdriver controller device: 65,536 holding registers that answer
// Modbus function 3 (read holding registers) and 6 (write single register) over TCP on 127.0.0.1,
// and over RTU on a serial port where one is given. Every other function gets exception 1.
//
//   mono Controller.exe PORT [REGISTERS-FILE] [SERIAL-PORT BAUD-RATE ID]
//
// The registers file holds "address value" lines, decimal or 0x hex; each write is printed.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using HComm;

namespace Controller
{
    public static class Program
    {
        private static readonly ushort[] Registers = new ushort[65536];

        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Controller.exe PORT [REGISTERS-FILE] [SERIAL-PORT BAUD-RATE ID]");
                Environment.Exit(2);
            }
            if (args.Length > 1) Load(args[1]);
            if (args.Length > 4) new Thread(() => ServeSerial(args[2], int.Parse(args[3]), byte.Parse(args[4]))) { IsBackground = true }.Start();

            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine($"controller listening on 127.0.0.1:{args[0]}");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => ServeTcp(client)) { IsBackground = true }.Start();
            }
        }

        private static void Load(string path)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 2 && !line.StartsWith("#"))
                    Registers[Number(parts[0])] = (ushort)Number(parts[1]);
            }
        }

        private static int Number(string text)
        {
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? int.Parse(text.Substring(2), NumberStyles.HexNumber)
                : int.Parse(text);
        }

        /// <summary>Answers one request PDU (function code and data) with the reply PDU.</summary>
        private static byte[] Answer(byte[] pdu)
        {
            int address = pdu.Length >= 5 ? pdu[1] << 8 | pdu[2] : 0;
            int word = pdu.Length >= 5 ? pdu[3] << 8 | pdu[4] : 0;
            lock (Registers)
            {
                if (pdu[0] == 3 && pdu.Length == 5)
                {
                    if (word < 1 || word > 125 || address + word > Registers.Length)
                        return new byte[] { 0x83, 3 };
                    var reply = new byte[2 + word * 2];
                    reply[0] = 3;
                    reply[1] = (byte)(word * 2);
                    for (int i = 0; i < word; i++)
                    {
                        reply[2 + i * 2] = (byte)(Registers[address + i] >> 8);
                        reply[3 + i * 2] = (byte)Registers[address + i];
                    }
                    return reply;
                }
                if (pdu[0] == 6 && pdu.Length == 5)
                {
                    Registers[address] = (ushort)word;
                    Console.WriteLine($"write {address} = {word}");
                    return pdu;
                }
            }
            return new byte[] { (byte)(pdu[0] | 0x80), 1 };
        }

        private static void ServeTcp(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                try
                {
                    while (true)
                    {
                        byte[] header = HCommModbus.ReadExactly(stream, 7);
                        byte[] reply = Answer(HCommModbus.ReadExactly(stream, (header[4] << 8 | header[5]) - 1));
                        header[4] = (byte)((reply.Length + 1) >> 8);
                        header[5] = (byte)(reply.Length + 1);
                        stream.Write(header, 0, 7);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is HCommException)
                {
                }
            }
        }

        private static void ServeSerial(string portName, int baudRate, byte id)
        {
            Stream port = HCommModbus.OpenSerialPort(portName, baudRate, out Stream output);
            Console.WriteLine($"controller answering id {id} on {portName}");
            while (true)
            {
                // A request of function 3 or 6 is 8 bytes: id, function, four data bytes, CRC.
                byte[] request = HCommModbus.ReadExactly(port, 8);
                ushort crc = HCommModbus.Crc16(request, 6);
                if (request[0] != id || request[6] != (byte)crc || request[7] != (byte)(crc >> 8))
                    continue;
                byte[] frame = HCommModbus.RtuFrame(id, Answer(new[] { request[1], request[2], request[3], request[4], request[5] }));
                output.Write(frame, 0, frame.Length);
                output.Flush();
            }
        }
    }
}
