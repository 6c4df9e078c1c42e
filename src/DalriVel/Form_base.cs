/*
 * Drives a controller board over a serial port from one window. Each button or control loads the
 * UID pair into the shared command generator, builds a byte command with it, and passes it to
 * Serial_send_and_logging, which echoes it to the log box and writes it if the port is open.
 * Incoming bytes arrive on the serial port's own thread in serialPort1_DataReceived. They are
 * buffered in the generator and marshalled to the UI thread, where r_message_rest decodes each
 * completed frame by its command byte and updates the labels, the IK fields, servo_data and the
 * three child windows. The child windows receive this form in their constructors and reach back
 * through the public getters and serial_send_cmd. Nothing reaches the wire until the connect
 * button or SerialPort_ReOpen has opened the port; until then commands are only logged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TordaDor;
using System.IO.Ports;

namespace DalriVel
{
    public partial class Form_base : Form
    {
        /// <summary>
        /// The one generator shared by every handler and child form; it holds the UID settings, the
        /// receive buffer and the local copy of the board settings (now_setting_data_list).
        /// </summary>
        SysaTro_CMD_GEN cmd_gen;
        Form_setting setting_form;
        Form_motorstate motor_form;
        Form_GR01 gr01_form;
        /// <summary>
        /// Reset to false after every write. The first chunk received after a send sets it to true
        /// and, if that chunk holds no "ff", starts a new "&lt; " line so the reply does not run on
        /// after the sent bytes.
        /// </summary>
        bool flag_reading = false;
        /// <summary>
        /// Baud rate of the last successful open; it stays 0 before any open, and getBuadrate maps
        /// that to -1.
        /// </summary>
        int port_setting_baudarate;

        /// <summary>
        /// The three axis values, replaced by cmd_gen.get_acc_data whenever a 0x61 reply is
        /// decoded.
        /// </summary>
        int[] acc_data = new int[3];

        /// <summary>
        /// Indexed by the servo id byte, so 256 entries cover every possible packet_byte[0]; filled
        /// by updateServoData and read by the child forms through get_servo_data.
        /// </summary>
        public SERVO_PROP[] servo_data = new SERVO_PROP[256];
        /// <summary>
        /// Id from the most recent 0x64 reply, passed to the child forms so they refresh only that
        /// servo.
        /// </summary>
        int last_servodata_id;


        public Form_base()
        {
            InitializeComponent();
            cmd_gen = new SysaTro_CMD_GEN();
            // Child forms receive this form so they can call serial_send_cmd, get_SysaTro_CMD_GEN
            // and get_servo_data; each is created once here and reused by the Show buttons.
            setting_form = new Form_setting(this);
            motor_form = new Form_motorstate(this);
            gr01_form = new Form_GR01(this);

            // Replaces the designer's type-only data source with a real Data instance. trackBar1
            // and numericUpDown_servoAngle are both bound to its Value with OnPropertyChanged, so
            // moving either control updates the other.
            bindingSource_angle.DataSource = new Data();

            //kid
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("VALUE", typeof(string));
            table.Columns.Add("DISPLAY", typeof(string));
            // VALUE is the body-part digit later read through SelectedValue and turned into a byte
            // by Convert.ToByte for IK commands; DISPLAY is the text shown in the list.
            string[,] group_kid = { { "0","0 : 体幹"},
                                    { "1","1 : 頭部"},
                                    { "2","2 : 右手"},
                                    { "3","3 : 左手"},
                                    { "4","4 : 右足"},
                                    { "5","5 : 左足"}
                                    };
            for (int i = 0; i < group_kid.GetLength(0); i++)
            {
                //新規レコード
                var row = table.NewRow();
                row["VALUE"] = group_kid[i, 0];
                row["DISPLAY"] = group_kid[i, 1];
                table.Rows.Add(row);
            }
            table.AcceptChanges(); //変更を確定する
            table.TableName = "Baudrate";

            // With ValueMember set to VALUE, r_message_rest can select a row by assigning the kid
            // number as a string to SelectedValue.
            comboBox_kid.DataSource = table;
            comboBox_kid.DisplayMember = "DISPLAY";
            comboBox_kid.ValueMember = "VALUE";

        }

        public SysaTro_CMD_GEN get_SysaTro_CMD_GEN()
        {
            return cmd_gen;
        }

        public SERVO_PROP get_servo_data(int id)
        {
            return servo_data[id];
        }

        private void comboBox_port_DropDown(object sender, EventArgs e)
        {
            // The list is rebuilt from the system each time it is dropped down, so ports plugged
            // in after start-up appear.
            string[] ports = SerialPort.GetPortNames();

            comboBox_port.Items.Clear();

            foreach (string port in ports)
            {
                comboBox_port.Items.Add(port);
            }
        }

        private void comboBox_baudrate_DropDown(object sender, EventArgs e)
        {
            // The same four rates that getBuadrate and SerialPort_ReOpen translate to the codes 0
            // to 3.
            comboBox_baudrate.Items.Clear();
            comboBox_baudrate.Items.Add("115200");
            comboBox_baudrate.Items.Add("9600");
            comboBox_baudrate.Items.Add("57600");
            comboBox_baudrate.Items.Add("1000000");
        }

        private void button_接続_Click(object sender, EventArgs e)
        {

            if (comboBox_port.Text != "" && comboBox_baudrate.Text != "")
            {
                // Any open port is closed first because SerialPort will not accept a new PortName
                // while open.
                if (serialPort1.IsOpen) { serialPort1.Close(); }

                serialPort1.PortName = comboBox_port.Text;
                serialPort1.BaudRate = Convert.ToInt32(comboBox_baudrate.Text);
                // Reads and writes give up after 500 ms instead of blocking indefinitely.
                serialPort1.ReadTimeout = 500;
                serialPort1.WriteTimeout = 500;

                try
                {
                    serialPort1.Open();
                    if (serialPort1.IsOpen)
                    {
                        // Remembers the rate that actually opened, for getBuadrate and as the
                        // fallback in SerialPort_ReOpen.
                        port_setting_baudarate = serialPort1.BaudRate;
                        comboBox_baudrate.Text = port_setting_baudarate.ToString();
                        MessageBox.Show("COM Port Open\n" + serialPort1.PortName.ToString() + " " + serialPort1.BaudRate.ToString());
                        // Loads the UID pair into the generator before the command is built, so
                        // this command carries the current UID2. Only afterwards is UID2 advanced
                        // for the next command when auto-update is on: 253 becomes 254, and 254
                        // wraps to 0. The same sequence appears in most send handlers below.
                        cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
                        if (checkBox_uid_update.Checked == true)
                        {
                            if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                            else { numericUpDown_uid2.Value++; }
                        }


                        // Asks for the firmware version at once. The 0x67 reply is shown in
                        // textBox_version by r_message_rest.
                        byte[] cmd = cmd_gen.gen_cmd_get_version();
                        Serial_send_and_logging(cmd, 0, cmd.Length);
                    }
                }
                catch (Exception) { MessageBox.Show("COM Port Error"); }
            }
        }

        /// <summary>
        /// Inverse of the mapping in SerialPort_ReOpen: 9600 gives 0, 57600 gives 1, 115200 gives 2
        /// and 1000000 gives 3. Any other rate, including 0 before the first open, gives -1.
        /// </summary>
        public int getBuadrate()
        {
            if (port_setting_baudarate == 9600)
            {
                return 0;
            }
            else if (port_setting_baudarate == 57600)
            {
                return 1;
            }
            else if (port_setting_baudarate == 115200)
            {
                return 2;
            }
            else if (port_setting_baudarate == 1000000)
            {
                return 3;
            }
            return -1;
        }


        /// <summary>
        /// Reopens the selected port at a rate chosen by code. A code outside 0 to 3 keeps the
        /// previous port_setting_baudarate; for example, code 3 opens at 1000000. Both combo boxes
        /// must still be non-empty even though the baud rate box text is not read here.
        /// </summary>
        public void SerialPort_ReOpen(int baudrate_setting)
        {
            if (comboBox_port.Text != "" && comboBox_baudrate.Text != "")
            {
                if (serialPort1.IsOpen) { serialPort1.Close(); }

                serialPort1.PortName = comboBox_port.Text;

                int setbaundrate = port_setting_baudarate;
                if (baudrate_setting == 0) setbaundrate = 9600;
                else if (baudrate_setting == 1) setbaundrate = 57600;
                else if (baudrate_setting == 2) setbaundrate = 115200;
                else if (baudrate_setting == 3) setbaundrate = 1000000;

                serialPort1.BaudRate = setbaundrate;
                serialPort1.ReadTimeout = 500;
                serialPort1.WriteTimeout = 500;

                try
                {
                    serialPort1.Open();
                    if (serialPort1.IsOpen)
                    {
                        port_setting_baudarate = serialPort1.BaudRate;
                        comboBox_baudrate.Text = port_setting_baudarate.ToString();
                    }
                }
                catch (Exception) { ; }
            }
        }
        /// <summary>
        /// Fires for every change to the angle, including one made with trackBar1 through the
        /// shared binding, so dragging the bar sends a stream of commands.
        /// </summary>
        private void numericUpDown_serviAngle_ValueChanged(object sender, EventArgs e)
        {

            cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
            if (checkBox_uid_update.Checked == true)
            {
                if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                else { numericUpDown_uid2.Value++; }
            }


            // The angle is sent in tenths of a degree: 45.5 gives 455, and -180 gives -1800.
            byte[] cmd = cmd_gen.gen_cmd_set_object((byte)numericUpDown_ServoID.Value, (short)(numericUpDown_servoAngle.Value * 10));

            Serial_send_and_logging(cmd, 0, cmd.Length);
        }


        /// <summary>
        /// Runs on the serial port's worker thread, so every control access goes through Invoke. It
        /// reads only the bytes available right now; a frame may be split across several events,
        /// and cmd_gen.add_data gathers the pieces.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            byte[] data = new byte[serialPort1.BytesToRead];

            serialPort1.Read(data, 0, data.Length);

            if (data.Length != 0)
            {

                cmd_gen.add_data(data);


                string recive_string = "";


                //受信データをhex文字列にして格納
                for (int i = 0; i < data.Length; i++)
                {
                    //先頭バイトのとき
                    if (data[i] == 0xff)
                    {
                        // Each 0xff byte starts a new "< " line in the log text. For example,
                        // bytes ff 05 become a newline, "< ff 05 ".
                        recive_string = recive_string + Environment.NewLine + "< ";
                    }
                    recive_string = recive_string + data[i].ToString("x2") + " ";
                }

                AppendStringDelegatate d = new AppendStringDelegatate(r_message_rest);
                // Invoke waits until r_message_rest has finished on the UI thread, so the
                // generator's buffer is not fed again while a frame is still being decoded.
                this.Invoke(d, new object[] { recive_string });
                //同じ受信データに続くフレームも処理する
                while (cmd_gen.add_data(new byte[0]) != 1)
                {
                    // Calls add_data with an empty array, adding nothing, and keeps running the
                    // decoder with an empty log string until add_data returns 1. This handles
                    // further frames that arrived in the same chunk.
                    this.Invoke(d, new object[] { "" });
                }
            }

        }



        private void r_message_rest(string r_message)
        {
            int flag;
            // The flag is read before logging. Decoding and dispatch happen only when it is 0.
            flag = cmd_gen.getFlag();
            if (checkBox_log.Checked == true)
            {
                string output = r_message;
                if (flag_reading == false)
                {
                    flag_reading = true;
                    if (r_message.Contains("ff") == false)
                    {
                        output = Environment.NewLine + "< " + output;
                    }
                }
                textBox_log.AppendText(output);
            }
            if (flag == 0)
            {
                byte cmd = cmd_gen.decode_buf();

                //加速度情報
                if (cmd == 0x61)
                {
                    acc_data = cmd_gen.get_acc_data();
                    // "D3" pads to three digits: 7 shows as "007" and -5 as "-005".
                    label_acc1.Text = acc_data[0].ToString("D3");
                    label_acc2.Text = acc_data[1].ToString("D3");
                    label_acc3.Text = acc_data[2].ToString("D3");

                }

                //各サーボデータ
                if (cmd == 0x67)
                {
                    byte[] packet_byte = cmd_gen.get_byte_r_buf();
                    // A version reply is recognised by buffer length: 5 bytes without UID, or 7
                    // with UID, because the two UID bytes move the version byte from index 3 to
                    // index 5. Any other 0x67 length is treated as setting data for the settings
                    // window.
                    if((cmd_gen.get_r_buf_len() == 5) &&(cmd_gen.get_uid_flag() == false))
                    {
                        // The version byte is in tenths, so 12 displays as "1.2".
                        double packet_data = packet_byte[3]*0.1;
                        textBox_version.Text = packet_data.ToString("f1");
                        MessageBox.Show("Firmware version : " + textBox_version.Text);
                    }
                    else if ((cmd_gen.get_r_buf_len() == 7) && (cmd_gen.get_uid_flag() == true))
                    {
                        double packet_data = packet_byte[5] * 0.1;
                        textBox_version.Text = packet_data.ToString("f1");
                        MessageBox.Show("Firmware version : " + textBox_version.Text);
                    }
                    else
                    {
                        setting_form.setData(cmd_gen.get_now_setting_data());
                    }
                }

                //サーボデータ
                if (cmd == 0x64)
                {
                    byte[] packet_byte = cmd_gen.get_byte_last_r_data();
                    // Stores the packet under its id, then both child windows refresh that id from
                    // servo_data.
                    updateServoData(packet_byte);
                    motor_form.updateServoProp(last_servodata_id);
                    gr01_form.updateServoProp(last_servodata_id);
                }

                //サーボボード情報
                if (cmd == 0x6a)
                {
                    byte[] packet_byte = cmd_gen.get_byte_last_r_data();
                    gr01_form.setJointData(packet_byte);
                }

                //IK情報
                if (cmd == 0x6b)
                {
                    byte[] packet_byte = cmd_gen.get_byte_last_r_data();
                    // Byte 1 is the body part and bytes 2 to 4 carry the coordinates offset by
                    // 100: byte 100 gives 0, 150 gives 50 and 0 gives -100. Changing IK_Z here
                    // raises numericUpDown_IK_Z_ValueChanged, which sends a set-IK command with
                    // the new values.
                    int kid = packet_byte[1];
                    comboBox_kid.SelectedValue = kid.ToString();
                    numericUpDown_IK_X.Value = packet_byte[2] - 100;
                    numericUpDown_IK_Y.Value = packet_byte[3] - 100;
                    numericUpDown_IK_Z.Value = packet_byte[4] - 100;
                }
            }
        }


        private void updateServoData(byte[] packet_byte)
        {
            // The first byte of a 0x64 packet is the servo id and selects the slot in servo_data.
            int id = packet_byte[0];
            last_servodata_id = id;

            servo_data[id].set_packet(packet_byte);
        }



        private void button_recieveIK_Click(object sender, EventArgs e)
        {
            cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
            if (checkBox_uid_update.Checked == true)
            {
                if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                else { numericUpDown_uid2.Value++; }
            }

            byte kid;

            kid = Convert.ToByte(comboBox_kid.SelectedValue);

            byte[] cmd = cmd_gen.gen_cmd_get_IK(kid);
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }



        private void button_sendIK_Click(object sender, EventArgs e)
        {
            cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
            if (checkBox_uid_update.Checked == true)
            {
                if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                else { numericUpDown_uid2.Value++; }
            }

            byte kid;

            kid = Convert.ToByte(comboBox_kid.SelectedValue);


            // Coordinates are passed as whole numbers within the spin boxes' -100 to 100 range.
            byte[] cmd = cmd_gen.gen_cmd_set_IK(kid, (int)numericUpDown_IK_X.Value, (int)numericUpDown_IK_Y.Value, (int)numericUpDown_IK_Z.Value);
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }

        private void button_sendWalk_Click(object sender, EventArgs e)
        {
            cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
            if (checkBox_uid_update.Checked == true)
            {
                if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                else { numericUpDown_uid2.Value++; }
            }

            byte[] cmd = cmd_gen.gen_cmd_set_Walk((int)numericUpDown_WSPEED.Value, (int)numericUpDown_WTURN.Value);
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }

        private void button_acc_Click(object sender, EventArgs e)
        {
            cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
            if (checkBox_uid_update.Checked == true)
            {
                if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                else { numericUpDown_uid2.Value++; }
            }
            byte[] cmd = cmd_gen.gen_cmd_get_Acc();
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
            if (checkBox_uid_update.Checked == true)
            {
                if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                else { numericUpDown_uid2.Value++; }
            }

            // Same request as the acceleration button. The designer sets no Interval, so the
            // WinForms timer runs at its 100 ms default.
            byte[] cmd = cmd_gen.gen_cmd_get_Acc();
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                timer1.Start();

            }
            else if (checkBox1.Checked == false)
            {
                timer1.Stop();
            }
        }

        private void button_フォーム呼び出し_Click(object sender, EventArgs e)
        {
            // Shows the single instance created in the constructor, so values entered earlier in
            // that window are kept.
            setting_form.Show();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            motor_form.Show();
        }

        private void button_切断_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
        }

        private void checkBox_PWM_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches advance the UID once and send the mode command before changing any
            // controls.
            byte[] cmd;
            if (checkBox_PWM.Checked == true)
            {
                cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
                if (checkBox_uid_update.Checked == true)
                {
                    if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                    else { numericUpDown_uid2.Value++; }
                }

                cmd = cmd_gen.gen_cmd_set_PWM_mode(true);
                Serial_send_and_logging(cmd, 0, cmd.Length);
                // Unchecking pins 6 and 7 runs their CheckedChanged handlers, so a pin that was on
                // gets an output-0 command after the PWM mode command. The pins are then locked
                // while PWM is active.
                checkBox_pin6.Checked = false;
                checkBox_pin7.Checked = false;

                checkBox_pin6.Enabled = false;
                checkBox_pin7.Enabled = false;

                numericUpDown_pwm_term.Enabled = true;
                numericUpDown_pwm_pin6.Enabled = true;
                numericUpDown_pwm_pin7.Enabled = true;

            }
            else
            {
                cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
                if (checkBox_uid_update.Checked == true)
                {
                    if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                    else { numericUpDown_uid2.Value++; }
                }

                cmd = cmd_gen.gen_cmd_set_PWM_mode(false);
                Serial_send_and_logging(cmd, 0, cmd.Length);
                checkBox_pin6.Enabled = true;
                checkBox_pin7.Enabled = true;

                numericUpDown_pwm_term.Enabled = false;
                numericUpDown_pwm_pin6.Enabled = false;
                numericUpDown_pwm_pin7.Enabled = false;
            }
        }

        private void numericUpDown_pwm_term_ValueChanged(object sender, EventArgs e)
        {
            // The pulse-width limits follow the period. If a width exceeds the new period,
            // NumericUpDown lowers it, which fires that pin's handler and sends the new width
            // before the period command.
            numericUpDown_pwm_pin6.Maximum = numericUpDown_pwm_term.Value;
            numericUpDown_pwm_pin7.Maximum = numericUpDown_pwm_term.Value;

            // Like the two pulse-width handlers, this sends with whatever UID was last loaded into
            // cmd_gen and does not advance UID2.
            byte[] cmd = cmd_gen.gen_cmd_set_PWM_term((int)(numericUpDown_pwm_term.Value));
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }

        private void numericUpDown_pwm_pin6_ValueChanged(object sender, EventArgs e)
        {
            // The width is sent in units of 4 µs: 1500 gives 375. The spin box steps by 4, and a
            // typed 1502 is cut down to 375 as well.
            byte[] cmd = cmd_gen.gen_cmd_set_pwm(6, (int)(numericUpDown_pwm_pin6.Value / 4));
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }

        private void numericUpDown_pwm_pin7_ValueChanged(object sender, EventArgs e)
        {
            byte[] cmd = cmd_gen.gen_cmd_set_pwm(7, (int)(numericUpDown_pwm_pin7.Value / 4));
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }


        /// <summary>
        /// Entry point the child windows use so their commands are logged and guarded in the same
        /// way.
        /// </summary>
        public void serial_send_cmd(byte[] buffer, int offset, int count)
        {
            Serial_send_and_logging(buffer, offset, count);
        }

        private void Serial_send_and_logging(byte[] buffer, int offset, int count)
        {
            if (checkBox_log.Checked == true)
            {
                // Logs the whole buffer, whatever offset and count are. Logging happens even when
                // the port is closed.
                string output = Environment.NewLine + "> " + byte_to_hex_string(buffer);
                textBox_log.AppendText(output);
            }

            if (serialPort1.IsOpen)
            {
                serialPort1.Write(buffer, offset, count);
                // Clearing the flag makes r_message_rest start the next received chunk on a new "<
                // " line.
                flag_reading = false;
            }
        }

        private string byte_to_hex_string(byte[] data)
        {
            string output = "";
            for (int i = 0; i < data.Length; i++)
            {
                // Lower-case two-digit hex with a trailing space per byte: {0xff, 0x0a} gives "ff
                // 0a ".
                output = output + data[i].ToString("x2") + " ";
            }
            return output;
        }



        private void checkBox_log_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_log.Checked == true)
            {
                textBox_log.BackColor = Color.FromKnownColor(KnownColor.HighlightText);
            }
            else if (checkBox_log.Checked == false)
            {
                textBox_log.BackColor = Color.FromKnownColor(KnownColor.Control);
                // Turning logging off also clears the text already collected.
                textBox_log.Text = "";
            }
        }

        private void checkBox_pin4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_pin4.Checked == true)
            {
                //デジタル出力に設定されていない場合 0000 1000
                if ((cmd_gen.now_setting_data_list.data.IO_PA_IO_Mode & 0x08) != 0x08)
                {
                    byte mode_data = Convert.ToByte(cmd_gen.now_setting_data_list.data.IO_PA_IO_Mode | 0x08);
                    byte[] mode_cmd = cmd_gen.gen_cmd_set_VID_IO(mode_data);
                    Serial_send_and_logging(mode_cmd, 0, mode_cmd.Length);
                    cmd_gen.now_setting_data_list.data.IO_PA_IO_Mode = mode_data;
                }

                byte[] cmd = cmd_gen.gen_cmd_set_IO(4, 1);
                Serial_send_and_logging(cmd, 0, cmd.Length);
            }
            else if (checkBox_pin4.Checked == false)
            {
                byte[] cmd = cmd_gen.gen_cmd_set_IO(4, 0);
                Serial_send_and_logging(cmd, 0, cmd.Length);

            }
        }

        private void checkBox_pin5_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBox_pin5.Checked == true)
            {
                //デジタル出力に設定されていない場合 0001 0000
                if ((cmd_gen.now_setting_data_list.data.IO_PA_IO_Mode & 0x10) != 0x10)
                {
                    byte mode_data = Convert.ToByte(cmd_gen.now_setting_data_list.data.IO_PA_IO_Mode | 0x10);
                    byte[] mode_cmd = cmd_gen.gen_cmd_set_VID_IO(mode_data);
                    Serial_send_and_logging(mode_cmd, 0, mode_cmd.Length);
                    cmd_gen.now_setting_data_list.data.IO_PA_IO_Mode = mode_data;
                }

                byte[] cmd = cmd_gen.gen_cmd_set_IO(5, 1);
                Serial_send_and_logging(cmd, 0, cmd.Length);
            }
            else if (checkBox_pin5.Checked == false)
            {
                byte[] cmd = cmd_gen.gen_cmd_set_IO(5, 0);
                Serial_send_and_logging(cmd, 0, cmd.Length);
            }

        }

        private void checkBox_pin6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_pin6.Checked == true)
            {
                //デジタル出力に設定されていない場合 0010 0000
                if ((cmd_gen.now_setting_data_list.data.IO_PA_IO_Mode & 0x20) != 0x20)
                {

                    byte mode_data = Convert.ToByte(cmd_gen.now_setting_data_list.data.IO_PA_IO_Mode | 0x20);
                    byte[] mode_cmd = cmd_gen.gen_cmd_set_VID_IO(mode_data);
                    Serial_send_and_logging(mode_cmd, 0, mode_cmd.Length);
                    cmd_gen.now_setting_data_list.data.IO_PA_IO_Mode = mode_data;
                }

                byte[] cmd = cmd_gen.gen_cmd_set_IO(6, 1);
                Serial_send_and_logging(cmd, 0, cmd.Length);
            }
            else if (checkBox_pin6.Checked == false)
            {
                byte[] cmd = cmd_gen.gen_cmd_set_IO(6, 0);
                Serial_send_and_logging(cmd, 0, cmd.Length);
            }

        }

        private void checkBox_pin7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_pin7.Checked == true)
            {
                //デジタル出力に設定されていない場合 0100 0000
                if ((cmd_gen.now_setting_data_list.data.IO_PA_IO_Mode & 0x40) != 0x40)
                {

                    byte mode_data = Convert.ToByte(cmd_gen.now_setting_data_list.data.IO_PA_IO_Mode | 0x40);
                    byte[] mode_cmd = cmd_gen.gen_cmd_set_VID_IO(mode_data);
                    Serial_send_and_logging(mode_cmd, 0, mode_cmd.Length);
                    cmd_gen.now_setting_data_list.data.IO_PA_IO_Mode = mode_data;
                }

                byte[] cmd = cmd_gen.gen_cmd_set_IO(7, 1);
                Serial_send_and_logging(cmd, 0, cmd.Length);
            }
            else if (checkBox_pin7.Checked == false)
            {
                byte[] cmd = cmd_gen.gen_cmd_set_IO(7, 0);
                Serial_send_and_logging(cmd, 0, cmd.Length);
            }
        }

        private void textBox_log_TextChanged(object sender, EventArgs e)
        {

        }

        private void button_GR01_Click(object sender, EventArgs e)
        {
            gr01_form.Show();
        }

        private void numericUpDown_IK_Z_ValueChanged(object sender, EventArgs e)
        {
            byte kid;

            // Sends on every Z change, including changes made by a 0x6b reply, without advancing
            // UID2.
            kid = Convert.ToByte(comboBox_kid.SelectedValue);

            byte[] cmd = cmd_gen.gen_cmd_set_IK(kid, (int)numericUpDown_IK_X.Value, (int)numericUpDown_IK_Y.Value, (int)numericUpDown_IK_Z.Value);
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }

        private void button_feedback_send_Click(object sender, EventArgs e)
        {
            string str = textBox_feedback_id.Text;
            // Tokens are split on single spaces, and empty pieces from repeated spaces are
            // skipped. Each token is read as a decimal number.
            string[] serial_strs = str.Split(' ');

            List<int> list = new List<int>(serial_strs.Length);
            for (int i = 0; i < serial_strs.Length; i++)
            {
                if (serial_strs[i] != "")
                {
                    list.Add(Convert.ToInt16(serial_strs[i]));
                }
            }

            list.Sort();

            // After sorting and removing duplicates, the box is rewritten with two-digit values:
            // "5 3 5 12" becomes "03 05 12 ".
            int[] data = list.Distinct().ToArray();

            textBox_feedback_id.Text = "";
            for (int i = 0; i < data.Length; i++)
            {
                textBox_feedback_id.Text = textBox_feedback_id.Text + data[i].ToString("d2") + " ";
            }

            cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
            if (checkBox_uid_update.Checked == true)
            {
                if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                else { numericUpDown_uid2.Value++; }
            }

            byte[] cmd = cmd_gen.gen_cmd_set_id_array(data);
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }

        private void button_feedback受信_Click(object sender, EventArgs e)
        {
            // Uses the address and length exactly as entered and does not touch the UID.
            byte[] cmd = cmd_gen.gen_cmd_get_return_feedback_servo_data((int)numericUpDown_feedback_address.Value,(int)numericUpDown_feedback_data_len.Value);
            Serial_send_and_logging(cmd, 0, cmd.Length);

        }

        private void button_free_send_Click(object sender, EventArgs e)
        {
            string str = textBox_freeCmd.Text;
            string[] serial_strs = str.Split(' ');

            List<byte> list = new List<byte>();
            for (int i = 0; i < serial_strs.Length; i++)
            {
                if (serial_strs[i] != "")
                {
                    // Tokens are read as hex, so "ff 0a" gives bytes 0xff and 0x0a; Convert.ToByte
                    // accepts only values 0 to 255.
                    int n = Convert.ToInt16(serial_strs[i], 16);
                    list.Add(Convert.ToByte(n));
                }
            }
            byte[] cmd = list.ToArray();


            //送りたいコマンドの配列の中身を持ってくる
            if (checkBox_checksum.Checked == true)
            {
                textBox_freeCmd.Text = "";
                // When the box is ticked, gen_freecmd builds the full command from the typed bytes
                // (the box promises automatic length and checksum), and the text is replaced with
                // the bytes that will actually be sent. Otherwise the typed bytes go out
                // unchanged.
                cmd = cmd_gen.gen_freecmd(list.ToArray());

                //再表示
                for (int i = 0; i < cmd.Length; i++)
                {
                    textBox_freeCmd.Text = textBox_freeCmd.Text + cmd[i].ToString("x2") + " ";
                }
            }

            Serial_send_and_logging(cmd, 0, cmd.Length);



        }

        private void button_cmp_send_Click(object sender, EventArgs e)
        {
            cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
            if (checkBox_uid_update.Checked == true)
            {
                if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                else { numericUpDown_uid2.Value++; }
            }

            // Both compliance values go out as bytes in the range 0 to 254 for the chosen servo
            // id.
            byte[] cmd = cmd_gen.gen_cmd_set_cmp((byte)numericUpDown_cmp_id.Value, (byte)numericUpDown_cw_cmp.Value, (byte)numericUpDown_ccw_cmp.Value);
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }

        private void button_lmt_send_Click(object sender, EventArgs e)
        {
            cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
            if (checkBox_uid_update.Checked == true)
            {
                if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                else { numericUpDown_uid2.Value++; }
            }

            // Limits are sent in tenths of a degree, like the angle command: 180.0 gives 1800 and
            // -180.0 gives -1800.
            byte[] cmd = cmd_gen.gen_cmd_set_lmt((byte)numericUpDown_lmt_id.Value, (short)(numericUpDown_cw_lmt.Value * 10), (short)(numericUpDown_ccw_lmt.Value * 10));
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }

        private void button_version_Click(object sender, EventArgs e)
        {
            cmd_gen.set_uid((byte)numericUpDown_uid1.Value, (byte)numericUpDown_uid2.Value);
            if (checkBox_uid_update.Checked == true)
            {
                if (numericUpDown_uid2.Value == 254) { numericUpDown_uid2.Value = 0; }
                else { numericUpDown_uid2.Value++; }
            }
            byte[] cmd = cmd_gen.gen_cmd_get_version();
            Serial_send_and_logging(cmd, 0, cmd.Length);
        }

        private void checkBox_uid_CheckedChanged(object sender, EventArgs e)
        {
            // The generator's UID flag also decides which reply length r_message_rest expects for
            // a version reply (7 bytes rather than 5).
            if (checkBox_uid.Checked == true)
            {
                numericUpDown_uid1.Enabled = true;
                numericUpDown_uid2.Enabled = true;
                checkBox_uid_update.Enabled = true;
                cmd_gen.set_uid_flag(true);

            }
            else
            {
                // Turning UID off zeroes both values and disables auto-update, so later commands
                // load 0 and 0 through set_uid.
                numericUpDown_uid1.Value = 0;
                numericUpDown_uid1.Enabled = false;
                numericUpDown_uid2.Value = 0;
                numericUpDown_uid2.Enabled = false;
                checkBox_uid_update.Checked = false;
                checkBox_uid_update.Enabled = false;
                cmd_gen.set_uid_flag(false);
            }
        }

        /// <summary>
        /// Signature of r_message_rest, used to marshal received text onto the UI thread through
        /// Invoke.
        /// </summary>
        private delegate void AppendStringDelegatate(string str);
        private delegate void AppendTextDelegate(byte[] text);
    }
}
