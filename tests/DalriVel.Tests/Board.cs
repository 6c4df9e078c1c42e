using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalriVel;
using TordaDor;

namespace DalriVel.Tests
{
    /// <summary>
    /// A real Form_base, shown, with 送受信ログ on: what it sends is read from textBox_log, and a
    /// reply is fed through add_data and r_message_rest as serialPort1_DataReceived does.
    /// </summary>
    public sealed class Board : IDisposable
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        public readonly Form_base Form = new Form_base();

        public Board()
        {
            Form.Show();
            Get<CheckBox>("checkBox_log").Checked = true;
        }

        public T Get<T>(string name) { return Get<T>(Form, name); }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
        }

        /// <summary>Clicks a button of this window or of a window it owns.</summary>
        public static void Click(object owner, string name) { Get<Button>(owner, name).PerformClick(); }

        public void Click(string name) { Click(Form, name); }

        public SysaTro_CMD_GEN Cmd { get { return Form.get_SysaTro_CMD_GEN(); } }

        /// <summary>The frames sent since the last call, one string of hex bytes each.</summary>
        public string[] Sent()
        {
            TextBox log = Get<TextBox>("textBox_log");
            string[] sent = log.Lines.Where(l => l.StartsWith("> ")).Select(l => l.Substring(2).Trim()).ToArray();
            log.Text = "";
            return sent;
        }

        /// <summary>Feeds one frame as the board sends it, closing any message box it opens.</summary>
        public void Receive(params byte[] frame)
        {
            Cmd.add_data(frame);
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) { f.Close(); }
            };
            closer.Start();
            typeof(Form_base).GetMethod("r_message_rest", Hidden).Invoke(Form, new object[] { "" });
            closer.Stop();
            closer.Dispose();
        }

        /// <summary>A servo-data reply for the full read: ff 64 len id 00, the image, xor.</summary>
        public static byte[] ServoReply(byte id, byte[] image)
        {
            return Frame('d', new byte[] { id, 0 }.Concat(image).ToArray());
        }

        /// <summary>A reply frame without UID: ff op len data xor.</summary>
        public static byte[] Frame(char op, params byte[] data)
        {
            byte[] f = new byte[] { 0xff, (byte)op, (byte)(data.Length + 4) }.Concat(data).Concat(new byte[1]).ToArray();
            f[f.Length - 1] = (byte)f.Take(f.Length - 1).Aggregate(0, (x, b) => x ^ b);
            return f;
        }

        public void Dispose() { Form.Dispose(); }
    }
}
