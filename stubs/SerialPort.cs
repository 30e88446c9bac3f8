// Stand-in for System.IO.Ports.SerialPort, compiled into ZNS1002 only off Windows (see src/ZNS1002.csproj).
// Mono 6.8's own SerialPort throws NotImplementedException when ReceivedBytesThreshold is set, never raises
// DataReceived and cannot open a pseudo-terminal, so the form could not even be made. This class keeps the
// members the form calls and does the work on a device file: Open puts the line in raw mode with stty,
// opens PortName for reading and for writing, and a background reader queues the incoming bytes and raises
// DataReceived once at least ReceivedBytesThreshold bytes wait.
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        private readonly Queue<byte> received = new Queue<byte>();
        private volatile FileStream readStream;
        private FileStream writeStream;

        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        public event SerialDataReceivedEventHandler DataReceived;

        public string PortName { get; set; }
        public int BaudRate { get; set; } = 9600;
        public int ReadBufferSize { get; set; } = 4096;
        public int ReceivedBytesThreshold { get; set; } = 1;

        public bool IsOpen
        {
            get { return readStream != null; }
        }

        public int BytesToRead
        {
            get { lock (received) { return received.Count; } }
        }

        #region GetPortNames()
        /// <summary>
        /// Lists the serial device files, USB adapters first.
        /// </summary>
        public static string[] GetPortNames()
        {
            return new[] { "ttyUSB*", "ttyACM*", "ttyS*" }
                .SelectMany(pattern => Directory.GetFiles("/dev", pattern).OrderBy(name => name))
                .ToArray();
        }
        #endregion

        #region Open()
        /// <summary>
        /// Opens PortName; throws, as the real port does, when it is open already or cannot be opened.
        /// </summary>
        public void Open()
        {
            if (IsOpen)
            {
                throw new InvalidOperationException("The port is already open.");
            }
            FileStream stream = new FileStream(PortName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            writeStream = new FileStream(PortName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            using (Process stty = Process.Start(new ProcessStartInfo("stty", "-F " + PortName + " " + BaudRate + " raw -echo") { UseShellExecute = false }))
            {
                stty.WaitForExit();
            }
            lock (received)
            {
                received.Clear();
            }
            readStream = stream;
            new Thread(() => ReadLoop(stream)) { IsBackground = true }.Start();
        }
        #endregion

        #region Close()
        /// <summary>
        /// Closes the port; does nothing when it is closed. The reader sees its stream go and ends.
        /// </summary>
        public void Close()
        {
            FileStream stream = readStream;
            readStream = null;
            if (stream != null)
            {
                stream.Dispose();
                writeStream.Dispose();
                writeStream = null;
            }
        }
        #endregion

        public int ReadByte()
        {
            lock (received)
            {
                return received.Count > 0 ? received.Dequeue() : -1;
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            writeStream.Write(buffer, offset, count);
            writeStream.Flush();
        }

        protected override void Dispose(bool disposing)
        {
            Close();
            base.Dispose(disposing);
        }

        #region ReadLoop()
        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, uint count, int timeout);

        /// <summary>
        /// Waits for input in steps of 100 ms, so that a closed port ends the loop without a read
        /// that blocks, then queues what came and raises DataReceived.
        /// </summary>
        private void ReadLoop(FileStream stream)
        {
            byte[] buffer = new byte[ReadBufferSize];
            try
            {
                PollFd[] fds = { new PollFd { fd = (int)stream.SafeFileHandle.DangerousGetHandle(), events = 1 } };
                while (readStream == stream)
                {
                    if (poll(fds, 1, 100) <= 0 || readStream != stream)
                    {
                        continue;
                    }
                    int count = stream.Read(buffer, 0, buffer.Length);
                    if (count <= 0)
                    {
                        return;
                    }
                    int waiting;
                    lock (received)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            received.Enqueue(buffer[i]);
                        }
                        waiting = received.Count;
                    }
                    if (waiting >= ReceivedBytesThreshold && DataReceived != null)
                    {
                        DataReceived(this, null);
                    }
                }
            }
            catch (Exception)
            {
                // The stream was closed under the reader.
            }
        }
        #endregion
    }
}
