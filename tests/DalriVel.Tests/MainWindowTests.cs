/*
 * Drives the main window through the Board helper: each fact sets controls or clicks buttons by
 * field name, then checks the frames sent as hex text, the state of the controls, or how reply
 * bytes fed in with Receive are shown. Every expected frame starts with ff, then the command byte,
 * a length that counts every byte of the frame, the data, and a last byte equal to the XOR of all
 * bytes before it (ff^61^04 = 9a). Sent() returns only the frames sent since its last call, so a
 * bare call throws away earlier ones.
 */
using System.Linq;
using System.Windows.Forms;
using TordaDor;
using Xunit;

namespace DalriVel.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Connect_lists_the_rates_and_does_nothing_without_a_port()
        {
            using (Board b = new Board())
            {
                // ComboBox has no public way to raise DropDown, so OnDropDown is called through
                // reflection, and the rate list is checked right after it.
                ComboBox rates = b.Get<ComboBox>("comboBox_baudrate");
                typeof(ComboBox).GetMethod("OnDropDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(rates, new object[] { System.EventArgs.Empty });
                Assert.Equal(new[] { "115200", "9600", "57600", "1000000" }, rates.Items.Cast<string>());

                // A rate is chosen but no port name is, so connecting must leave serialPort1
                // closed and send nothing.
                rates.Text = "115200";
                b.Click("button_接続");
                Assert.False(b.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
                Assert.Empty(b.Sent());
            }
        }

        [Fact]
        public void Servo_angle_is_bound_through_data_and_sent_in_tenths()
        {
            using (Board b = new Board())
            {
                // The angle goes out as 123 tenths after ID 3. Each byte carries 7 bits shifted
                // left one, so 123 becomes f6 and the high part 00.
                b.Get<NumericUpDown>("numericUpDown_ServoID").Value = 3;
                b.Get<NumericUpDown>("numericUpDown_servoAngle").Value = 12.3m;
                Assert.Equal("ff 6f 08 02 03 f6 00 6f", b.Sent().First());

                // Mono pushes no change from Data back to the other control (stubs/SerialHost
                // does), so the test checks that the track bar writes Data.
                b.Get<TrackBar>("trackBar1").Value = 45;
                Assert.Equal(45, ((Data)b.Get<BindingSource>("bindingSource_angle").Current).Value);
            }
        }

        [Fact]
        public void Ik_is_asked_for_shown_and_sent()
        {
            using (Board b = new Board())
            {
                // The request carries 08 and then the KID from the combo box, here 2.
                b.Get<ComboBox>("comboBox_kid").SelectedValue = "2";
                b.Click("button_recieveIK");
                Assert.Equal(new[] { "ff 6b 06 08 02 98" }, b.Sent());

                // The reply selects its own KID, so 座標指示 then goes to KID 3, not KID 0.
                b.Receive(Board.Frame('k', 8, 3, 110, 80, 130));
                Assert.Equal("3", b.Get<ComboBox>("comboBox_kid").SelectedValue);
                // Each coordinate in the reply is offset by 100, so 110, 80 and 130 show as 10,
                // -20 and 30.
                Assert.Equal(new[] { 10m, -20m, 30m }, new[] { "X", "Y", "Z" }.Select(a => b.Get<NumericUpDown>("numericUpDown_IK_" + a).Value));
                // Throws away any frame the reply handling sent, so the next assertion sees only
                // the 座標指示 frame.
                b.Sent();
                b.Click("button_sendIK");
                // Coordinates go back out with the same +100 offset: 6e 50 82.
                Assert.Equal(new[] { "ff 6b 09 01 03 6e 50 82 23" }, b.Sent());

                // Changing Z sends the frame with no click. 31 becomes 83, and the checksum goes
                // from 23 to 22.
                b.Get<NumericUpDown>("numericUpDown_IK_Z").Value = 31;
                Assert.Equal(new[] { "ff 6b 09 01 03 6e 50 83 22" }, b.Sent());

                // A chunk that ends one reply and starts the next: the next one is still read.
                byte[] ik = Board.Frame('k', 8, 4, 100, 100, 100);
                // The first chunk holds a whole 'a' frame and the first three bytes of the 'k'
                // frame, and the second chunk holds the rest.
                b.Receive(Board.Frame('a', 0x80, 0x80, 0x80).Concat(ik.Take(3)).ToArray());
                b.Receive(ik.Skip(3).ToArray());
                Assert.Equal("4", b.Get<ComboBox>("comboBox_kid").SelectedValue);
            }
        }

        [Fact]
        public void Walk_sends_speed_and_turn()
        {
            using (Board b = new Board())
            {
                // Speed and turn also travel offset by 100: 20 becomes 78 (120) and -10 becomes 5a
                // (90), after 00 02.
                b.Get<NumericUpDown>("numericUpDown_WSPEED").Value = 20;
                b.Get<NumericUpDown>("numericUpDown_WTURN").Value = -10;
                b.Click("button_sendWalk");
                Assert.Equal(new[] { "ff 74 08 00 02 78 5a a3" }, b.Sent());
            }
        }

        [Fact]
        public void Acceleration_is_asked_for_shown_and_polled()
        {
            using (Board b = new Board())
            {
                b.Click("button_recieveAcc");
                Assert.Equal(new[] { "ff 61 04 9a" }, b.Sent());

                // Each axis byte is offset by 0x80 and shown signed in three digits: 0x85 gives
                // 005, 0x7b gives -005 and 0xc0 gives 064.
                b.Receive(Board.Frame('a', 0x85, 0x7b, 0xc0));
                Assert.Equal(new[] { "005", "-005", "064" }, new[] { 1, 2, 3 }.Select(i => b.Get<Label>("label_acc" + i).Text));

                // checkBox1 turns polling on and off through timer1.
                b.Get<CheckBox>("checkBox1").Checked = true;
                Assert.True(b.Get<Timer>("timer1").Enabled);
                b.Get<CheckBox>("checkBox1").Checked = false;
                Assert.False(b.Get<Timer>("timer1").Enabled);
            }
        }

        [Fact]
        public void Pwm_mode_period_and_widths()
        {
            using (Board b = new Board())
            {
                // Pin 6 is made a digital output first, so switching PWM on has an output to
                // clear. Its frames are thrown away.
                b.Get<CheckBox>("checkBox_pin6").Checked = true;
                b.Sent();
                b.Get<CheckBox>("checkBox_PWM").Checked = true;
                // Turning PWM on writes setting 5 as 1 with the 's' command and then drives pin 6
                // low. Pin 6 is unchecked, and pins 6 and 7 can no longer be used as digital pins.
                Assert.Equal(new[] { "ff 73 06 05 01 8e", "ff 69 06 06 00 96" }, b.Sent());
                Assert.False(b.Get<CheckBox>("checkBox_pin6").Checked);
                Assert.False(b.Get<CheckBox>("checkBox_pin6").Enabled || b.Get<CheckBox>("checkBox_pin7").Enabled);

                // A period of 20000 is written as settings 6 and 7 holding 13 and 88, i.e. 0x1388
                // = 5000, a quarter of it. The period also becomes the width limit of each PWM
                // pin.
                b.Get<NumericUpDown>("numericUpDown_pwm_term").Value = 20000;
                Assert.Equal(new[] { "ff 73 08 06 13 07 88 1e" }, b.Sent());
                Assert.Equal(20000m, b.Get<NumericUpDown>("numericUpDown_pwm_pin7").Maximum);

                // The width goes to pin 6 as a quarter, 376, in the 7-bit form: the low part 0x78
                // becomes f0 and the high part 2 becomes 04.
                b.Get<NumericUpDown>("numericUpDown_pwm_pin6").Value = 1504;
                Assert.Equal(new[] { "ff 70 07 06 f0 04 7a" }, b.Sent());

                // Turning PWM off writes setting 5 as 0 and unlocks the pins.
                b.Get<CheckBox>("checkBox_PWM").Checked = false;
                Assert.Equal(new[] { "ff 73 06 05 00 8f" }, b.Sent());
                Assert.True(b.Get<CheckBox>("checkBox_pin6").Enabled);
            }
        }

        [Fact]
        public void Digital_output_sets_the_io_mode_only_when_the_pin_is_not_yet_an_output()
        {
            using (Board b = new Board())
            {
                CheckBox pin4 = b.Get<CheckBox>("checkBox_pin4");
                // Setting 3 holds one bit per output pin, pin 4 at 0x08. It is written only when
                // the pin is not yet an output, while every toggle sends an 'i' frame with the pin
                // and its level.
                pin4.Checked = true;
                Assert.Equal(new[] { "ff 73 06 03 08 81", "ff 69 06 04 01 95" }, b.Sent());
                pin4.Checked = false;
                Assert.Equal(new[] { "ff 69 06 04 00 94" }, b.Sent());
                pin4.Checked = true;
                Assert.Equal(new[] { "ff 69 06 04 01 95" }, b.Sent());

                // Pin 5's bit 0x10 is added to the mask that already holds pin 4, giving 0x18.
                b.Get<CheckBox>("checkBox_pin5").Checked = true;
                Assert.Equal(new[] { "ff 73 06 03 18 91", "ff 69 06 05 01 94" }, b.Sent());
            }
        }

        [Fact]
        public void Feedback_ids_are_sorted_deduplicated_and_sent()
        {
            using (Board b = new Board())
            {
                // The ids are read as decimal numbers, sorted, cleared of duplicates and written
                // back in two digits. Each is sent as one byte, so 12 goes out as 0c.
                b.Get<TextBox>("textBox_feedback_id").Text = "5 3  5 12";
                b.Click("button_feedback_send");
                Assert.Equal("03 05 12 ", b.Get<TextBox>("textBox_feedback_id").Text);
                Assert.Equal(new[] { "ff 66 07 03 05 0c 94" }, b.Sent());

                b.Get<NumericUpDown>("numericUpDown_feedback_address").Value = 2;
                b.Get<NumericUpDown>("numericUpDown_feedback_data_len").Value = 4;
                // The read request carries the address and the data length, 02 and 04.
                b.Click("button_feedback受信");
                Assert.Equal(new[] { "ff 72 06 02 04 8d" }, b.Sent());
            }
        }

        [Fact]
        public void Free_command_is_sent_as_typed_or_completed()
        {
            using (Board b = new Board())
            {
                TextBox free = b.Get<TextBox>("textBox_freeCmd");
                // Without the checksum box, the text is sent exactly as typed.
                free.Text = "ff 6a 04 91";
                b.Click("button_free_send");
                Assert.Equal(new[] { "ff 6a 04 91" }, b.Sent());

                // With the box checked, the length and the checksum are filled in (05 and 63 here)
                // and the text is rewritten in two-digit form.
                free.Text = "ff 67 0 fe 0";
                b.Get<CheckBox>("checkBox_checksum").Checked = true;
                b.Click("button_free_send");
                Assert.Equal("ff 67 05 fe 63 ", free.Text);
                Assert.Equal(new[] { "ff 67 05 fe 63" }, b.Sent());
            }
        }

        [Fact]
        public void Compliance_and_limits_are_sent()
        {
            using (Board b = new Board())
            {
                // The frame holds the ID, then the clockwise and counterclockwise values, one byte
                // each.
                b.Get<NumericUpDown>("numericUpDown_cmp_id").Value = 2;
                b.Get<NumericUpDown>("numericUpDown_cw_cmp").Value = 5;
                b.Get<NumericUpDown>("numericUpDown_ccw_cmp").Value = 7;
                b.Click("button_cmp_send");
                Assert.Equal(new[] { "ff 63 07 02 05 07 9b" }, b.Sent());

                b.Get<NumericUpDown>("numericUpDown_lmt_id").Value = 2;
                // Limits go out in tenths as 14-bit two's complement in the 7-bit form: -905
                // becomes ee f0 and 1200 becomes 60 12.
                b.Get<NumericUpDown>("numericUpDown_cw_lmt").Value = -90.5m;
                b.Get<NumericUpDown>("numericUpDown_ccw_lmt").Value = 120;
                b.Click("button_lmt_send");
                Assert.Equal(new[] { "ff 6d 09 02 ee f0 60 12 f5" }, b.Sent());
            }
        }

        [Fact]
        public void Version_reply_is_shown_with_and_without_uid()
        {
            using (Board b = new Board())
            {
                // The version byte is shown in tenths, so 21 reads as 2.1.
                b.Click("button_version");
                Assert.Equal(new[] { "ff 67 05 fe 63" }, b.Sent());
                b.Receive(Board.Frame('g', 21));
                Assert.Equal("2.1", b.Get<TextBox>("textBox_version").Text);

                // With UID the version reply is 7 bytes long; it must not be read as settings.
                b.Get<CheckBox>("checkBox_uid").Checked = true;
                // With UID on, the reply carries two UID bytes after ff, so its length is 7, and
                // 12 shows as 1.2.
                b.Receive(0xff, 0, 0, 0x67, 7, 12, 0x93);
                Assert.Equal("1.2", b.Get<TextBox>("textBox_version").Text);
                // The stored settings must stay as 24 zero bytes.
                Assert.Equal(new byte[24], (byte[])b.Cmd.get_now_setting_data());

                // A reply with a bad checksum is dropped, and the one after it in the chunk is read.
                b.Receive(0xff, 0, 0, 0x67, 7, 13, 0x93, 0xff, 0, 0, 0x67, 7, 14, 0x91);
                b.Receive();
                Assert.Equal("1.4", b.Get<TextBox>("textBox_version").Text);
            }
        }

        [Fact]
        public void Uid_goes_into_every_frame_advances_wraps_and_resets()
        {
            using (Board b = new Board())
            {
                // With UID on, uid1 and uid2 follow ff in every frame, and the length counts them
                // (07). With auto-update on, uid2 advances after the send and wraps from 254 to 0.
                b.Get<CheckBox>("checkBox_uid").Checked = true;
                b.Get<NumericUpDown>("numericUpDown_uid1").Value = 5;
                b.Get<NumericUpDown>("numericUpDown_uid2").Value = 254;
                b.Get<CheckBox>("checkBox_uid_update").Checked = true;
                b.Click("button_version");
                Assert.Equal(new[] { "ff 05 fe 67 07 fe 9a" }, b.Sent());
                Assert.Equal(0m, b.Get<NumericUpDown>("numericUpDown_uid2").Value);

                // Turning UID off clears uid1 and unchecks auto-update, and frames go back to the
                // short form.
                b.Get<CheckBox>("checkBox_uid").Checked = false;
                Assert.Equal(0m, b.Get<NumericUpDown>("numericUpDown_uid1").Value);
                Assert.False(b.Get<CheckBox>("checkBox_uid_update").Checked);
                b.Click("button_version");
                Assert.Equal(new[] { "ff 67 05 fe 63" }, b.Sent());
            }
        }

        [Fact]
        public void Log_shows_both_directions_and_is_cleared_when_switched_off()
        {
            using (Board b = new Board())
            {
                // Sent frames are logged after '> ' and received ones after '< '.
                b.Click("button_recieveAcc");
                b.Receive(Board.Frame('a', 0x80, 0x80, 0x80));
                TextBox log = b.Get<TextBox>("textBox_log");
                Assert.Contains("> ff 61 04 9a", log.Text);
                Assert.Contains("< ", log.Text);
                // Unchecking the log box empties the log.
                b.Get<CheckBox>("checkBox_log").Checked = false;
                Assert.Equal("", log.Text);
            }
        }

        [Fact]
        public void Window_buttons_open_the_three_windows()
        {
            using (Board b = new Board())
            {
                // Each button opens its own window: the settings form, the motor state form and
                // the GR01 form.
                b.Click("button_フォーム呼び出し");
                b.Click("button1");
                b.Click("button_GR01");
                Assert.True(b.Get<Form_setting>("setting_form").Visible);
                Assert.True(b.Get<Form_motorstate>("motor_form").Visible);
                Assert.True(b.Get<Form_GR01>("gr01_form").Visible);
            }
        }
    }
}
