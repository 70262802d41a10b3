// Stand-in for the HComm communication library: a small Modbus client, RTU over a serial port
// (with CRC-16) or TCP (with the MBAP header), that reads holding registers (function 3) and
// writes single registers (function 6).
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace HComm
{
    /// <summary>A Modbus reply that is an exception, malformed, or late.</summary>
    public class HCommException : Exception
    {
        public HCommException(string message) : base(message)
        {
        }
    }

    public class HCommModbus
    {
        public const int MaxReadCount = 125;

        private readonly Stream input;
        private readonly Stream output;
        private readonly bool rtu;
        private readonly byte id;
        private readonly int timeout;
        private ushort transaction;

        private HCommModbus(Stream input, Stream output, bool rtu, byte id, int timeout)
        {
            this.input = input;
            this.output = output;
            this.rtu = rtu;
            this.id = id;
            this.timeout = timeout;
        }

        public static HCommModbus OpenTcp(string host, int port, int timeout = 1000)
        {
            var client = new TcpClient();
            string reason = "";
            try
            {
                if (client.ConnectAsync(host, port).Wait(timeout))
                {
                    NetworkStream stream = client.GetStream();
                    return new HCommModbus(stream, stream, false, 1, timeout);
                }
            }
            catch (AggregateException ex)
            {
                reason = " " + ex.InnerException.Message;
            }
            client.Close();
            throw new HCommException($"No answer from {host}:{port}.{reason}");
        }

        public static HCommModbus OpenSerial(string portName, int baudRate, byte id, int timeout = 1000)
        {
            Stream input = OpenSerialPort(portName, baudRate, out Stream output, timeout);
            return new HCommModbus(input, output, true, id, timeout);
        }

        /// <summary>
        /// Opens a serial port at the baud rate and returns the stream to read, with the one to
        /// write. Mono cannot set the modem signals of a pseudo terminal (a socat pty pair stands
        /// in for a cable where there is none), so a pty is opened as two files: Mono's FileStream
        /// loses what it has read ahead when it is written to. A read of the serial port ends
        /// after timeout milliseconds.
        /// </summary>
        public static Stream OpenSerialPort(string portName, int baudRate, out Stream output, int timeout = SerialPort.InfiniteTimeout)
        {
            var port = new SerialPort(portName, baudRate) { ReadTimeout = timeout };
            try
            {
                port.Open();
                return output = port.BaseStream;
            }
            catch (IOException) when (File.Exists(portName))
            {
                output = new FileStream(portName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                return new FileStream(portName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            }
        }

        /// <summary>The CRC-16 of Modbus RTU (polynomial 0xA001, start 0xFFFF), sent low byte first.</summary>
        public static ushort Crc16(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        public ushort[] ReadHoldingRegisters(ushort address, ushort count)
        {
            if (count < 1 || count > MaxReadCount)
                throw new ArgumentOutOfRangeException(nameof(count), $"A read takes 1 to {MaxReadCount} registers.");
            byte[] reply = Request(new byte[] { 3, (byte)(address >> 8), (byte)address, (byte)(count >> 8), (byte)count });
            if (reply.Length != 2 + count * 2 || reply[1] != count * 2)
                throw new HCommException("The reply has a wrong length.");
            var values = new ushort[count];
            for (int i = 0; i < count; i++)
                values[i] = (ushort)(reply[2 + i * 2] << 8 | reply[3 + i * 2]);
            return values;
        }

        public void WriteSingleRegister(ushort address, ushort value)
        {
            byte[] pdu = { 6, (byte)(address >> 8), (byte)address, (byte)(value >> 8), (byte)value };
            byte[] reply = Request(pdu);
            if (reply.Length != pdu.Length)
                throw new HCommException("The reply has a wrong length.");
        }

        /// <summary>Sends a request and returns the reply's PDU: its function code and data.</summary>
        private byte[] Request(byte[] pdu)
        {
            try
            {
                return rtu ? RequestRtu(pdu) : RequestTcp(pdu);
            }
            catch (IOException ex)
            {
                throw new HCommException("The request was not sent: " + ex.Message);
            }
        }

        private byte[] RequestTcp(byte[] pdu)
        {
            ushort sent = ++transaction;
            var frame = new byte[7 + pdu.Length];
            frame[0] = (byte)(sent >> 8);
            frame[1] = (byte)sent;
            frame[5] = (byte)(pdu.Length + 1);
            frame[6] = id;
            pdu.CopyTo(frame, 7);
            output.Write(frame, 0, frame.Length);
            output.Flush();

            byte[] header = ReadExactly(input, 7, timeout);
            int length = header[4] << 8 | header[5];
            if ((header[0] << 8 | header[1]) != sent)
                throw new HCommException("The reply has a wrong transaction id.");
            if (length < 2 || length > 254)
                throw new HCommException("The reply has a wrong length.");
            return Check(pdu[0], ReadExactly(input, length - 1, timeout));
        }

        /// <summary>An RTU frame: the slave id, the PDU and its CRC.</summary>
        public static byte[] RtuFrame(byte id, byte[] pdu)
        {
            var frame = new byte[pdu.Length + 3];
            frame[0] = id;
            pdu.CopyTo(frame, 1);
            ushort crc = Crc16(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            return frame;
        }

        private byte[] RequestRtu(byte[] pdu)
        {
            byte[] frame = RtuFrame(id, pdu);
            // Bytes left from an earlier request whose reply came late are dropped.
            while (input is FileStream file && Ready(file, 0) && file.Read(new byte[256], 0, 256) > 0)
            {
            }
            output.Write(frame, 0, frame.Length);
            output.Flush();

            byte[] head = ReadExactly(input, 3, timeout);
            int rest = (head[1] & 0x80) != 0 ? 2 : head[1] == 3 ? head[2] + 2 : 5;
            var reply = new byte[3 + rest];
            head.CopyTo(reply, 0);
            ReadExactly(input, rest, timeout).CopyTo(reply, 3);
            ushort crc = Crc16(reply, reply.Length - 2);
            if (reply[reply.Length - 2] != (byte)crc || reply[reply.Length - 1] != (byte)(crc >> 8))
                throw new HCommException("The reply has a wrong CRC.");
            var replyPdu = new byte[reply.Length - 3];
            Array.Copy(reply, 1, replyPdu, 0, replyPdu.Length);
            return Check(pdu[0], replyPdu);
        }

        private static byte[] Check(byte function, byte[] pdu)
        {
            if (pdu[0] == (function | 0x80))
                throw new HCommException($"The controller answered with Modbus exception {pdu[1]}.");
            if (pdu[0] != function)
                throw new HCommException("The reply has a wrong function code.");
            return pdu;
        }

        /// <summary>Reads count bytes, each read waiting at most timeout milliseconds.</summary>
        public static byte[] ReadExactly(Stream stream, int count, int timeout = Timeout.Infinite)
        {
            var buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                // A pty is read only once it has bytes: -1 stands for none within the timeout.
                Task<int> reading = stream is FileStream file
                    ? Task.FromResult(Ready(file, timeout) ? file.Read(buffer, read, count - read) : -1)
                    : stream.ReadAsync(buffer, read, count - read);
                try
                {
                    if (!reading.Wait(timeout) || reading.Result < 0) throw new HCommException("No reply within the timeout.");
                }
                catch (AggregateException ex)
                {
                    throw new HCommException("No reply: " + ex.InnerException.Message);
                }
                if (reading.Result == 0) throw new HCommException("The connection was closed.");
                read += reading.Result;
            }
            return buffer;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short Revents;
        }

        [DllImport("libc")]
        private static extern int poll(ref PollFd fd, uint count, int timeout);

        /// <summary>
        /// Whether a pty opened as a file has bytes to read within timeout milliseconds. A read is
        /// only started then, as Mono cannot end a file read that waits: it would outlive Close and
        /// take the start of a later reply.
        /// </summary>
        private static bool Ready(FileStream file, int timeout)
        {
            var fd = new PollFd { Fd = (int)file.SafeFileHandle.DangerousGetHandle(), Events = 1 };
            return poll(ref fd, 1, timeout) > 0;
        }

        public void Close()
        {
            input.Dispose();
            output.Dispose();
        }
    }
}
