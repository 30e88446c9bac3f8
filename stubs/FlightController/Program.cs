// Stand-in flight controller: a plain console program that plays the device ZNS1002 talks to, for trying the
// program where no real flight controller is attached. It is written from the program's own frames only.
// It keeps a configuration in memory and applies the 10-byte commands the program sends (logging each one to
// stderr), answers READ_CONF with a type-2 frame, streams type-1 frames in debug mode about ten times a second
// from a telemetry text file, and sends a type-3 frame once an IMU calibration has had its time.
// Usage: FlightController.exe PORT TELEMETRY-FILE   (run.sh beside this file makes the port with socat)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace FlightController
{
    class Program
    {
        static readonly TimeSpan CalibrationTime = TimeSpan.FromSeconds(3);

        // The configuration, as the type-2 frame carries it.
        static int flags = 0x01 | 0x3C | 0x40 | 0x400;
        static byte reverseBits = 0x00;
        static short lowBattery = 10500;
        static short current = 0;
        static short pitchNeutral = 0;
        static short rollNeutral = 0;
        static short pitchOffset = 0;
        static short rollOffset = 0;
        static byte pitchLock = 0;
        static short version = 123;

        static readonly object state = new object();
        static DateTime? calibrationEnds;
        static FileStream output;

        static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: FlightController.exe PORT TELEMETRY-FILE");
                Environment.Exit(2);
            }
            string[] telemetry = File.ReadAllLines(args[1]).Where(line => line.Trim().Length > 0 && !line.StartsWith("#")).ToArray();
            FileStream input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(() => Stream(telemetry)) { IsBackground = true }.Start();
            Console.Error.WriteLine("flight controller on " + args[0] + ", telemetry from " + args[1]);

            List<byte> pending = new List<byte>();
            for (int b; (b = input.ReadByte()) >= 0;)
            {
                pending.Add((byte)b);
                while (pending.Count >= 2 && (pending[0] != 0x55 || pending[1] != 0xAA))
                {
                    pending.RemoveAt(0);
                }
                if (pending.Count == 10)
                {
                    lock (state)
                    {
                        Apply(pending.ToArray());
                    }
                    pending.Clear();
                }
            }
        }

        /// <summary>
        /// Applies one command. Byte 9, the XOR of bytes 2 to 8, is not checked.
        /// Two-byte values come high byte first.
        /// </summary>
        static void Apply(byte[] command)
        {
            byte group = command[2], code = command[3], value = command[4];
            short word = (short)(command[4] << 8 | command[5]);
            bool on = value == 0xFF;
            string done;
            if (group == 0xF0)
            {
                done = "factory command " + code.ToString("X2");
            }
            else if (group != 0x00)
            {
                done = "unknown group";
            }
            else if (code == 0x01)
            {
                SendConfiguration();
                done = "READ_CONF: configuration sent";
            }
            else if (code == 0x02 || code == 0x03)
            {
                done = code == 0x02 ? "RC calibration started" : "RC calibration stopped";
            }
            else if ((code >= 0x04 && code <= 0x07) || code == 0x0A)
            {
                int channel = code == 0x0A ? 6 : code - 0x04;
                reverseBits = (byte)(on ? reverseBits | 1 << channel : reverseBits & ~(1 << channel));
                done = "channel " + (channel + 1) + " reverse " + (on ? "off" : "on");
            }
            else if (code >= 0x15 && code <= 0x18)
            {
                done = "motor " + (code - 0x14) + " at " + value;
            }
            else if (code == 0x1B)
            {
                done = "all motors at " + value;
            }
            else if (code == 0x1C)
            {
                done = "all motors stopped";
            }
            else if (code == 0x1D)
            {
                lowBattery = word;
                done = "low battery at " + word;
            }
            else if (code == 0x1F)
            {
                done = on ? "motors driven together" : "motors driven one by one";
            }
            else if (code == 0x20)
            {
                SetFlag(0x02, on);
                done = "flat lock " + (on ? "off" : "on");
            }
            else if (code >= 0x21 && code <= 0x24)
            {
                string[] names = { "pitch neutral", "roll neutral", "pitch offset", "roll offset" };
                if (code == 0x21) pitchNeutral = word;
                if (code == 0x22) rollNeutral = word;
                if (code == 0x23) pitchOffset = word;
                if (code == 0x24) rollOffset = word;
                done = names[code - 0x21] + " " + word;
            }
            else if (code == 0x25)
            {
                pitchLock = value;
                done = "pitch lock " + (sbyte)value;
            }
            else if (code == 0x26)
            {
                calibrationEnds = DateTime.Now + CalibrationTime;
                done = "IMU calibration started";
            }
            else if (code == 0x27)
            {
                flags = flags & ~0x3C | (value == 0x00 ? 0x3C : 0x38);
                done = "setting 0x27 = " + value.ToString("X2");
            }
            else if (code >= 0x28 && code <= 0x2C)
            {
                int[] bits = { 0x200, 0x40, 0x80, 0x100, 0x400 };
                SetFlag(bits[code - 0x28], on);
                done = "option " + code.ToString("X2") + (on ? " on" : " off");
            }
            else
            {
                done = "unknown command";
            }
            Console.Error.WriteLine(string.Join(" ", command.Select(b => b.ToString("X2"))) + "  " + done);
        }

        static void SetFlag(int bit, bool on)
        {
            flags = on ? flags | bit : flags & ~bit;
        }

        /// <summary>
        /// The type-2 frame, with payload offsets counted from byte 3; numbers little-endian.
        /// </summary>
        static void SendConfiguration()
        {
            byte[] frame = NewFrame(0x02);
            Put(frame, 3, (short)flags);
            frame[3 + 2] = reverseBits;
            Put(frame, 3 + 11, lowBattery);
            Put(frame, 3 + 13, current);
            Put(frame, 3 + 15, pitchNeutral);
            Put(frame, 3 + 17, rollNeutral);
            Put(frame, 3 + 19, pitchOffset);
            Put(frame, 3 + 21, rollOffset);
            frame[3 + 23] = pitchLock;
            Put(frame, 3 + 24, version);
            Send(frame);
        }

        /// <summary>
        /// Sends a type-1 frame from each telemetry line in turn, looping over the file, about ten a
        /// second; a line is pitch roll yaw and eight raw channel readings. Sends the type-3 frame
        /// once a calibration's time has passed.
        /// </summary>
        static void Stream(string[] telemetry)
        {
            for (int line = 0; ; line = (line + 1) % telemetry.Length)
            {
                double[] values = telemetry[line].Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                    .Select(value => double.Parse(value, CultureInfo.InvariantCulture)).ToArray();
                byte[] frame = NewFrame(0x01);
                for (int i = 0; i < 3; i++)
                {
                    BitConverter.GetBytes((float)values[i]).CopyTo(frame, 3 + 4 * i);
                }
                for (int i = 0; i < 8; i++)
                {
                    Put(frame, 15 + 2 * i, (short)values[3 + i]);
                }
                lock (state)
                {
                    Send(frame);
                    if (calibrationEnds != null && DateTime.Now >= calibrationEnds)
                    {
                        calibrationEnds = null;
                        Send(NewFrame(0x03));
                        Console.Error.WriteLine("IMU calibration finished");
                    }
                }
                Thread.Sleep(100);
            }
        }

        static byte[] NewFrame(byte type)
        {
            byte[] frame = new byte[50];
            frame[0] = 0x7F;
            frame[2] = type;
            frame[35] = 0x01;
            return frame;
        }

        static void Put(byte[] frame, int offset, short value)
        {
            BitConverter.GetBytes(value).CopyTo(frame, offset);
        }

        /// <summary>
        /// Byte 49 is the XOR of bytes 2 to 48.
        /// </summary>
        static void Send(byte[] frame)
        {
            for (int i = 2; i < 49; i++)
            {
                frame[49] ^= frame[i];
            }
            output.Write(frame, 0, frame.Length);
            output.Flush();
        }
    }
}
