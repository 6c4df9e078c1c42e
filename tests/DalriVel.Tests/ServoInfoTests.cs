/*
 * Checks how servo data is read and shown. Changing the ID on the motor state window asks the
 * servo for its data, and the 54-byte image in the reply is shown as text lines. A second fact
 * runs a SERVO_PROP through svm_to_protocol_bytes and set_packet and compares the byte forms.
 * Signed values travel as 14-bit two's complement split into 7-bit halves, low half first, each
 * shifted left one bit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TordaDor;
using Xunit;

namespace DalriVel.Tests
{
    public class ServoInfoTests
    {
        [Fact]
        public void Servo_id_change_asks_for_the_servo_and_the_reply_is_shown()
        {
            using (Board b = new Board())
            {
                b.Click("button1");
                Form_motorstate motor = b.Get<Form_motorstate>("motor_form");
                Board.Get<NumericUpDown>(motor, "numericUpDown_servoID").Value = 2;
                // The request names servo 2, start address 00 and 0x36, the 54 bytes the image
                // holds.
                Assert.Equal(new[] { "ff 64 07 02 00 36 a8" }, b.Sent());

                // ram_pres_pos 123, rom_cw_agl_lmt -1500 in wire form, rom_damper 16.
                byte[] image = new byte[54];
                // Byte 2 holds the ID. Bytes 3-4 hold -1500: 16384-1500 = 14884, whose low part
                // 0x24 becomes 48 and high part 116 becomes e8.
                image[2] = 2;
                image[3] = 0x48; image[4] = 0xe8;
                image[7] = 16;
                image[19] = 0xf6; image[20] = 0x00;
                b.Receive(Board.ServoReply(2, image));

                string[] lines = Board.Get<TextBox>(motor, "textBox_servo_data").Lines;
                Assert.Equal(37, lines.Length);
                Assert.Equal(new[] { "2", "-1500", "16", "123" }, new[] { lines[1], lines[2], lines[4], lines[14] });
            }
        }

        [Fact]
        public void Protocol_bytes_read_back_through_set_packet()
        {
            SERVO_PROP sent = new SERVO_PROP
            {
                rom_model_num = 1025, rom_cw_agl_lmt = -1500, rom_ccw_agl_lmt = 1500, ram_goal_pos = -5,
                ram_goal_tim = 1, ram_pres_pos = 300, ram_pres_temp = 45, rom_damper = 16, agl_ofset = 7, servo_type = 1
            };
            byte[] image = new SysaTro_CMD_GEN().svm_to_protocol_bytes(sent);
            // The wire form that conv_angle writes: 300 travels as 58 04.
            Assert.Equal(new byte[] { 0x58, 0x04 }, image.Skip(19).Take(2));

            SERVO_PROP read = new SERVO_PROP();
            // set_packet gets the image with two bytes in front of it and four zero bytes after
            // it. Reading it back must give the same bytes as the SERVO_PROP it came from.
            read.set_packet(new byte[] { 1, 0 }.Concat(image).Concat(new byte[4]).ToArray());
            Assert.Equal((byte[])sent, (byte[])read);
        }
    }
}
