/*
 * Checks the GR01 window end to end on a shown Form_base: the check click must send a joint-state
 * request, the 'j' reply fills one row per ID, and a servo-data reply fills only that servo's row.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalriVel.Tests
{
    public class GR01WindowTests
    {
        [Fact]
        public void Check_lists_the_connected_servos_and_fills_a_row_from_servo_data()
        {
            using (Board b = new Board())
            {
                b.Click("button_GR01");
                Form_GR01 gr01 = b.Get<Form_GR01>("gr01_form");
                Board.Click(gr01, "button_check");
                // 0x6a is 'j' and 04 is the frame length; the last byte, 91, is ff xor 6a xor 04.
                Assert.Equal(new[] { "ff 6a 04 91" }, b.Sent());

                b.Receive(Board.Frame('j', 1, 2, 5));
                ListView joints = Board.Get<ListView>(gr01, "listView_joint");
                Assert.Equal(new[] { "1", "2", "5" }, joints.Items.Cast<ListViewItem>().Select(i => i.Text));

                byte[] image = new byte[54];
                // Offset 19 is the low byte of ram_pres_pos. In the wire form, f6 00 shifts back
                // to 123, which the second column shows as 12.3 for ID 2. Rows 1 and 5 got no
                // servo-data reply, so they keep "-".
                image[19] = 0xf6;
                b.Receive(Board.ServoReply(2, image));
                Assert.Equal(new[] { "-", "12.3", "-" }, joints.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            }
        }
    }
}
