/*
 * Changes each setting and motor control on the form, with a pseudo-terminal open through Harness,
 * and checks the exact 10-byte command that results: group, command and two payload bytes, with
 * bytes 6 to 8 zero and byte 9 their XOR. Two-byte values are checked high byte first. Because
 * Expect takes commands strictly in order, an extra or missing command shows as a mismatch at the
 * next Expect, and ExpectNothing checks that a change sent none.
 */
using System.Windows.Forms;
using Xunit;

namespace ZNS1002.Tests
{
    /// <summary>
    /// The settings and motor commands, checked as the exact frames that reach the far end.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void ChannelReverseBoxesSendTheirDirection()
        {
            using (Harness harness = new Harness())
            {
                harness.Open();
                // A checked reverse box sends 0x00 and a cleared one 0xFF; channel 7 uses command
                // 0x0A.
                Toggle(harness, 1, 0x04, 0x00, 0xFF);
                Toggle(harness, 2, 0x05, 0x00, 0xFF);
                Toggle(harness, 3, 0x06, 0x00, 0xFF);
                Toggle(harness, 4, 0x07, 0x00, 0xFF);
                Toggle(harness, 7, 0x0A, 0x00, 0xFF);
            }
        }

        /// <summary>Ticks a check box, then clears it, and takes the frame each sends.</summary>
        static void Toggle(Harness harness, int number, byte command, byte whenChecked, byte whenCleared)
        {
            CheckBox checkBox = harness.Get<CheckBox>("checkBox" + number);
            // Setting Checked raises CheckedChanged, so each change sends its command without a
            // click.
            checkBox.Checked = true;
            harness.Expect(0x00, command, whenChecked);
            checkBox.Checked = false;
            harness.Expect(0x00, command, whenCleared);
        }

        [Fact]
        public void MotorTestDrivesEachMotorOrAllAndStops()
        {
            using (Harness harness = new Harness())
            {
                harness.Get<TabControl>("tabControl1").SelectedTab = harness.Get<TabPage>("tabPage3");
                CheckBox enable = harness.Get<CheckBox>("checkBox10");
                GroupBox motors = harness.Get<GroupBox>("groupBox3");
                enable.Checked = true;
                // Enabling motors with no port open gives a message and leaves the motor group
                // disabled.
                harness.Pump(() => harness.Messages.Count == 1);
                Assert.Equal(Harness.Text("StrSerialOpenPortFirstly"), harness.Messages[0]);
                Assert.False(motors.Enabled);

                harness.Open();
                // Clearing and ticking again runs the enable handler once more, now with the port
                // open.
                enable.Checked = false;
                enable.Checked = true;
                Assert.True(motors.Enabled);
                for (int motor = 0; motor < 4; motor++)
                {
                    harness.Get<TrackBar>("trackBar" + (9 + motor)).Value = 50 + motor;
                    // Setting Value does not raise Scroll, so the protected OnScroll is called
                    // through Raise, as a user's drag would.
                    harness.Raise("trackBar" + (9 + motor), "OnScroll");
                    // Motor n, counted from 0, sends 0x15 + n with the bar value: trackBar11 at 52
                    // sends 0x17 with 52.
                    harness.Expect(0x00, (byte)(0x15 + motor), (byte)(50 + motor));
                }
                harness.Get<CheckBox>("checkBox12").Checked = true;
                harness.Expect(0x00, 0x1F, 0xFF);
                harness.Get<TrackBar>("trackBar10").Value = 200;
                harness.Raise("trackBar10", "OnScroll");
                // With motors driven together one bar sends a single 0x1B for all and the form
                // moves all four bars to 200; no per-motor commands follow.
                harness.Expect(0x00, 0x1B, 200);
                harness.ExpectNothing();
                Assert.Equal(new[] { 200, 200, 200, 200 }, Bars(harness));

                harness.Get<Button>("button7").PerformClick();
                harness.Expect(0x00, 0x1C);
                Assert.Equal(new[] { 0, 0, 0, 0 }, Bars(harness));

                enable.Checked = false;
                Assert.False(motors.Enabled);
                // Value is set without Raise, so nothing is sent; the stop click while disabled
                // shows a message, still returns the bars to 0 and sends nothing.
                harness.Get<TrackBar>("trackBar9").Value = 10;
                harness.Get<Button>("button7").PerformClick();
                harness.Pump(() => harness.Messages.Count == 2);
                Assert.Equal(Harness.Text("StrEnableMotorFirstly"), harness.Messages[1]);
                Assert.Equal(new[] { 0, 0, 0, 0 }, Bars(harness));
                harness.ExpectNothing();
            }
        }

