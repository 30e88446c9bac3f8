/*
 * Drives the configuration form through Harness as if a device sat on the port. Each test opens a
 * pseudo-terminal, writes 50-byte frames at the form's end and reads back the form's 10-byte
 * commands and its visible state. Harness.Send sets the start byte, the type at byte 2 and the
 * mode at byte 35, lets a fill action write the payload, then adds the check byte. Expect takes
 * commands strictly in order, so an extra command the form sends makes the next Expect fail.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace ZNS1002.Tests
{
    /// <summary>
    /// The port and what the device sends, through the form joined to a pseudo-terminal.
    /// </summary>
    public class DeviceFrameTests
    {
        /// <summary>
        /// Writes in BitConverter's byte order, low byte first on little-endian machines, as the
        /// device's frames carry numbers; commands to the device go high byte first instead.
        /// </summary>
        static void Put(byte[] frame, int offset, short value)
        {
            BitConverter.GetBytes(value).CopyTo(frame, offset);
        }

        /// <summary>
        /// Fills a type-2 payload with offsets counted from byte 3. Flags 0x2BB set 0x02, the 0x38
        /// form, 0x80 and 0x200, and leave 0x40 and 0x400 clear; reverse bits 0x41 mark channels 1
        /// and 7.
        /// </summary>
        static void Configuration(byte[] frame)
        {
            Put(frame, 3, 0x01 | 0x02 | 0x38 | 0x80 | 0x200);
            frame[3 + 2] = 0x41;
            Put(frame, 3 + 11, 10500);
            Put(frame, 3 + 15, -300);
            Put(frame, 3 + 17, 200);
            Put(frame, 3 + 19, -10);
            Put(frame, 3 + 21, 15);
            frame[3 + 23] = 5;
            Put(frame, 3 + 24, 123);
        }

        [Fact]
        public void ConnectOpensTheChosenPortAndCloses()
        {
            using (Harness harness = new Harness())
            {
                Button open = harness.Get<Button>("buttonOpen");
                harness.Get<ComboBox>("comboPort").Text = "/dev/no-such-port";
                open.PerformClick();
                // A port that cannot be opened gives one message box and leaves the button showing
                // its open text.
                harness.Pump(() => harness.Messages.Count == 1);
                Assert.Equal(Harness.Text("StrSerialInvalidPort"), harness.Messages[0]);
                Assert.Equal(Harness.Text("StrOpen"), open.Text);

                // Harness.Open also takes the READ_CONF command the form sends on connecting.
                harness.Open();
                Assert.Equal(Harness.Text("StrClose"), open.Text);
                open.PerformClick();
                Assert.Equal(Harness.Text("StrOpen"), open.Text);
            }
        }

        [Fact]
        public void ConfigurationFrameSetsTheSettingsAndVersion()
        {
            using (Harness harness = new Harness())
            {
                harness.Open();
                harness.Send(0x02, 0x00, Configuration);
                // Waits on the version item, 123 shown as 1.23, because the frame is read
                // asynchronously; the later checks read the same frame.
                harness.Pump(() => harness.Get<StatusStrip>("statusStrip1").Items[2].Text == Harness.Text("StrFirmwareVersion") + "1.23");
                Assert.True(harness.Get<CheckBox>("checkBox11").Checked);
                Assert.False(harness.Get<CheckBox>("checkBox9").Checked);
                Assert.True(harness.Get<RadioButton>("radioButton2").Checked);
                Assert.True(harness.Get<RadioButton>("radioButton3").Checked);
                Assert.True(harness.Get<CheckBox>("checkBox14").Checked);
                Assert.False(harness.Get<CheckBox>("checkBox15").Checked);
                Assert.True(harness.Get<CheckBox>("checkBox13").Checked);
                Assert.True(harness.Get<RadioButton>("radioButton5").Checked);
                // A set reverse bit shows as a cleared box, so 0x41 clears boxes 1 and 7 only.
                Assert.Equal(new[] { false, true, true, true, true, true, false, true },
                    Enumerable.Range(1, 8).Select(n => harness.Get<CheckBox>("checkBox" + n).Checked));
                // Neutrals, offsets, pitch lock and low battery land in numericUpDown1 to 6 in
                // that order.
                Assert.Equal(new decimal[] { -300, 200, -10, 15, 5, 10500 },
                    Enumerable.Range(1, 6).Select(n => harness.Get<NumericUpDown>("numericUpDown" + n).Value));
            }
        }

        [Fact]
        public void FrameWithWrongCheckChangesNothing()
        {
            using (Harness harness = new Harness())
            {
                harness.Open();
                // XOR with 0x5A makes byte 49 differ from the XOR of bytes 2 to 48, so the form is
                // expected to drop the whole frame and answer nothing.
                harness.Send(0x02, 0x00, Configuration, goodCheck: false);
                harness.PumpFor(500);
                Assert.False(harness.Get<CheckBox>("checkBox14").Checked);
                Assert.Equal(0, harness.Get<NumericUpDown>("numericUpDown1").Value);
                Assert.Equal(0, harness.Get<ListBox>("listBox1").Items.Count);
                harness.ExpectNothing();
            }
        }

        [Fact]
        public void TelemetryShowsAttitudeChannelsAndGraph()
        {
            using (Harness harness = new Harness())
            {
                harness.Open();
                Action<byte[]> telemetry = frame =>
                {
                    BitConverter.GetBytes(12.5f).CopyTo(frame, 3);
                    BitConverter.GetBytes(-30.25f).CopyTo(frame, 7);
                    BitConverter.GetBytes(200f).CopyTo(frame, 11);
                    short[] channels = { 1100, 1500, 800, 1000, 1128, 872, 1001, 999 };
                    for (int i = 0; i < 8; i++)
                    {
                        Put(frame, 15 + 2 * i, channels[i]);
                    }
                };
                ListBox list = harness.Get<ListBox>("listBox1");
                // Out of debug mode, the frame is not read as telemetry: the form asks for the configuration.
                harness.Send(0x01, 0x00, telemetry);
                harness.Expect(0x00, 0x01);
                Assert.Equal(Harness.Text("StrPitchAngle") + "0", list.Items[0]);

                harness.Send(0x01, 0x01, telemetry);
                harness.Pump(() => list.Items[0].ToString() == Harness.Text("StrPitchAngle") + "12.5");
                Assert.Equal(Harness.Text("StrRollAngle") + "-30.25", list.Items[1]);
                // Yaw sent as 200 is expected as 180.
                Assert.Equal(Harness.Text("StrYawAngle") + "180", list.Items[2]);
                // Each expected value is the reading minus 1000, held to -128..128: 1500 gives
                // 128, 800 gives -128, 999 gives -1.
                int[] shown = { 100, 128, -128, 0, 128, -128, 1, -1 };
                Assert.Equal(shown, Enumerable.Range(1, 8).Select(n => harness.Get<TrackBar>("trackBar" + n).Value));
                Assert.Equal(shown.Select(value => value.ToString()), Enumerable.Range(1, 8).Select(n => harness.Get<TextBox>("textBox" + n).Text));

                CurveList curves = harness.Get<ZedGraphControl>("zedGraphControl1").GraphPane.CurveList;
                int points = curves[0].Points.Count;
                // Waits for three more points so each curve's last point comes after the frame;
                // the three curves carry pitch, roll and yaw.
                harness.Pump(() => curves[0].Points.Count >= points + 3);
                Assert.Equal(new[] { 12.5, -30.25, 180 }, curves.Select(curve => curve.Points[curve.Points.Count - 1].Y));
            }
        }

        [Fact]
        public void ImuCalibrationSendsCalibAndTellsTheEndOnce()
        {
            using (Harness harness = new Harness())
            {
                harness.Open();
                Button button2 = harness.Get<Button>("button2");
                button2.PerformClick();
                harness.Expect(0x00, 0x26);
                Assert.Equal(Harness.Text("StrIMUCalibrating"), button2.Text);

                // A type-3 frame ends the calibration with one message and puts the button back to
                // its resource text.
                harness.Send(0x03, 0x01, frame => { });
                harness.Pump(() => harness.Messages.Count == 1);
                Assert.Equal(Harness.Text("StrIMUFinishedTip"), harness.Messages[0]);
                Assert.Equal(Harness.Text("button2.Text"), button2.Text);
                // A second type-3 frame after the end must not raise another message.
                harness.Send(0x03, 0x01, frame => { });
                harness.PumpFor(500);
                Assert.Single(harness.Messages);
            }
        }

        [Fact]
        public void RcCalibrationStartsAndStops()
        {
            using (Harness harness = new Harness())
            {
                Button button1 = harness.Get<Button>("button1");
                // Without an open port the click only shows a message and sends nothing.
                button1.PerformClick();
                harness.Pump(() => harness.Messages.Count == 1);
                Assert.Equal(Harness.Text("StrSerialOpenPortFirstly"), harness.Messages[0]);

                harness.Open();
                button1.PerformClick();
                harness.Expect(0x00, 0x02);
                // The button toggles: the first click sends 0x02 and shows the stop text, the next
                // sends 0x03.
                Assert.Equal(Harness.Text("StrRCStopCalibration"), button1.Text);
                button1.PerformClick();
                harness.Expect(0x00, 0x03);
                Assert.Equal(Harness.Text("button1.Text"), button1.Text);
            }
        }
    }
}
