using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZNS1002.Tests
{
    /// <summary>
    /// Shows the form as Program does and, when asked, joins it to the far end of a socat
    /// pseudo-terminal pair, where the test plays the device. Message boxes are closed as they
    /// open, and their texts kept in Messages.
    /// </summary>
    sealed class Harness : IDisposable
    {
        public readonly ZNS1002 Form = new ZNS1002();
        public readonly List<string> Messages = new List<string>();
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly BlockingCollection<byte> fromProgram = new BlockingCollection<byte>();
        readonly string folder = Path.Combine(Path.GetTempPath(), "zns1002-" + Guid.NewGuid().ToString("N"));
        Process socat;
        FileStream device;

        public static string Text(string name)
        {
            return new System.Resources.ResourceManager("ZNS1002.ZNS1002_EN", typeof(ZNS1002).Assembly).GetString(name);
        }

        public Harness()
        {
            closer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            closer.Start();
            Form.Show();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(ZNS1002).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>Raises a control's event through its protected On... method, as a user's action does.</summary>
        public void Raise(string control, string method)
        {
            object target = Get<object>(control);
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
        }

        public void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            bool finished;
            while (!(finished = done()) && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(finished, "timed out");
        }

        /// <summary>Lets the form run for a while, for checks that something did not happen.</summary>
        public void PumpFor(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            Pump(() => watch.ElapsedMilliseconds >= milliseconds);
        }

        /// <summary>Makes the pseudo-terminal pair and opens the program's end with buttonOpen.</summary>
        public void Open()
        {
            Directory.CreateDirectory(folder);
            socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0}/program pty,raw,echo=0,link={0}/device", folder)) { UseShellExecute = false });
            Pump(() => File.Exists(folder + "/program") && File.Exists(folder + "/device"));
            device = new FileStream(folder + "/device", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            new Thread(() =>
            {
                try
                {
                    for (int b; (b = device.ReadByte()) >= 0;)
                    {
                        fromProgram.Add((byte)b);
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            Get<ComboBox>("comboPort").Text = folder + "/program";
            Get<Button>("buttonOpen").PerformClick();
            Expect(0x00, 0x01);
        }

        /// <summary>Takes the next 10-byte command and checks its group, command and payload, and that byte 9 is the XOR of bytes 2 to 8.</summary>
        public void Expect(byte group, byte command, byte payload4 = 0, byte payload5 = 0)
        {
            byte[] frame = new byte[10];
            for (int i = 0; i < 10; i++)
            {
                Pump(() => fromProgram.TryTake(out frame[i], 10));
            }
            Assert.Equal(new byte[] { 0x55, 0xAA, group, command, payload4, payload5, 0, 0, 0, (byte)(group ^ command ^ payload4 ^ payload5) }, frame);
        }

        public void ExpectNothing()
        {
            byte b;
            Assert.False(fromProgram.TryTake(out b, 300), "an unexpected command came");
        }

        /// <summary>Sends a 50-byte frame with its check byte, or with a wrong one.</summary>
        public void Send(byte type, byte mode, Action<byte[]> fill, bool goodCheck = true)
        {
            byte[] frame = new byte[50];
            frame[0] = 0x7F;
            frame[2] = type;
            frame[35] = mode;
            fill(frame);
            for (int i = 2; i < 49; i++)
            {
                frame[49] ^= frame[i];
            }
            if (!goodCheck)
            {
                frame[49] ^= 0x5A;
            }
            device.Write(frame, 0, 50);
            device.Flush();
        }

        public void Dispose()
        {
            closer.Dispose();
            Form.Close();
            Form.Dispose();
            if (socat != null)
            {
                socat.Kill();
                socat.WaitForExit();
                device.Dispose();
                Directory.Delete(folder, true);
            }
        }
    }
}