        static int[] Bars(Harness harness)
        {
            int[] values = new int[4];
            for (int i = 0; i < 4; i++)
            {
                values[i] = harness.Get<TrackBar>("trackBar" + (9 + i)).Value;
            }
            return values;
        }

        [Fact]
        public void GimbalSettingsSendHighByteFirst()
        {
            using (Harness harness = new Harness())
            {
                harness.Open();
                harness.Get<CheckBox>("checkBox11").Checked = true;
                // Ticking checkBox11 enables the gimbal group and sends no command, since the next
                // command taken is 0x21.
                Assert.True(harness.Get<GroupBox>("groupBox2").Enabled);
                harness.Get<NumericUpDown>("numericUpDown1").Value = -300;
                // -300 is 0xFED4 in two's complement, sent as 0xFE then 0xD4; likewise 300 is
                // 0x012C and -10 is 0xFFF6.
                harness.Expect(0x00, 0x21, 0xFE, 0xD4);
                harness.Get<NumericUpDown>("numericUpDown2").Value = 300;
                harness.Expect(0x00, 0x22, 0x01, 0x2C);
                harness.Get<NumericUpDown>("numericUpDown3").Value = -10;
                harness.Expect(0x00, 0x23, 0xFF, 0xF6);
                harness.Get<NumericUpDown>("numericUpDown4").Value = 15;
                harness.Expect(0x00, 0x24, 0x00, 0x0F);

                CheckBox flatLock = harness.Get<CheckBox>("checkBox9");
                flatLock.Checked = true;
                // Flat lock is inverted: checked sends 0x00 and enables the pitch lock box,
                // cleared sends 0xFF.
                harness.Expect(0x00, 0x20, 0x00);
                Assert.True(harness.Get<NumericUpDown>("numericUpDown5").Enabled);
                flatLock.Checked = false;
                harness.Expect(0x00, 0x20, 0xFF);
                harness.Get<NumericUpDown>("numericUpDown5").Value = -5;
                // Pitch lock is one signed byte, so -5 goes as 0xFB.
                harness.Expect(0x00, 0x25, 0xFB);
            }
        }

        [Fact]
        public void OtherSettingsSendTheirOptions()
        {
            using (Harness harness = new Harness())
            {
                harness.Open();
                harness.Get<RadioButton>("radioButton2").Checked = true;
                // Each radio pair shares one command and only the newly checked button sends: 0x27
                // takes 0x01 or 0x00, while 0x29 and 0x2C take 0x00 for the odd button and 0xFF
                // for the even one.
                harness.Expect(0x00, 0x27, 0x01);
                harness.Get<RadioButton>("radioButton1").Checked = true;
                harness.Expect(0x00, 0x27, 0x00);
                harness.Get<RadioButton>("radioButton3").Checked = true;
                harness.Expect(0x00, 0x29, 0x00);
                harness.Get<RadioButton>("radioButton4").Checked = true;
                harness.Expect(0x00, 0x29, 0xFF);
                harness.Get<RadioButton>("radioButton5").Checked = true;
                harness.Expect(0x00, 0x2C, 0x00);
                harness.Get<RadioButton>("radioButton6").Checked = true;
                harness.Expect(0x00, 0x2C, 0xFF);

                NumericUpDown lowBattery = harness.Get<NumericUpDown>("numericUpDown6");
                CheckBox alarm = harness.Get<CheckBox>("checkBox13");
                lowBattery.Value = 10000;
                // With the alarm off, a low-battery change sends nothing.
                harness.ExpectNothing();
                alarm.Checked = true;
                harness.Expect(0x00, 0x28, 0xFF);
                Assert.True(lowBattery.Enabled);
                lowBattery.Value = 10800;
                // 10800 is 0x2A30, sent high byte first.
                harness.Expect(0x00, 0x1D, 0x2A, 0x30);
                alarm.Checked = false;
                harness.Expect(0x00, 0x28, 0x00);
                Assert.False(lowBattery.Enabled);

                // These two boxes send 0xFF when checked, the opposite of the reverse boxes.
                Toggle(harness, 14, 0x2A, 0xFF, 0x00);
                Toggle(harness, 15, 0x2B, 0xFF, 0x00);
            }
        }

        [Fact]
        public void FactoryButtonsSendGroupF0Commands()
        {
            using (Harness harness = new Harness())
            {
                harness.Open();
                harness.Get<Button>("button8").PerformClick();
                // The factory buttons use group 0xF0 with commands 0x0E and 0x0F and an empty
                // payload.
                harness.Expect(0xF0, 0x0E);
                harness.Get<Button>("button9").PerformClick();
                harness.Expect(0xF0, 0x0F);
            }
        }
    }
}
