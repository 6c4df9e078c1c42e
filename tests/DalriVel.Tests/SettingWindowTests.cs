/*
 * Tests the settings window and CSV files against one list of 24 setting values, one per index.
 * Reading sends a 'g' frame that names indexes 00 to 17 and fills the window's controls from the
 * reply. Writing sends an 's' frame of index and value pairs for all 24 and updates the current
 * settings held by the command generator.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TordaDor;
using Xunit;

namespace DalriVel.Tests
{
    public class SettingWindowTests
    {
        /// <summary>
        /// Holds one value per setting index, 0 to 23, in the order of vid_controls.
        /// </summary>
        static readonly byte[] Values = { 3, 3, 2, 8, 0, 1, 0x13, 0x88, 1, 1, 2, 3, 0, 30, 5, 1, 1, 0, 1, 2, 1, 2, 1, 0 };

        static byte[] Shown(Form_setting form)
        {
            // Turns each control into a byte, combo boxes through SelectedValue and numeric boxes
            // through Value, so the result lines up with Values.
            return Board.Get<Control[]>(form, "vid_controls").Select(c => c is ComboBox
                ? Convert.ToByte(((ComboBox)c).SelectedValue) : (byte)((NumericUpDown)c).Value).ToArray();
        }

        [Fact]
        public void Read_asks_for_every_setting_and_the_reply_is_shown()
        {
            using (Board b = new Board())
            {
                b.Click("button_フォーム呼び出し");
                Form_setting setting = b.Get<Form_setting>("setting_form");
                Board.Click(setting, "button_read");
                // The length 0x1c is 4 framing bytes plus the 24 indexes.
                Assert.Equal(new[] { "ff 67 1c 00 01 02 03 04 05 06 07 08 09 0a 0b 0c 0d 0e 0f 10 11 12 13 14 15 16 17 84" }, b.Sent());

                b.Receive(Board.Frame('g', Values));
                Assert.Equal(Values, Shown(setting));
            }
        }

        [Fact]
        public void Write_sends_every_setting_with_the_change()
        {
            using (Board b = new Board())
            {
                b.Click("button_フォーム呼び出し");
                Form_setting setting = b.Get<Form_setting>("setting_form");
                b.Receive(Board.Frame('g', Values));
                Board.Get<NumericUpDown>(setting, "numericUpDown_Theta_Th").Value = 40;
                Board.Get<ComboBox>(setting, "comboBox_Robot_Model").SelectedValue = "2";
                Board.Click(setting, "button_write");

                // Only settings 13 and 22 change, and every other pair goes out as it was read.
                byte[] written = (byte[])Values.Clone();
                written[13] = 40;
                written[22] = 2;
                byte[] pairs = written.SelectMany((v, i) => new[] { (byte)i, v }).ToArray();
                Assert.Equal(new[] { string.Join(" ", Board.Frame('s', pairs).Select(x => x.ToString("x2"))) }, b.Sent());
                // The written values also become the current settings.
                Assert.Equal(written, (byte[])b.Cmd.get_now_setting_data());
            }
        }

        [Fact]
        public void Csv_written_reads_back_the_same_values()
        {
            string path = Path.GetTempFileName();
            try
            {
                Setting_data_list list = new Setting_data_list();
                list.data.set(Values);
                // The values are written by Setting_data_list and read back by SysaTro_CMD_GEN.
                list.csv_writer(path);
                SysaTro_CMD_GEN cmd = new SysaTro_CMD_GEN();
                cmd.csv_reader(path);
                Assert.Equal(Values, (byte[])cmd.get_csv_setting_data());
            }
            finally
            {
                // The temp file is deleted in finally, even when an assertion fails.
                File.Delete(path);
            }
        }
    }
}
