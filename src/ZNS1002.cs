/*
 * Runs a serial-port control panel for a device that streams 50-byte frames and takes 10-byte
 * commands. mySerialPort_DataReceived collects bytes on a worker thread in the static
 * SerialPortStruct buffer. When a header byte and an XOR check match, it treats the last 50 bytes
 * as a frame and uses Invoke to set iEventSemaphoreReceiveFlag and call ProtocolProcessFunc on the
 * UI thread. There the flag picks a decoder for data frames (angles and eight channels), status
 * frames (settings copied into the controls) or a calibration-finished notice, and the cached
 * values are then shown in the list box and sliders. timer1_Tick samples the cached angles into
 * three ZedGraph curves while the port is open, and the text of buttonOpen serves as that open
 * state. Control event handlers each build a command frame and write it straight to the port, so
 * status frames that change controls also send frames back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ZedGraph;
using System.IO.Ports;

namespace ZNS1002
{
    public partial class ZNS1002 : Form
    {
        #region Fields

        #region Protocol data
        /// <summary>
        /// Latest pitch from a data frame, a 4-byte float clamped to -180..180 by
        /// ProtocolProcessUpdateData. timer1_Tick plots it and ProtocolProcessFuncDefault lists it.
        /// The decoder runs inside Invoke, so all three run on the UI thread and no lock is taken.
        /// </summary>
        private float iCurrentPitch = 0;
        private float iCurrentRoll = 0;
        private float iCurrentYaw = 0;
        private Int32 iCurrentHeight = 0;
        /// <summary>
        /// Eight channel readings, each the raw 16-bit value minus 1000 and clamped to -128..128,
        /// the range of trackBar1 to trackBar8 that display them. Raw 1100 gives 100. Raw 1500
        /// gives 500, clamped to 128. Raw 800 gives -200, clamped to -128.
        /// </summary>
        private Int32[] iCurrentCH = new Int32[8];

        private enum EventSemaphoreFlag : ushort
        {
            FunError = 0,
            FunTotal = 1
        }

        /// <summary>
        /// Each member's value is the command byte that senders place at dataBuf[3], so
        /// renumbering a member changes what goes on the wire. SettingTotal follows CALIB and
        /// therefore takes 0x27. The codes 0x27 to 0x2C sent further down have no named member.
        /// </summary>
        public enum SerialProtocolSetting :byte
        {
            SettingError = 0x00,
            /// <summary>
            /// Sent by ProtocolProcessFunc01 right after the port opens, and again whenever a valid
            /// frame arrives while iEventSemaphoreReceiveFlag is 1.
            /// </summary>
            READ_CONF = 0x01,
            /// <summary>
            /// button1 alternates between this code and the next one, choosing by its own caption.
            /// </summary>
            RC_CHECK_START = 0x02,
            RC_CHECK_END = 0x03,
            /// <summary>
            /// CH1_DIR to CH4_DIR and CH7_DIR are sent by checkBox1 to checkBox4 and checkBox7,
            /// with payload 0x00 when the box becomes checked and 0xFF when it is cleared. A status
            /// frame sets the same boxes from RCDirectionFlag with the same inverted sense.
            /// </summary>
            CH1_DIR = 0x04,
            CH2_DIR = 0x05,
            CH3_DIR = 0x06,
            CH4_DIR = 0x07,
            INDEX_0x08 = 0x08,
            INDEX_0x09 = 0x09,
            CH7_DIR = 0x0a,
            INDEX_0x0B = 0x0b,
            ST_P = 0x0c,
            ST_D = 0x0d,
            ST_Y_P = 0x0e,
            INDEX_0x0F = 0x0F,
            PR_P = 0x10,
            PR_I = 0x11,
            PR_D = 0x12,
            YAW_P = 0x13,
            YAW_D = 0x14,
            /// <summary>
            /// TEST_MOTOR1 to TEST_MOTOR4 carry the value of trackBar9 to trackBar12 in dataBuf[4]
            /// while checkBox12 is cleared.
            /// </summary>
            TEST_MOTOR1 = 0x15,
            TEST_MOTOR2 = 0x16,
            TEST_MOTOR3 = 0x17,
            TEST_MOTOR4 = 0x18,
            TEST_MOTOR5 = 0x19,
            TEST_MOTOR6 = 0x1a,
            /// <summary>
            /// While checkBox12 is checked, any of the four sliders sends TEST_MOTOR_ALL instead of
            /// a single-motor code. TEST_MOTOR_CLO is sent by button7.
            /// </summary>
            TEST_MOTOR_ALL = 0x1b,
            TEST_MOTOR_CLO = 0x1c,
            /// <summary>
            /// LOW_POWER carries numericUpDown6 as a 16-bit value, high byte first, and is sent
            /// only while checkBox13 is checked.
            /// </summary>
            LOW_POWER = 0x1d,
            FLIGHT_MODE = 0x1e,
            /// <summary>
            /// FLAT_KEY follows checkBox12 (0xFF checked, 0x00 cleared). FLAT_LOCK follows
            /// checkBox9 with the opposite sense (0x00 checked, 0xFF cleared).
            /// </summary>
            FLAT_KEY = 0x1f,
            FLAT_LOCK = 0x20,
            /// <summary>
            /// P_MID, R_MID, P_COMP and R_COMP carry numericUpDown1 to numericUpDown4 as 16-bit
            /// values, high byte first.
            /// </summary>
            P_MID = 0x21,
            R_MID = 0x22,
            P_COMP = 0x23,
            R_COMP = 0x24,
            /// <summary>
            /// P_LOCK carries numericUpDown5 as a single signed byte in dataBuf[4].
            /// </summary>
            P_LOCK  =0x25,
            /// <summary>
            /// CALIB is sent by button2. The frame with type byte 0x03 that follows it is handled
            /// by ProtocolProcessFunc05.
            /// </summary>
            CALIB = 0x26,
            SettingTotal
        }
        /// <summary>
        /// Device settings decoded from a type-2 frame by ProtocolProcessUpdateStatus and then
        /// pushed into the controls. The 16-bit fields are read low byte first on a little-endian
        /// machine, unlike the high-byte-first order of the outgoing setting frames.
        /// </summary>
        public struct SerialProtocolStatus
        {
            /// <summary>
            /// Frame bytes 3-4. The bits 0x01, 0x02, 0x40, 0x80, 0x100, 0x200 and 0x400 and the
            /// patterns 0x3C and 0x38 each drive one control or one radio pair.
            /// </summary>
            public short  FFStatusFlag;
            /// <summary>
            /// Frame byte 5. A set bit n clears check box n+1, so 0x00 checks all eight channel
            /// boxes.
            /// </summary>
            public byte RCDirectionFlag;
            /// <summary>
            /// Frame bytes 14-15, shown in numericUpDown6, whose range is 0..16800.
            /// </summary>
            public short BatteryLowValue;
            /// <summary>
            /// Frame bytes 16-17.
            /// </summary>
            public short BatteryCurrentValue;
            /// <summary>
            /// Frame bytes 18-19, shown in numericUpDown1 (range -500..500).
            /// </summary>
            public short PitchNeutralValue;
            /// <summary>
            /// Frame bytes 20-21, shown in numericUpDown2 (range -500..500).
            /// </summary>
            public short RollNeutralValue;
            /// <summary>
            /// Frame bytes 22-23, shown in numericUpDown3 (range -30..30).
            /// </summary>
            public short PitchOffsetValue;
            /// <summary>
            /// Frame bytes 24-25, shown in numericUpDown4 (range -30..30).
            /// </summary>
            public short RollOffsetValue;
            /// <summary>
            /// Frame byte 26. It is kept unsigned here and turned into a signed byte when shown, so
            /// 0xFB reads as -5.
            /// </summary>
            public byte PitchLockedValue;
            /// <summary>
            /// Frame bytes 27-28. The status bar shows this value divided by 100 with two decimals,
            /// so 215 displays as 2.15.
            /// </summary>
            public short VersionValue;
        }
        private SerialProtocolSetting tSerialProtocolSetting = SerialProtocolSetting.SettingError;
        /// <summary>
        /// A field of struct type whose members ProtocolProcessUpdateStatus assigns in place. If it
        /// were copied to a local or exposed through a property, those assignments would change
        /// only a copy.
        /// </summary>
        private SerialProtocolStatus tSerialProtocolStatus = new SerialProtocolStatus();

        /// <summary>
        /// Receive state shared by two threads: the serial worker thread fills it, and the UI
        /// thread decodes it inside Invoke. Every member is static, so all instances of the form
        /// share one buffer.
        /// </summary>
        private class SerialPortStruct
        {
            /// <summary>
            /// 256 bytes, room for five 50-byte frames. When it fills without a handled frame,
            /// mySerialPort_DataReceived sets receiveCount back to 0 and overwrites the buffer from
            /// the start.
            /// </summary>
            private static byte[] _receiveBuffer = new byte[256];
            /// <summary>
            /// Count of bytes stored, which is also the next write index. A candidate frame is
            /// always the last 50 bytes, starting at receiveCount - 50.
            /// </summary>
            private static int _receiveCount = 0;
            /// <summary>
            /// 100000 rows of 32 ints, about 12.8 MB. It is allocated no later than the first use
            /// of a static member of SerialPortStruct.
            /// </summary>
            private static int[,] _valueBuffer = new int[100000, 32];
            private static int _valueCount = 0;
            private static int[] _valueMax = new int[32];
            private static int[] _valueMin = new int[32];

            /// <summary>
            /// The properties hand out the arrays themselves, so callers index into the shared
            /// buffer directly through them.
            /// </summary>
            public static byte[] receiveBuffer
            {
                get { return _receiveBuffer; }
                set { _receiveBuffer = value; }
            }
            public static int receiveCount
            {
                get { return _receiveCount; }
                set { _receiveCount = value; }
            }
            public static int[,] valueBuffer
            {
                get { return _valueBuffer; }
                set { _valueBuffer = value; }
            }
            public static int valueCount
            {
                get { return _valueCount; }
                set { _valueCount = value; }
            }
            public static int[] valueMax
            {
                get { return _valueMax; }
                set { _valueMax = value; }
            }
            public static int[] valueMin
            {
                get { return _valueMin; }
                set { _valueMin = value; }
            }
        }
        
        #endregion

        #region Graph curves
        /// <summary>
        /// Chart points attached to curves by CreateGraph. The curves hold references to these
        /// lists, so points added or removed here show on the next Refresh without adding the
        /// curves again.
        /// </summary>
        private PointPairList ListPitch = new PointPairList();
        private PointPairList ListRoll = new PointPairList();
        private PointPairList ListYaw = new PointPairList();
        private PointPairList ListHeight = new PointPairList();
        #endregion

        #region Serial state
        private string serialReadString = " ";
        private string serialSendString = " ";
        private Char serialCommunicationFlag = 'a';
        private Int64 EventSemaphore = 0;
        /// <summary>
        /// Receive state that ProtocolProcessFunc reads to pick a handler: 0 after the port opens,
        /// 1 to send READ_CONF, 3 for a data frame, 4 for a status frame, 5 when calibration has
        /// finished, and 6 once that finish has been handled. Handlers do not clear it; only the
        /// next valid frame can change it.
        /// </summary>
        private Int64 iEventSemaphoreReceiveFlag = 0;
        private Int16 iEventSemaphoreSendFlag = 0;
        /// <summary>
        /// Both fields start at 0. A first TEST_MOTOR1 frame at value 0 is still sent, because its
        /// command 0x15 differs from the stored 0.
        /// </summary>
        private byte MotorScrollValue = 0;
        private byte MotorScrollCommand = 0;
        #endregion
        #region Resources
        /// <summary>
        /// Source of every localized message and caption in this class. buttonOpen's caption is
        /// compared against the StrOpen and StrClose strings to tell whether the port is open, so
        /// those two strings must differ.
        /// </summary>
        System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("ZNS1002.ZNS1002_EN", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// Passed to every LocRM lookup. ResourceManager picks the resource set that matches this
        /// culture, or falls back toward the neutral one.
        /// </summary>
        System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("es-US");
        #endregion
        #endregion

        /// <summary>
        /// Only builds the controls. The receive handler, the chart and the hidden tab are set up
        /// in ZNS1002_Load.
        /// </summary>
        public ZNS1002()
        {
            InitializeComponent();
        }

        #region CreateGraph()
        /// <summary>
        /// 初始化函数，用以创建所需要的图表基本信息，并显示初始的图表
        /// </summary>
        private void CreateGraph()
        {
            //1.初始化图表
            //1.1获取pane对象，用以后续的各种操作
            GraphPane pane = zedGraphControl1.GraphPane;
            //1.2设置图表的标题，X轴标签,Y轴标签
            pane.Title.Text = LocRM.GetString("StrGraphTitle", ci);
            pane.XAxis.Title.Text = LocRM.GetString("StrTime", ci);
            pane.YAxis.Title.Text = LocRM.GetString("StrAngleOrHight", ci);
            // DateAsOrdinal places points at evenly spaced positions in list order and labels them
            // with their XDate values, so uneven gaps between ticks do not stretch the line.
            pane.XAxis.Type = AxisType.DateAsOrdinal;

            //1.3创建曲线LineItem，即平常见到的曲线图
            zedGraphControl1.GraphPane.AddCurve("Pitch", ListPitch, Color.Red, SymbolType.None);
            // Each curve keeps a reference to its list, so timer1_Tick only has to change the
            // lists.
            zedGraphControl1.GraphPane.AddCurve("Roll", ListRoll, Color.Green, SymbolType.None);
            zedGraphControl1.GraphPane.AddCurve("Yaw", ListYaw, Color.Blue, SymbolType.None);

            //1.6设置Y轴的最大最小值
            pane.YAxis.Scale.Max = 180;
            // Fixed to -180..180, the same bounds ProtocolProcessUpdateData clamps the angles to,
            // so no plotted angle falls outside the pane.
            pane.YAxis.Scale.Min = -180;

            // Gradient from white to SteelBlue at a 23-degree angle behind the plot area.
            pane.Chart.Fill = new Fill(Color.White, Color.SteelBlue, 23F);


            // Seeds each curve with 36 zero points stamped with the current time, so the chart
            // shows a flat line before data arrives. timer1_Tick then grows each list to 99
            // points.
            for (Int16 i = 0; i < 36; i++)
            {
                // XDate turns the time into the double that ZedGraph uses for date values.
                double x = new ZedGraph.XDate(DateTime.Now);
                ListPitch.Add(x, 0);
                ListRoll.Add(x, 0);
                ListYaw.Add(x, 0);
            }

            //2.根据Y轴最大最小值更新坐标轴的显示
            zedGraphControl1.AxisChange();
            zedGraphControl1.Refresh();//使得图表控件重绘
        }
        #endregion

        #region ZNS1002_Load()
        private void ZNS1002_Load(object sender, EventArgs e)
        {
            // Every step sits in one try block, so an exception at any step skips all the steps
            // after it with no message.
            try
            {
                // A fixed border stops resizing. MaximizeBox is already turned off in
                // InitializeComponent.
                FormBorderStyle = FormBorderStyle.FixedDialog;
                // Sets the UI culture of the current thread to en-US and reapplies the form's
                // resources, through AppLang, to the form and every child control.
                SetLang("en-US", this, typeof(ZNS1002));
                // Add available serial ports
                this.comboPort.Items.AddRange(SerialPort.GetPortNames());
                // If GetPortNames finds no ports, the list is empty and nothing is selected, so
                // the steps below still run.
                if (this.comboPort.Items.Count > 0)
                    this.comboPort.SelectedIndex = 0;
                // comboBaudRate holds two entries from the resources, and the first becomes the
                // default rate.
                this.comboBaudRate.SelectedIndex = 0;
                // SerialPort raises DataReceived on a worker thread, which is why the handler goes
                // through Invoke before it touches controls.
                mySerialPort.DataReceived += new SerialDataReceivedEventHandler(mySerialPort_DataReceived);
                // timer1 is already enabled in InitializeComponent. Start keeps it running at the
                // default 100 ms interval.
                timer1.Start();
                // Load and timer ticks both run on the UI thread, so no tick can add points before
                // this seeding has finished.
                CreateGraph();
                // tabPage5 starts hidden. buttonOpen_Click adds it back only when textBoxReceive
                // holds one fixed text at the moment the port opens, and removes it again on
                // close.
                tabControl1.TabPages.Remove(tabPage5);
            }
            catch { }
        }
        #endregion

        #region SetLang()
        /// <summary>
        /// Changes the UI culture of the calling thread, which affects later resource lookups that
        /// pass no culture, and then reapplies resources to the form. With a null form only the
        /// culture changes.
        /// </summary>
        public static void SetLang(string lang, Form form, Type formType)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
            if (form != null)
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(formType);
                // "$this" is the resource key prefix for the form's own properties, such as its
                // caption and size.
                resources.ApplyResources(form, "$this");
                AppLang(form, resources);
            }
        }
        #endregion

        #region AppLang()
        /// <summary>
        /// Walks the control tree depth first and reapplies each child's resources under its Name.
        /// Only a MenuStrip's items get their own pass, through the overload below. Items of other
        /// tool strips, such as the status labels, are not part of Controls and are not reached.
        /// </summary>
        private static void AppLang(Control control, System.ComponentModel.ComponentResourceManager resources)
        {
            if (control is MenuStrip)
            {
                resources.ApplyResources(control, control.Name);
                MenuStrip menuStrip = (MenuStrip)control;
                if (menuStrip.Items.Count > 0)
                {
                    foreach (ToolStripMenuItem item in menuStrip.Items)
                    {
                        AppLang(item, resources);
                    }
                }
            }
            // This walk runs for every control, MenuStrips included, so nested controls at any
            // depth are reached.
            foreach (Control child in control.Controls)
            {
                resources.ApplyResources(child, child.Name);
                AppLang(child, resources);
            }
        }

        /// <summary>
        /// Reapplies one menu item and then its drop-down items, recursing to any depth.
        /// </summary>
        private static void AppLang(ToolStripMenuItem item, System.ComponentModel.ComponentResourceManager resources)
        {
            if (item != null)
            {
                resources.ApplyResources(item, item.Name);
                if (item.DropDownItems.Count > 0)
                {
                    foreach (ToolStripMenuItem subItem in item.DropDownItems)
                    {
                        AppLang(subItem, resources);
                    }
                }
            }
        }
        #endregion

        #region ZNS1002_Closed()
        private void ZNS1002_Closed(object sender,FormClosedEventArgs e)
        {
            // Releases the port when the form closes. A port that is not open is left alone.
            if (mySerialPort.IsOpen)
            {
                mySerialPort.Close();
            }
        }
        #endregion

        #region ProtocolProcessFunc01()
        /// <summary>
        /// Sends command 0x01 (READ_CONF). Outgoing frames are 10 bytes: 0x55 0xAA header, byte 2
        /// group (0x00 here, 0xF0 for a few buttons), byte 3 command, bytes 4-8 payload, byte 9
        /// the XOR of bytes 2-8. Every sender in this file follows the same layout.
        /// </summary>
        private void ProtocolProcessFunc01()
        {
            try
            {
                Byte[] dataBuf = new Byte[10];

                dataBuf[0] = 0x55;
                dataBuf[1] = 0xaa;
                dataBuf[2] = 0x00;
                dataBuf[3] = (Byte)SerialProtocolSetting.READ_CONF;
                dataBuf[4] = 0x00;
                dataBuf[5] = 0x00;
                dataBuf[6] = 0x00;
                dataBuf[7] = 0x00;
                dataBuf[8] = 0x00;
                Byte Sum = 0x00;
                // XOR of bytes 2-8. For this frame they are 00 01 00 00 00 00 00, so the check
                // byte is 0x01.
                for (Byte i = 2; i < 9; i++)
                {
                    Sum ^= dataBuf[i];
                }
                dataBuf[9] = Sum;
                // Write throws if the port is closed, and the catch drops the frame silently.
                mySerialPort.Write(dataBuf, 0, 10);
            }
            catch
            { }
        }
        #endregion

        #region ProtocolProcessUpdateData()
        private void ProtocolProcessUpdateData()
        {
            try
            {
                // Reads the frame that ends at the last byte received and starts at receiveCount -
                // 50. Bytes 3-6, 7-10 and 11-14 hold pitch, roll and yaw as floats, and bytes
                // 15-30 hold eight 16-bit channels. ProtocolProcessFunc resets receiveCount only
                // after this returns, so the offsets stay valid.
                Byte[] temp = new Byte[4];
                for (Byte j = 0; j < 4; j++)
                {
                    temp[j] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + j];
                }
                iCurrentPitch = BitConverter.ToSingle(temp, 0);

                for (Byte j = 0; j < 4; j++)
                {
                    temp[j] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 7 + j];
                }
                iCurrentRoll = BitConverter.ToSingle(temp, 0);

                for (Byte j = 0; j < 4; j++)
                {
                    temp[j] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 11 + j];
                }
                iCurrentYaw = BitConverter.ToSingle(temp, 0);

                // Channel i sits at frame bytes 15+2i and 16+2i: channel 0 uses bytes 15-16,
                // channel 7 uses bytes 29-30.
                for (Byte i = 0; i < 8; i++)
                {
                    Byte[] tmp = new Byte[2];
                    tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 15 + i * 2];
                    tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 15 + i * 2 + 1];
                    // Example: bytes 0x4C 0x04 form 1100 and are stored as 100. Bytes 0xE8 0x03
                    // form 1000 and are stored as 0.
                    iCurrentCH[i] = BitConverter.ToInt16(tmp, 0) - 1000;    // 1000
                }

                // Clamps to the chart's Y range. A NaN angle fails both tests and is kept as is.
                if (iCurrentPitch >= 180)
                    iCurrentPitch = 180;
                if (iCurrentPitch <= -180)
                    iCurrentPitch = -180;
                if (iCurrentRoll >= 180)
                    iCurrentRoll = 180;
                if (iCurrentRoll <= -180)
                    iCurrentRoll = -180;
                if (iCurrentYaw >= 180)
                    iCurrentYaw = 180;
                if (iCurrentYaw <= -180)
                    iCurrentYaw = -180;
                // Clamps to the -128..128 range of trackBar1 to trackBar8.
                // ProtocolProcessFuncDefault assigns these values straight to TrackBar.Value,
                // which throws for values out of range.
                for (Byte i = 0; i < 8; i++)
                {
                    if (iCurrentCH[i] >= 128)
                        iCurrentCH[i] = 128;
                    if (iCurrentCH[i] <= -128)
                        iCurrentCH[i] = -128;
                }
            }
            catch
            { }
        }
        #endregion

        #region ProtocolProcessUpdateStatus()
        /// <summary>
        /// Decodes a type-2 frame into tSerialProtocolStatus and copies it into the controls. Each
        /// control whose state changes raises its own CheckedChanged or ValueChanged, and those
        /// handlers write frames, so loading a status frame sends the new values back to the
        /// device.
        /// </summary>
        private void ProtocolProcessUpdateStatus()
        {
            try
            {
                Console.WriteLine("Update the Status");
                Byte[] tmp = new Byte[2];
                // The cases come in pairs (0 and 1, 11 and 12, and so on) that read the same
                // bytes, so each field ends up read from one fixed offset. Indexes 3 to 10 match
                // no case, so frame bytes 6 to 13 are skipped.
                for (Byte i = 0; i < 26; i++)
                {
                    switch (i)
                    {
                        case 0:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 0];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 1];
                                // Example: bytes 0x01 0x04 give 0x0401. That checks checkBox11,
                                // checks checkBox9 (bit 0x02 is clear), selects radioButton3 and
                                // radioButton6, and clears checkBox13 to checkBox15.
                                tSerialProtocolStatus.FFStatusFlag = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 1:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 0];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 1];
                                tSerialProtocolStatus.FFStatusFlag = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 2:
                            {
                                tSerialProtocolStatus.RCDirectionFlag = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 2];
                                break;
                            }
                        case 11:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 11];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 12];
                                tSerialProtocolStatus.BatteryLowValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 12:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 11];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 12];
                                tSerialProtocolStatus.BatteryLowValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 13:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 13];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 14];
                                tSerialProtocolStatus.BatteryCurrentValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 14:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 13];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 14];
                                tSerialProtocolStatus.BatteryCurrentValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 15:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 15];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 16];
                                tSerialProtocolStatus.PitchNeutralValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 16:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 15];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 16];
                                tSerialProtocolStatus.PitchNeutralValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 17:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 17];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 18];
                                tSerialProtocolStatus.RollNeutralValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 18:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 17];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 18];
                                tSerialProtocolStatus.RollNeutralValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 19:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 19];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 20];
                                tSerialProtocolStatus.PitchOffsetValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 20:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 19];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 20];
                                tSerialProtocolStatus.PitchOffsetValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 21:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 21];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 22];
                                tSerialProtocolStatus.RollOffsetValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 22:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 21];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 22];
                                tSerialProtocolStatus.RollOffsetValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 23:
                            {
                                tSerialProtocolStatus.PitchLockedValue = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 23];
                                break;
                            }
                        case 24:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 24];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 25];
                                tSerialProtocolStatus.VersionValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                        case 25:
                            {
                                tmp[0] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 24];
                                tmp[1] = SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 3 + 25];
                                tSerialProtocolStatus.VersionValue = BitConverter.ToInt16(tmp, 0);
                                break;
                            }
                    }
                }
                // Bit 0x01 checks checkBox11, whose handler then enables groupBox2 while the port
                // is open.
                if ((tSerialProtocolStatus.FFStatusFlag & 0x01) == 0x01)
                    checkBox11.Checked = true;
                else
                    checkBox11.Checked = false;

                // Bit 0x02 has the inverted sense: when set, it clears checkBox9. That matches
                // checkBox9's handler, which sends FLAT_LOCK 0xFF when the box is cleared.
                if ((tSerialProtocolStatus.FFStatusFlag & 0x02) == 0x02)
                    checkBox9.Checked = false;
                else
                    checkBox9.Checked = true;

                // Pattern 0x3C (bits 2-5) selects radioButton1 and 0x38 (bits 3-5) selects
                // radioButton2; any other pattern leaves both unchanged. The 0x3C test must come
                // first, because a flag holding 0x3C also holds 0x38. Example: 0x3C selects
                // radioButton1, 0x38 or 0x39 selects radioButton2, and 0x1C selects neither.
                if ((tSerialProtocolStatus.FFStatusFlag & 0x3C) == 0x3C)
                { radioButton1.Checked = true; }
                else if ((tSerialProtocolStatus.FFStatusFlag & 0x38) == 0x38)
                { radioButton2.Checked = true; }

                // Checking one radio button of a group clears the other, and both raise
                // CheckedChanged. Each handler sends only when its own button is the checked one,
                // so a switch sends one frame.
                if ((tSerialProtocolStatus.FFStatusFlag & 0x40) == 0x40)
                { radioButton4.Checked = true; }
                else
                { radioButton3.Checked = true; }

                // Bits 0x80, 0x100 and 0x200 set checkBox14, checkBox15 and checkBox13 directly,
                // and bit 0x400 picks radioButton6 over radioButton5.
                if ((tSerialProtocolStatus.FFStatusFlag & 0x80) == 0x80)
                    checkBox14.Checked = true;
                else
                    checkBox14.Checked = false;
                if ((tSerialProtocolStatus.FFStatusFlag & 0x100) == 0x100)
                    checkBox15.Checked = true;
                else
                    checkBox15.Checked = false;

                if ((tSerialProtocolStatus.FFStatusFlag & 0x200) == 0x200)
                    checkBox13.Checked = true;
                else
                    checkBox13.Checked = false;

                if ((tSerialProtocolStatus.FFStatusFlag & 0x400) == 0x400)
                { radioButton6.Checked = true; }
                else
                { radioButton5.Checked = true; }

                // RCDirectionFlag bits 0x01 to 0x80 map to checkBox1 to checkBox8, and a set bit
                // clears its box. Example: 0x05 clears checkBox1 and checkBox3 and checks the
                // other six.
                if ((tSerialProtocolStatus.RCDirectionFlag & 0x01) == 0x01)
                    checkBox1.Checked = false;
                else checkBox1.Checked = true;

                if ((tSerialProtocolStatus.RCDirectionFlag & 0x02) == 0x02)
                    checkBox2.Checked = false;
                else
                    checkBox2.Checked = true;
                if ((tSerialProtocolStatus.RCDirectionFlag & 0x04) == 0x04)
                    checkBox3.Checked = false;
                else checkBox3.Checked = true;
                if ((tSerialProtocolStatus.RCDirectionFlag & 0x08) == 0x08)
                    checkBox4.Checked = false;
                else checkBox4.Checked = true;
                if ((tSerialProtocolStatus.RCDirectionFlag & 0x10) == 0x10)
                    checkBox5.Checked = false;
                else checkBox5.Checked = true;
                if ((tSerialProtocolStatus.RCDirectionFlag & 0x20) == 0x20)
                    checkBox6.Checked = false;
                else checkBox6.Checked = true;
                if ((tSerialProtocolStatus.RCDirectionFlag & 0x40) == 0x40)
                    checkBox7.Checked = false;
                else checkBox7.Checked = true;
                if ((tSerialProtocolStatus.RCDirectionFlag & 0x80) == 0x80)
                    checkBox8.Checked = false;
                else checkBox8.Checked = true;

                // A value outside a control's Minimum..Maximum makes the Value setter throw, and
                // the catch then skips every assignment after it, so this order decides which
                // controls still update. For example, a battery value of 20000 exceeds
                // numericUpDown6's maximum of 16800, and numericUpDown1 to numericUpDown5 keep
                // their old values.
                numericUpDown6.Value = tSerialProtocolStatus.BatteryLowValue;
                numericUpDown1.Value = tSerialProtocolStatus.PitchNeutralValue;
                numericUpDown2.Value = tSerialProtocolStatus.RollNeutralValue;
                numericUpDown3.Value = tSerialProtocolStatus.PitchOffsetValue;
                numericUpDown4.Value = tSerialProtocolStatus.RollOffsetValue;
                // The signed-byte cast turns 0xFB into -5. Without it, 251 would exceed
                // numericUpDown5's maximum of 20 and throw.
                numericUpDown5.Value = (SByte)tSerialProtocolStatus.PitchLockedValue;
            }
            catch { }

        }
        #endregion

        #region ProtocolProcessFunc05()
        private void ProtocolProcessFunc05()
        {
            try
            {
                // Moving to 6 makes mySerialPort_DataReceived skip the change to 5 for further
                // type-3 frames. A flag of 6 matches no case in ProtocolProcessFunc until a data
                // or status frame changes it.
                iEventSemaphoreReceiveFlag = 6;
                // Restoring the default caption lets button2_Click send CALIB again, since it
                // sends only while button2 shows that caption.
                button2.Text = LocRM.GetString("button2.Text", ci);
                // This runs inside Invoke, so the worker thread that called Invoke waits until the
                // message box is closed.
                MessageBox.Show(LocRM.GetString("StrIMUFinishedTip", ci), LocRM.GetString("StrTipTitle", ci), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch { }
        }
        #endregion

        #region ProtocolProcessFuncDefault()
        private void ProtocolProcessFuncDefault()
        {
            try
            {
                // Runs after every validated frame, whatever its type, so the list box, status
                // label and channel sliders are refreshed from the cached values even when those
                // did not change.
                listBox1.Items.Clear();
                listBox1.Items.Add(LocRM.GetString("StrPitchAngle", ci) + Convert.ToString(iCurrentPitch));
                listBox1.Items.Add(LocRM.GetString("StrRollAngle", ci) + Convert.ToString(iCurrentRoll));
                listBox1.Items.Add(LocRM.GetString("StrYawAngle", ci) + Convert.ToString(iCurrentYaw));
                listBox1.Items.Add(LocRM.GetString("StrHightValue", ci) + Convert.ToString(iCurrentHeight));

                // Example: a VersionValue of 215 shows as 2.15. Before any status frame the value
                // is 0 and shows as 0.00.
                toolStripStatusLabel2.Text = LocRM.GetString("StrFirmwareVersion", ci) + ((double)tSerialProtocolStatus.VersionValue / 100).ToString("f2");
                // Stays within the slider range because the channel values start at 0 and
                // ProtocolProcessUpdateData clamps them to -128..128.
                trackBar1.Value = iCurrentCH[0];
                this.textBox1.Text = Convert.ToString(iCurrentCH[0]);
                trackBar2.Value = iCurrentCH[1];
                this.textBox2.Text = Convert.ToString(iCurrentCH[1]);
                trackBar3.Value = iCurrentCH[2];
                this.textBox3.Text = Convert.ToString(iCurrentCH[2]);
                trackBar4.Value = iCurrentCH[3];
                this.textBox4.Text = Convert.ToString(iCurrentCH[3]);
                trackBar5.Value = iCurrentCH[4];
                this.textBox5.Text = Convert.ToString(iCurrentCH[4]);
                trackBar6.Value = iCurrentCH[5];
                this.textBox6.Text = Convert.ToString(iCurrentCH[5]);
                trackBar7.Value = iCurrentCH[6];
                this.textBox7.Text = Convert.ToString(iCurrentCH[6]);
                trackBar8.Value = iCurrentCH[7];
                this.textBox8.Text = Convert.ToString(iCurrentCH[7]);
            }
            catch { }
        }
        #endregion

        #region ProtocolProcessFunc()
        private void ProtocolProcessFunc()
        {
            try
            {
                // Called on the UI thread from the Invoke in mySerialPort_DataReceived. Each
                // handled case resets receiveCount so the next frame fills the buffer from index
                // 0; other flag values leave the bytes in place. The flag itself is not cleared,
                // so while it is 1, every valid frame sends READ_CONF again until a later frame
                // changes it.
                switch (iEventSemaphoreReceiveFlag)
                {
                    case 0x01:
                        {
                            ProtocolProcessFunc01();
                            SerialPortStruct.receiveCount = 0;
                            break;
                        }
                    case 0x03:
                        {
                            ProtocolProcessUpdateData();
                            SerialPortStruct.receiveCount = 0;
                            break;
                        }
                    case 0x04:
                        {
                            ProtocolProcessUpdateStatus();
                            SerialPortStruct.receiveCount = 0;
                            break;
                        }
                    case 0x05:
                        {
                            ProtocolProcessFunc05();
                            SerialPortStruct.receiveCount = 0;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                // Runs even when no case matched.
                ProtocolProcessFuncDefault();
            }
            catch { }
        }
        #endregion

        #region ProtocolProcessSetting()
        private void ProtocolProcessSetting()
        {
            switch (iEventSemaphoreSendFlag)
            {
                default: break;
            }
            return;
        }
        #endregion

        #region mySerialPort_DataReceived()
        private void mySerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on a thread-pool thread. Any exception, for example a read after the port has
            // closed, ends this call without notice.
            try
            {
                // Reads one byte at a time until the driver reports nothing waiting. With
                // ReceivedBytesThreshold at 50, the event is normally raised once at least one
                // frame's worth of bytes is waiting.
                while (mySerialPort.BytesToRead > 0)
                {
                    // Once 256 bytes are stored, the else branch sets the count to 0 without
                    // reading. The loop comes back and stores the next byte at index 0, dropping
                    // what was kept.
                    if (SerialPortStruct.receiveCount < SerialPortStruct.receiveBuffer.Length)
                    {
                        SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount++] = Convert.ToByte(mySerialPort.ReadByte());   //把数据读入缓冲区receiveBuffer
                        // Each time a byte arrives, the last 50 bytes are tested as a frame: they
                        // qualify if the first byte is 0x7F or the second is 0xEF. Example: with
                        // receiveCount 50 the frame is bytes 0-49; with 73 it is bytes 23-72.
                        if ((SerialPortStruct.receiveCount >= 50) && ((SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50] == 0x7F) || (SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50+1] == 0xEF)))  //下位机协议包文使用0x7f 
                        {
                            Int32 Sum = 0;
                            // XOR of frame bytes 2 to 48 (47 bytes). Byte 49, the last one
                            // received, is the check byte. A frame whose bytes 2-48 are all zero
                            // except 0x02 and 0x10 needs check byte 0x12.
                            for (Int32 i = 2; i < 49; i++)
                            {
                                Sum ^= SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + i];
                            }
                            // Sum only ever holds an XOR of bytes, so it stays in 0..255 and
                            // compares directly with the check byte.
                            if (Sum == SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 1])
                            {
                                // Reset for each frame. Only frame byte 35 sets it, below.
                                Int32 IsDebugModeFlag = 0;
                                // Invoke runs the block on the UI thread and blocks this thread
                                // until it returns. The buffer therefore is not written while the
                                // handlers read it at receiveCount - 50, and any reset of
                                // receiveCount made there is in place when the loop resumes.
                                this.Invoke((EventHandler)(delegate  //事件代理，能够将线程间的消息顺序进行输出显示，解决了理由之间的同步问题
                                {
                                    // Frame byte 35 and type byte 2 choose the flag, and later
                                    // tests win within one frame. Example: with flag 0, byte 35 =
                                    // 0x00 and byte 2 = 0x02, the flag becomes 1 and then 4, so
                                    // the status handler runs instead of READ_CONF. A type-1 frame
                                    // counts only when byte 35 is 0x01.
                                    if ((iEventSemaphoreReceiveFlag == 0) && (SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 35] == 0x00))
                                    {
                                        iEventSemaphoreReceiveFlag = 1;
                                    }
                                    if (SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 35] == 0x01)
                                    {
                                        IsDebugModeFlag = 1;
                                    }
                                    if ((IsDebugModeFlag == 1) && (SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 2] == 0x01))
                                    {
                                        iEventSemaphoreReceiveFlag = 3;
                                    }
                                    if (SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 2] == 0x02)
                                    {
                                        iEventSemaphoreReceiveFlag = 4;
                                    }
                                    // While the flag is 6, a type-3 frame leaves it at 6 instead
                                    // of selecting ProtocolProcessFunc05 again.
                                    if ((iEventSemaphoreReceiveFlag != 6) && (SerialPortStruct.receiveBuffer[SerialPortStruct.receiveCount - 50 + 2] == 0x03))
                                    {
                                        iEventSemaphoreReceiveFlag = 5;
                                    }
                                    ProtocolProcessFunc();
                                }
                                ));//输出信息
                            }
                        }
                    }
                    else
                    {
                        SerialPortStruct.receiveCount = 0;
                    }
                }
            }
            catch { }
        }
        #endregion

        #region buttonOpen_Click()
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            // The button caption is the only open or closed state: StrOpen means closed, and any
            // other caption takes the close branch.
            if (buttonOpen.Text == LocRM.GetString("StrOpen", ci))
            {
                try
                {
                    // PortName and BaudRate come from the combo text. A non-numeric rate makes
                    // Convert.ToInt32 throw, which lands in the catch and shows the invalid-port
                    // message.
                    mySerialPort.PortName = comboPort.Text;  
                    mySerialPort.BaudRate = Convert.ToInt32(comboBaudRate.Text);
                    // 10000-byte driver buffer. With ReceivedBytesThreshold set to 50 in
                    // InitializeComponent, DataReceived is raised once 50 bytes are waiting.
                    mySerialPort.ReadBufferSize = 10000;
                    // Close does nothing on a port that is not open, so this step matters only if
                    // the port is already open.
                    mySerialPort.Close();
                    mySerialPort.Open();
                    // The caption changes only after Open succeeds, so a failed open leaves the
                    // form in the closed state.
                    buttonOpen.Text = LocRM.GetString("StrClose", ci);
                    // Restarts the receive state, so the first valid frame whose byte 35 is 0x00
                    // requests the configuration.
                    iEventSemaphoreReceiveFlag = 0;
                    // Also requests the configuration right away, without waiting for a frame.
                    ProtocolProcessFunc01();
                    // tabPage5 is shown only when textBoxReceive holds this exact text at the
                    // moment of opening.
                    if (textBoxReceive.Text == "123456")
                    {
                        tabControl1.TabPages.Add(tabPage5);
                    }
                }
                catch
                {
                    MessageBox.Show(LocRM.GetString("StrSerialInvalidPort", ci), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                try
                {
                    // Closing the port stops DataReceived. The caption goes back to StrOpen and
                    // tabPage5 is hidden again.
                    mySerialPort.Close();
                    buttonOpen.Text = LocRM.GetString("StrOpen", ci);
                    tabControl1.TabPages.Remove(tabPage5);
                }
                catch
                {
                    MessageBox.Show(LocRM.GetString("StrSystemException", ci), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion

        #region timer1_Tick()
        private void timer1_Tick(object sender, EventArgs e)
        {
            double x;

            // Runs on the UI thread at the default 100 ms interval. The clock label updates even
            // while the port is closed.
            toolStripStatusLabel1.Text = LocRM.GetString("StrCurrentTime", ci) + DateTime.Now.ToString();

            try
            {
                // Points are added only while the port is open, as judged by the button caption.
                if (buttonOpen.Text == LocRM.GetString("StrClose", ci))
                {
                    // Lets the X axis grow to include the newest point.
                    zedGraphControl1.GraphPane.XAxis.Scale.MaxAuto = true;
                    x = new ZedGraph.XDate(DateTime.Now);
                    // All three curves get the same timestamp on each tick, so their lists stay
                    // the same length.
                    ListPitch.Add(x, iCurrentPitch);
                    ListRoll.Add(x, iCurrentRoll);
                    ListYaw.Add(x, iCurrentYaw);

                    //3.实时滚动坐标轴的显示
                    zedGraphControl1.AxisChange();
                    zedGraphControl1.Refresh();
                    // Trimming after the add keeps each list at 99 points from then on: a list at
                    // 99 grows to 100 and drops its oldest point. At 100 ms per tick that is about
                    // 9.9 s of history.
                    if (ListPitch.Count >= 100)
                    {
                        ListPitch.RemoveAt(0);
                    }
                    if (ListRoll.Count >= 100)
                    {
                        ListRoll.RemoveAt(0);
                    }
                    if (ListYaw.Count >= 100)
                    {
                        ListYaw.RemoveAt(0);
                    }
                }
            }
            catch { }
        }
        #endregion

        #region checkBox11_CheckedChanged()
        /// <summary>
        /// Only enables or disables groupBox2; no frame is sent. With the port closed it shows a
        /// message, but the box keeps its new state.
        /// </summary>
        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (buttonOpen.Text == LocRM.GetString("StrClose", ci))
                {
                    if (checkBox11.CheckState == CheckState.Checked)
                    {
                        groupBox2.Enabled = true;
                    }
                    else
                    {
                        groupBox2.Enabled = false;
                    }
                }
                else
                {
                    MessageBox.Show(LocRM.GetString("StrSerialOpenPortFirstly", ci), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch { }
        }
        #endregion

        #region checkBox10_CheckedChanged()
        /// <summary>
        /// Enables or disables groupBox3, which holds the four motor sliders and checkBox12; no
        /// frame is sent. button7 also refuses to send unless this box is checked. With the port
        /// closed it shows a message, and the box keeps its new state.
        /// </summary>
        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (buttonOpen.Text == LocRM.GetString("StrClose", ci))
                {
                    if (checkBox10.CheckState == CheckState.Checked)
                    {
                        groupBox3.Enabled = true;
                    }
                    else
                    {
                        groupBox3.Enabled = false;
                    }
                }
                else
                {
                    MessageBox.Show(LocRM.GetString("StrSerialOpenPortFirstly", ci), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch { }
        }
        #endregion

        #region button7_Click()
        /// <summary>
        /// Sends 0x1C (TEST_MOTOR_CLO) only when checkBox10 is checked. The four sliders are zeroed
        /// either way. Assigning Value does not raise Scroll, so zeroing sends no motor frames.
        /// MotorScrollCommand records 0x1C, so the next slider frame is sent at any value.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                if (checkBox10.CheckState == CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = (Byte)SerialProtocolSetting.TEST_MOTOR_CLO;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;
                    Byte Sum = 0x00;
                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                    MotorScrollCommand = dataBuf[3];
                }
                else
                {
                    MessageBox.Show(LocRM.GetString("StrEnableMotorFirstly", ci), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                trackBar9.Value = 0;
                trackBar10.Value = 0;
                trackBar11.Value = 0;
                trackBar12.Value = 0;
            }
            catch { }
        }
        #endregion

        #region button1_Click()
        /// <summary>
        /// Alternates between sending RC_CHECK_START and RC_CHECK_END, using its caption as the
        /// state. The default caption sends START and switches to StrRCStopCalibration; that
        /// caption sends END and switches back. A caption matching neither sends nothing.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (buttonOpen.Text == LocRM.GetString("StrClose", ci))
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0x00;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = (Byte)SerialProtocolSetting.RC_CHECK_START;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;
                    // The check byte is computed inside each branch, once the command byte is
                    // final: START gives 0x02 and END gives 0x03.
                    if (button1.Text == LocRM.GetString("button1.Text", ci))
                    {
                        button1.Text = LocRM.GetString("StrRCStopCalibration", ci);
                        dataBuf[3] = (Byte)SerialProtocolSetting.RC_CHECK_START;    //dataBuf[3] = 0x02 表示启用遥控器校准
                        for (Byte i = 2; i < 9; i++)
                        {
                            Sum ^= dataBuf[i];
                        }
                        dataBuf[9] = Sum;
                        mySerialPort.Write(dataBuf, 0, 10);
                    }
                    else if (button1.Text == LocRM.GetString("StrRCStopCalibration", ci))
                    {
                        button1.Text = LocRM.GetString("button1.Text", ci);
                        dataBuf[3] = (Byte)SerialProtocolSetting.RC_CHECK_END;        //dataBuf[3] = 0x03 表示关闭遥控器校准
                        for (Byte i = 2; i < 9; i++)
                        {
                            Sum ^= dataBuf[i];
                        }
                        dataBuf[9] = Sum;
                        mySerialPort.Write(dataBuf, 0, 10);


                    }
                }
                else
                {
                    MessageBox.Show(LocRM.GetString("StrSerialOpenPortFirstly", ci), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch { }
        }
        #endregion

        #region button2_Click()
        /// <summary>
        /// Sends CALIB only while button2 shows its default caption, then switches to
        /// StrIMUCalibrating. Further clicks send nothing until ProtocolProcessFunc05 restores the
        /// caption after a type-3 frame. The check byte is 0x26.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (buttonOpen.Text == LocRM.GetString("StrClose", ci))
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0x00;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;
                    if (button2.Text == LocRM.GetString("button2.Text", ci))
                    {
                        button2.Text = LocRM.GetString("StrIMUCalibrating", ci);
                        dataBuf[3] = (Byte)SerialProtocolSetting.CALIB;
                        for (Byte i = 2; i < 9; i++)
                        {
                            Sum ^= dataBuf[i];
                        }
                        dataBuf[9] = Sum;
                        mySerialPort.Write(dataBuf, 0, 10);
                    }
                }
                else
                {
                    MessageBox.Show(LocRM.GetString("StrSerialOpenPortFirstly", ci), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch { }
        }
        #endregion

        #region trackBar9_Scroll()
        /// <summary>
        /// Scroll fires only when the user moves the slider, not when Value is assigned, so the
        /// mirroring in the checked branch does not call the other slider handlers. The 0..255
        /// range always fits Convert.ToByte.
        /// </summary>
        private void trackBar9_Scroll(object sender, EventArgs e)
        {
            try
            {
                if (checkBox12.CheckState != CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    // Example: a slider at 0x40 gives payload 15 40 and check byte 0x15 ^ 0x40 =
                    // 0x55.
                    dataBuf[3] = (Byte)SerialProtocolSetting.TEST_MOTOR1;
                    dataBuf[4] = Convert.ToByte(trackBar9.Value);

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    // MotorScrollValue and MotorScrollCommand hold the last frame sent by any
                    // slider. A frame is sent only when its value or command differs from it, so
                    // repeated Scroll events at one value send once, and motor 2 at 50 is still
                    // sent after motor 1 at 50.
                    if (MotorScrollValue != (byte)trackBar9.Value || MotorScrollCommand != dataBuf[3])
                    {
                        // If Write throws, for example on a closed port, the two fields keep their
                        // old values, so the same value is tried again on the next Scroll.
                        mySerialPort.Write(dataBuf, 0, 10);
                        MotorScrollValue = (byte)trackBar9.Value;
                        MotorScrollCommand = dataBuf[3];
                    }
                }
                else
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    // Example: a slider at 0x40 in all-motors mode gives 1B 40 and check byte
                    // 0x5B.
                    dataBuf[3] = (Byte)SerialProtocolSetting.TEST_MOTOR_ALL;
                    dataBuf[4] = Convert.ToByte(trackBar9.Value);
                    // The other three sliders are moved to match, so the display agrees with the
                    // all-motors frame.
                    trackBar10.Value = trackBar9.Value;
                    trackBar11.Value = trackBar9.Value;
                    trackBar12.Value = trackBar9.Value;
                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    if (MotorScrollValue != (byte)trackBar9.Value || MotorScrollCommand != dataBuf[3])
                    {
                        mySerialPort.Write(dataBuf, 0, 10);
                        MotorScrollValue = (byte)trackBar9.Value;
                        MotorScrollCommand = dataBuf[3];
                    }
                }
            }
            catch { }
        }
        #endregion

        #region trackBar10_Scroll()
        /// <summary>
        /// Same pattern as trackBar9_Scroll, for motor 2 (0x16), mirroring the other three sliders
        /// in all-motors mode.
        /// </summary>
        private void trackBar10_Scroll(object sender, EventArgs e)
        {
            try
            {
                if (checkBox12.CheckState != CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    // Example: a value of 0x40 gives check byte 0x16 ^ 0x40 = 0x56.
                    dataBuf[3] = (Byte)SerialProtocolSetting.TEST_MOTOR2;
                    dataBuf[4] = Convert.ToByte(trackBar10.Value);

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    if (MotorScrollValue != (byte)trackBar10.Value || MotorScrollCommand != dataBuf[3])
                    {
                        mySerialPort.Write(dataBuf, 0, 10);
                        MotorScrollValue = (byte)trackBar10.Value;
                        MotorScrollCommand = dataBuf[3];
                    }
                }
                else
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[3] = (Byte)SerialProtocolSetting.TEST_MOTOR_ALL;
                    dataBuf[4] = Convert.ToByte(trackBar10.Value);
                    trackBar9.Value = trackBar10.Value;
                    trackBar11.Value = trackBar10.Value;
                    trackBar12.Value = trackBar10.Value;
                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    if (MotorScrollValue != (byte)trackBar10.Value || MotorScrollCommand != dataBuf[3])
                    {
                        mySerialPort.Write(dataBuf, 0, 10);
                        MotorScrollValue = (byte)trackBar10.Value;
                        MotorScrollCommand = dataBuf[3];
                    }
                }
            }
            catch { }
        }
        #endregion

        #region trackBar11_Scroll()
        /// <summary>
        /// Same pattern for motor 3 (0x17).
        /// </summary>
        private void trackBar11_Scroll(object sender, EventArgs e)
        {
            try
            {
                if (checkBox12.CheckState != CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[3] = (Byte)SerialProtocolSetting.TEST_MOTOR3;
                    dataBuf[4] = Convert.ToByte(trackBar11.Value);

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    if (MotorScrollValue != (byte)trackBar11.Value || MotorScrollCommand != dataBuf[3])
                    {
                        mySerialPort.Write(dataBuf, 0, 10);
                        MotorScrollValue = (byte)trackBar11.Value;
                        MotorScrollCommand = dataBuf[3];
                    }
                }
                else
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[3] = (Byte)SerialProtocolSetting.TEST_MOTOR_ALL;
                    dataBuf[4] = Convert.ToByte(trackBar11.Value);
                    trackBar10.Value = trackBar11.Value;
                    trackBar9.Value = trackBar11.Value;
                    trackBar12.Value = trackBar11.Value;
                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    // trackBar9 was just set to this slider's value, so testing and recording it
                    // gives the same result as using trackBar11.
                    if (MotorScrollValue != (byte)trackBar9.Value || MotorScrollCommand != dataBuf[3])
                    {
                        mySerialPort.Write(dataBuf, 0, 10);
                        MotorScrollValue = (byte)trackBar9.Value;
                        MotorScrollCommand = dataBuf[3];
                    }
                }
            }
            catch { }
        }
        #endregion

        #region trackBar12_Scroll()
        /// <summary>
        /// Same pattern for motor 4 (0x18).
        /// </summary>
        private void trackBar12_Scroll(object sender, EventArgs e)
        {
            try
            {
                if (checkBox12.CheckState != CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[3] = (Byte)SerialProtocolSetting.TEST_MOTOR4;
                    dataBuf[4] = Convert.ToByte(trackBar12.Value);

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    if (MotorScrollValue != (byte)trackBar12.Value || MotorScrollCommand != dataBuf[3])
                    {
                        mySerialPort.Write(dataBuf, 0, 10);
                        MotorScrollValue = (byte)trackBar12.Value;
                        MotorScrollCommand = dataBuf[3];
                    }
                }
                else
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[3] = (Byte)SerialProtocolSetting.TEST_MOTOR_ALL;
                    dataBuf[4] = Convert.ToByte(trackBar12.Value);
                    trackBar10.Value = trackBar12.Value;
                    trackBar11.Value = trackBar12.Value;
                    trackBar9.Value = trackBar12.Value;
                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    // As in trackBar11_Scroll, trackBar9 already holds this slider's value here.
                    if (MotorScrollValue != (byte)trackBar9.Value || MotorScrollCommand != dataBuf[3])
                    {
                        mySerialPort.Write(dataBuf, 0, 10);
                        MotorScrollValue = (byte)trackBar9.Value;
                        MotorScrollCommand = dataBuf[3];
                    }
                }
            }
            catch { }
        }
        #endregion

        #region checkBox12_CheckedChanged()
        /// <summary>
        /// Sends FLAT_KEY with 0xFF when checked (check byte 0xE0) and 0x00 when cleared (check
        /// byte 0x1F). While checked, every motor slider also switches to TEST_MOTOR_ALL. There is
        /// no port check: on a closed port Write throws and the frame is dropped.
        /// </summary>
        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox12.CheckState == CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[3] = (Byte)SerialProtocolSetting.FLAT_KEY;
                    dataBuf[4] = 0xFF;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
                else
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[3] = (Byte)SerialProtocolSetting.FLAT_KEY;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region numericUpDown1_ValueChanged()
        /// <summary>
        /// Sends a 16-bit setting, here 0x21 (P_MID). The value goes high byte in
        /// dataBuf[4] and low byte in dataBuf[5], the reverse of GetBytes' little-endian order.
        /// Example: 300 = 0x012C is sent as 0x01, 0x2C, and -300 = 0xFED4 as 0xFE, 0xD4. Status
        /// frames carry the same fields low byte first.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Fires for user edits and also when ProtocolProcessUpdateStatus writes a
                // different value, so a status frame sends that value straight back.
                Byte[] dataBuf = new Byte[10];
                Byte[] tempBuf = new Byte[2];
                Byte Sum = 0;
                dataBuf[0] = 0x55;
                dataBuf[1] = 0xaa;
                dataBuf[2] = 0x00;
                dataBuf[3] = 0x00;
                dataBuf[4] = 0x00;
                dataBuf[5] = 0x00;
                dataBuf[6] = 0x00;
                dataBuf[7] = 0x00;
                dataBuf[8] = 0x00;

                dataBuf[3] = (Byte)SerialProtocolSetting.P_MID;
                // Convert.ToInt16 rounds the decimal, and the control's -500..500 range always
                // fits.
                tempBuf = BitConverter.GetBytes(Convert.ToInt16(numericUpDown1.Value));
                dataBuf[5] = tempBuf[0];
                dataBuf[4] = tempBuf[1];

                // Example: 300 gives bytes 21 01 2C and check byte 0x0C.
                for (Byte i = 2; i < 9; i++)
                {
                    Sum ^= dataBuf[i];
                }
                dataBuf[9] = Sum;
                mySerialPort.Write(dataBuf, 0, 10);
            }
            catch { }
        }
        #endregion

        #region checkBox9_CheckedChanged()
        /// <summary>
        /// Sends FLAT_LOCK 0x00 when checked (check byte 0x20) and 0xFF when cleared (check byte
        /// 0xDF), the same sense in which status bit 0x02 is read back. numericUpDown5 is enabled
        /// in both branches.
        /// </summary>
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox9.CheckState == CheckState.Checked)
                {
                    EventSemaphore = 6;
                    numericUpDown5.Enabled = true;
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[3] = (Byte)SerialProtocolSetting.FLAT_LOCK;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
                else
                {
                    EventSemaphore = 6;
                    numericUpDown5.Enabled = true;
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[3] = (Byte)SerialProtocolSetting.FLAT_LOCK;
                    dataBuf[4] = 0xFF;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region numericUpDown5_ValueChanged()
        /// <summary>
        /// Sends 0x25 (P_LOCK) with only the low byte. The range -20..20 fits a signed byte, so -5
        /// goes out as 0xFB. ProtocolProcessUpdateStatus reads it back as a signed byte.
        /// </summary>
        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Byte[] dataBuf = new Byte[10];
                Byte[] tempBuf = new Byte[2];
                Byte Sum = 0;
                dataBuf[0] = 0x55;
                dataBuf[1] = 0xaa;
                dataBuf[2] = 0x00;
                dataBuf[3] = 0x00;
                dataBuf[4] = 0x00;
                dataBuf[5] = 0x00;
                dataBuf[6] = 0x00;
                dataBuf[7] = 0x00;
                dataBuf[8] = 0x00;

                dataBuf[3] = (Byte)SerialProtocolSetting.P_LOCK;
                tempBuf = BitConverter.GetBytes(Convert.ToInt16(numericUpDown5.Value));
                // Example: -5 becomes 0xFB in dataBuf[4], dataBuf[5] stays 0, and the check byte
                // is 0x25 ^ 0xFB = 0xDE.
                dataBuf[4] = tempBuf[0];

                for (Byte i = 2; i < 9; i++)
                {
                    Sum ^= dataBuf[i];
                }
                dataBuf[9] = Sum;
                mySerialPort.Write(dataBuf, 0, 10);
            }
            catch { }
        }
        #endregion

        #region numericUpDown2_ValueChanged()
        /// <summary>
        /// Same encoding as numericUpDown1, for R_MID (0x22), range -500..500.
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Byte[] dataBuf = new Byte[10];
                Byte[] tempBuf = new Byte[2];
                Byte Sum = 0;
                dataBuf[0] = 0x55;
                dataBuf[1] = 0xaa;
                dataBuf[2] = 0x00;
                dataBuf[3] = 0x00;
                dataBuf[4] = 0x00;
                dataBuf[5] = 0x00;
                dataBuf[6] = 0x00;
                dataBuf[7] = 0x00;
                dataBuf[8] = 0x00;

                dataBuf[3] = (Byte)SerialProtocolSetting.R_MID;
                tempBuf = BitConverter.GetBytes(Convert.ToInt16(numericUpDown2.Value));
                // Example: -300 = 0xFED4 goes out as FE D4.
                dataBuf[5] = tempBuf[0];
                dataBuf[4] = tempBuf[1];

                for (Byte i = 2; i < 9; i++)
                {
                    Sum ^= dataBuf[i];
                }
                dataBuf[9] = Sum;
                mySerialPort.Write(dataBuf, 0, 10);
            }
            catch { }
        }
        #endregion

        #region numericUpDown3_ValueChanged()
        /// <summary>
        /// P_COMP (0x23), range -30..30, high byte first: -30 = 0xFFE2 goes out as FF E2.
        /// </summary>
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Byte[] dataBuf = new Byte[10];
                Byte[] tempBuf = new Byte[2];
                Byte Sum = 0;
                dataBuf[0] = 0x55;
                dataBuf[1] = 0xaa;
                dataBuf[2] = 0x00;
                dataBuf[3] = 0x00;
                dataBuf[4] = 0x00;
                dataBuf[5] = 0x00;
                dataBuf[6] = 0x00;
                dataBuf[7] = 0x00;
                dataBuf[8] = 0x00;

                dataBuf[3] = (Byte)SerialProtocolSetting.P_COMP;
                tempBuf = BitConverter.GetBytes(Convert.ToInt16(numericUpDown3.Value));
                dataBuf[5] = tempBuf[0];
                dataBuf[4] = tempBuf[1];

                for (Byte i = 2; i < 9; i++)
                {
                    Sum ^= dataBuf[i];
                }
                dataBuf[9] = Sum;
                mySerialPort.Write(dataBuf, 0, 10);
            }
            catch { }
        }
        #endregion

        #region numericUpDown4_ValueChanged()
        /// <summary>
        /// R_COMP (0x24), with the same encoding: 30 goes out as 00 1E.
        /// </summary>
        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Byte[] dataBuf = new Byte[10];
                Byte[] tempBuf = new Byte[2];
                Byte Sum = 0;
                dataBuf[0] = 0x55;
                dataBuf[1] = 0xaa;
                dataBuf[2] = 0x00;
                dataBuf[3] = 0x00;
                dataBuf[4] = 0x00;
                dataBuf[5] = 0x00;
                dataBuf[6] = 0x00;
                dataBuf[7] = 0x00;
                dataBuf[8] = 0x00;

                dataBuf[3] = (Byte)SerialProtocolSetting.R_COMP;
                tempBuf = BitConverter.GetBytes(Convert.ToInt16(numericUpDown4.Value));
                dataBuf[5] = tempBuf[0];
                dataBuf[4] = tempBuf[1];

                for (Byte i = 2; i < 9; i++)
                {
                    Sum ^= dataBuf[i];
                }
                dataBuf[9] = Sum;
                mySerialPort.Write(dataBuf, 0, 10);
            }
            catch { }
        }
        #endregion

        #region button4_Click()
        /// <summary>
        /// A frame with group byte 0xF0, command 0x0F and no payload; the check byte is 0xF0 ^ 0x0F
        /// = 0xFF. It is written without checking that the port is open.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                Byte[] dataBuf = new Byte[10];
                Byte Sum = 0;
                dataBuf[0] = 0x55;
                dataBuf[1] = 0xaa;
                dataBuf[2] = 0x00;
                dataBuf[3] = 0x00;
                dataBuf[4] = 0x00;
                dataBuf[5] = 0x00;
                dataBuf[6] = 0x00;
                dataBuf[7] = 0x00;
                dataBuf[8] = 0x00;

                dataBuf[2] = 0xF0;
                dataBuf[3] = 0x0F;

                for (Byte i = 2; i < 9; i++)
                {
                    Sum ^= dataBuf[i];
                }
                dataBuf[9] = Sum;
                mySerialPort.Write(dataBuf, 0, 10);
            }
            catch { }
        }
        #endregion

        #region checkBox13_CheckedChanged()
        /// <summary>
        /// Sends command 0x28 with 0xFF when checked and 0x00 when cleared. numericUpDown6 is
        /// enabled only while this box is checked, and numericUpDown6 sends LOW_POWER frames only
        /// in that state as well.
        /// </summary>
        private void checkBox13_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox13.CheckState == CheckState.Checked)
                {
                    numericUpDown6.Enabled = true;
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x28;
                    dataBuf[4] = 0xFF;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    // Check byte 0x28 ^ 0xFF = 0xD7.
                    mySerialPort.Write(dataBuf, 0, 10);
                }
                else
                {
                    numericUpDown6.Enabled = false;
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x28;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region numericUpDown6_ValueChanged()
        /// <summary>
        /// Range 0..16800 in steps of 100, so Convert.ToInt16 never overflows. Example: 10800 =
        /// 0x2A30 goes out as 2A 30 with check byte 0x1D ^ 0x2A ^ 0x30 = 0x07. While checkBox13 is
        /// cleared nothing is sent, and changes made then are not sent later.
        /// </summary>
        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox13.CheckState == CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte[] tempBuf = new Byte[2];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[3] = (Byte)SerialProtocolSetting.LOW_POWER;
                    tempBuf = BitConverter.GetBytes(Convert.ToInt16(numericUpDown6.Value));
                    dataBuf[5] = tempBuf[0];
                    dataBuf[4] = tempBuf[1];

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region button8_Click()
        /// <summary>
        /// Group 0xF0, command 0x0E, no payload; the check byte is 0xFE. It is written without
        /// checking the port state.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                Byte[] dataBuf = new Byte[10];
                Byte Sum = 0;
                dataBuf[0] = 0x55;
                dataBuf[1] = 0xaa;
                dataBuf[2] = 0x00;
                dataBuf[3] = 0x00;
                dataBuf[4] = 0x00;
                dataBuf[5] = 0x00;
                dataBuf[6] = 0x00;
                dataBuf[7] = 0x00;
                dataBuf[8] = 0x00;

                dataBuf[2] = 0xF0;
                dataBuf[3] = 0x0E;

                for (Byte i = 2; i < 9; i++)
                {
                    Sum ^= dataBuf[i];
                }
                dataBuf[9] = Sum;
                mySerialPort.Write(dataBuf, 0, 10);
            }
            catch { }
        }
        #endregion

        #region radioButton3_CheckedChanged()
        /// <summary>
        /// radioButton3 and radioButton4 share groupBox6 and send command 0x29, with 0x00 for
        /// radioButton3 and 0xFF for radioButton4. Only the newly checked button sends, so a switch
        /// produces one frame.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton3.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x29;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region radioButton4_CheckedChanged()
        /// <summary>
        /// The 0xFF payload matches status bit 0x40, which selects this button when set.
        /// InitializeComponent checks this button before attaching the handler, so nothing is sent
        /// at startup.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton4.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x29;
                    dataBuf[4] = 0xFF;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region checkBox1_CheckedChanged()
        /// <summary>
        /// Sends CH1_DIR with 0x00 when checked (check byte 0x04) and 0xFF when cleared (check byte
        /// 0xFB). A set bit 0x01 in RCDirectionFlag clears this box, which sends the 0xFF frame.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox1.CheckState == CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = (Byte)SerialProtocolSetting.CH1_DIR;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
                else
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = (Byte)SerialProtocolSetting.CH1_DIR;
                    dataBuf[4] = 0xFF;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region checkBox2_CheckedChanged()
        /// <summary>
        /// Same pattern as checkBox1, for CH2_DIR (0x05) and RCDirectionFlag bit 0x02.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox2.CheckState == CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = (Byte)SerialProtocolSetting.CH2_DIR;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
                else
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = (Byte)SerialProtocolSetting.CH2_DIR;
                    dataBuf[4] = 0xFF;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region checkBox3_CheckedChanged()
        /// <summary>
        /// Same pattern, for CH3_DIR (0x06) and RCDirectionFlag bit 0x04.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox3.CheckState == CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = (Byte)SerialProtocolSetting.CH3_DIR;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
                else
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = (Byte)SerialProtocolSetting.CH3_DIR;
                    dataBuf[4] = 0xFF;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region checkBox4_CheckedChanged()
        /// <summary>
        /// Same pattern, for CH4_DIR (0x07) and RCDirectionFlag bit 0x08.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox4.CheckState == CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = (Byte)SerialProtocolSetting.CH4_DIR;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
                else
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = (Byte)SerialProtocolSetting.CH4_DIR;
                    dataBuf[4] = 0xFF;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region checkBox7_CheckedChanged()
        /// <summary>
        /// Same pattern, for CH7_DIR (0x0A) and RCDirectionFlag bit 0x40.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox7.CheckState == CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = (Byte)SerialProtocolSetting.CH7_DIR;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
                else
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = (Byte)SerialProtocolSetting.CH7_DIR;
                    dataBuf[4] = 0xFF;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region radioButton1_CheckedChanged()
        /// <summary>
        /// radioButton1 and radioButton2 share groupBox4 and send command 0x27 with payload 0x00
        /// and 0x01 respectively, not the 0x00/0xFF pair used elsewhere. On read, the status
        /// patterns 0x3C and 0x38 select them. radioButton1 is checked before its handler is
        /// attached, so startup sends nothing.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x27;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region radioButton2_CheckedChanged()
        /// <summary>
        /// Check byte 0x27 ^ 0x01 = 0x26.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton2.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x27;
                    dataBuf[4] = 0x01;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region checkBox14_CheckedChanged()
        /// <summary>
        /// Command 0x2A, with 0xFF when checked and 0x00 when cleared. Status bit 0x80 drives this
        /// box.
        /// </summary>
        private void checkBox14_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox14.CheckState == CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x2A;
                    dataBuf[4] = 0xFF;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
                else
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x2A;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region checkBox15_CheckedChanged()
        /// <summary>
        /// Command 0x2B with the same payloads. Status bit 0x100 drives this box.
        /// </summary>
        private void checkBox15_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox15.CheckState == CheckState.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x2B;
                    dataBuf[4] = 0xFF;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
                else
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x2B;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region radioButton5_CheckedChanged()
        /// <summary>
        /// radioButton5 and radioButton6 sit directly on tabPage3, so they form one group. This
        /// button sends command 0x2C with 0x00.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton5.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x2C;
                    dataBuf[4] = 0x00;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region radioButton6_CheckedChanged()
        /// <summary>
        /// Sends 0xFF. Status bit 0x400 selects this button. InitializeComponent checks it before
        /// attaching the handler, so nothing is sent at startup.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton6.Checked)
                {
                    Byte[] dataBuf = new Byte[10];
                    Byte Sum = 0;
                    dataBuf[0] = 0x55;
                    dataBuf[1] = 0xaa;
                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x00;
                    dataBuf[4] = 0x00;
                    dataBuf[5] = 0x00;
                    dataBuf[6] = 0x00;
                    dataBuf[7] = 0x00;
                    dataBuf[8] = 0x00;

                    dataBuf[2] = 0x00;
                    dataBuf[3] = 0x2C;
                    dataBuf[4] = 0xFF;

                    for (Byte i = 2; i < 9; i++)
                    {
                        Sum ^= dataBuf[i];
                    }
                    dataBuf[9] = Sum;
                    mySerialPort.Write(dataBuf, 0, 10);
                }
            }
            catch { }
        }
        #endregion

        #region button9_Click()
        /// <summary>
        /// Sends the same frame as button4_Click: group 0xF0, command 0x0F, check byte 0xFF. The
        /// button sits on the form itself, outside the tabs, and writes without checking the port
        /// state.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                Byte[] dataBuf = new Byte[10];
                Byte Sum = 0;
                dataBuf[0] = 0x55;
                dataBuf[1] = 0xaa;
                dataBuf[2] = 0x00;
                dataBuf[3] = 0x00;
                dataBuf[4] = 0x00;
                dataBuf[5] = 0x00;
                dataBuf[6] = 0x00;
                dataBuf[7] = 0x00;
                dataBuf[8] = 0x00;

                dataBuf[2] = 0xF0;
                dataBuf[3] = 0x0F;

                for (Byte i = 2; i < 9; i++)
                {
                    Sum ^= dataBuf[i];
                }
                dataBuf[9] = Sum;
                mySerialPort.Write(dataBuf, 0, 10);
            }
            catch { }
        }
        #endregion

    }
}
