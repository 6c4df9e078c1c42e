/*
 * Shows the stored and live data of one servo, chosen by ID, in a read-only text column that sits
 * beside a label of matching height. A request for that servo's full data goes out when the ID
 * changes and, while auto-update is checked, on every one-second timer tick. Nothing here reads
 * the reply: callers pass received packets into setServoProp, which decodes them into the local
 * array, or call updateServoProp to redraw from the parent form's array. Outgoing bytes go through
 * the parent form when the form was built from one, or straight to a serial port otherwise.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TordaDor;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace DalriVel
{
	public class Form_motorstate : Form
	{
		public Form_base form_base;
		/// <summary>
		/// Holds 256 slots (0x100), one per possible byte ID, so any ID read from a packet byte or
		/// chosen in the 1..255 selector indexes inside the array.
		/// </summary>
		private SERVO_PROP[] servo_data = new SERVO_PROP[0x100]; //機体サーボすべての状態保持

		/// <summary>
		/// Picks the send path in Serial_Send_and_logging. Only the parent-form constructor sets it
		/// to true; the port constructor leaves it at its default of false.
		/// </summary>
		bool form_flag;

		private SerialPort serialPort1;
		private SysaTro_CMD_GEN cmd_gen;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox textBox_servo_data;
		private System.Windows.Forms.Label label_param;
		private System.Windows.Forms.Button button_close;
		private System.Windows.Forms.NumericUpDown numericUpDown_servoID;
		private System.Windows.Forms.Label label_servoID;
		private System.Windows.Forms.CheckBox checkBox_AutoUpdate;
		private System.Windows.Forms.Timer timer1;

		/*========================================================================================*/
		/*							テストフォーム初期化												  */
		/*========================================================================================*/
		public Form_motorstate(Form_base parent_form)
		{
			InitializeComponent();

			form_base = parent_form;
			cmd_gen = parent_form.get_SysaTro_CMD_GEN();
			form_flag = true;
		}

		/// <summary>
		/// Leaves form_base null, so every send from this instance goes to the given port.
		/// </summary>
		public Form_motorstate(SerialPort port, SysaTro_CMD_GEN cmd_gen)
		{
			InitializeComponent();

			serialPort1 = port;
			this.cmd_gen = cmd_gen;

		}

		/*========================================================================================*/
		/*							タイマー												  */
		/*========================================================================================*/
		private void timer1_Tick(object sender, EventArgs e)
		{
			byte[] cmd;

			// This only sends the request; the text box changes only when a reply is passed into
			// setServoProp or updateServoProp.
			cmd = cmd_gen.gen_cmd_get_servo_Data_all((int)this.numericUpDown_servoID.Value);
			this.Serial_Send_and_logging(cmd, 0, cmd.Length);

		}

		/*========================================================================================*/
		/*							servo_data[][]変更											  */
		/*========================================================================================*/
		/*****************************************************************************************/
		/*	受信パケットからサーボの状態を変更する                                               */
		/*****************************************************************************************/
		public void set_packet(int id, byte[] packet_data)
		{
			int size;
			IntPtr pd;
			// The copy length is the marshalled size of SERVO_PROP, so packet_data must hold at
			// least 5 + size bytes. The struct image starts at byte 5, which skips the header
			// bytes before it.
			size = Marshal.SizeOf(servo_data[id]);
			// Unmanaged memory is needed because PtrToStructure reads from a pointer, not from a
			// managed byte array.
			pd = Marshal.AllocHGlobal(size);
			try
			{
				Marshal.Copy(packet_data, 5, pd, size);
				servo_data[id] = (SERVO_PROP)Marshal.PtrToStructure(pd, typeof(SERVO_PROP));
			}
			finally
			{
				// Runs even when the copy or the conversion throws, so the block is always
				// released.
				Marshal.FreeHGlobal(pd);
			}
		}
		public void setServoProp(byte[] packet_byte)
		{
			// The servo ID is taken from byte 3 of the packet, so a packet must have at least 4
			// bytes.
			int id = packet_byte[3];
			servo_data[id].set_packet(packet_byte);
			// Every packet is stored, but only a packet for the currently selected ID redraws the
			// view. Data for other IDs waits until that ID is selected and a fresh reply arrives.
			if (id == this.numericUpDown_servoID.Value)
			{
				showServoProp();
			}
		}
		/*****************************************************************************************/
		/*	現在表示しているサーボ情報があればPropを読み込み直す                                 */
		/*****************************************************************************************/
		public void updateServoProp(int id)
		{
			// Reads nothing from a packet; it only redraws from form_base.servo_data, so it
			// depends on the parent form being set.
			if (id == this.numericUpDown_servoID.Value)
			{
				showServoProp2();
			}
		}

		/*****************************************************************************************/
		/*  　サーボ情報を画面に表示する														 */
		/*****************************************************************************************/
		public void showServoProp()
		{

			// Writes one value per line in a fixed order, with no trailing newline. The line order
			// is the only thing that pairs each value with its row in label_param, so adding,
			// removing or reordering a field here means changing the label text and showServoProp2
			// the same way.
			this.textBox_servo_data.Text =  servo_data[(int)this.numericUpDown_servoID.Value].rom_model_num.ToString() + "\r\n"
										+	servo_data[(int)this.numericUpDown_servoID.Value].rom_servo_ID.ToString() + "\r\n"
										+	servo_data[(int)this.numericUpDown_servoID.Value].rom_cw_agl_lmt.ToString() + "\r\n"
										+	servo_data[(int)this.numericUpDown_servoID.Value].rom_ccw_agl_lmt.ToString() + "\r\n"
										+	servo_data[(int)this.numericUpDown_servoID.Value].rom_damper.ToString() + "\r\n"
										+	servo_data[(int)this.numericUpDown_servoID.Value].rom_cw_cmp_margin.ToString() + "\r\n"
										+	servo_data[(int)this.numericUpDown_servoID.Value].rom_ccw_cmp_margin.ToString() + "\r\n"
										+	servo_data[(int)this.numericUpDown_servoID.Value].rom_cw_cmp_slope.ToString() + "\r\n"
										+	servo_data[(int)this.numericUpDown_servoID.Value].rom_ccw_cmp_slope.ToString() + "\r\n"
										+	servo_data[(int)this.numericUpDown_servoID.Value].rom_punch.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].ram_goal_pos.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].ram_goal_tim.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].rom_max_torque.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].ram_torque_mode.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].ram_pres_pos.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].ram_pres_time.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].ram_pres_spd.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].ram_pres_curr.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].ram_pres_temp.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].ram_pres_volt.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].flags.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].agl_ofset.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].parents_ID.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].connected.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].read_time.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value]._ram_goal_pos.ToString() + "\r\n" 
										+ servo_data[(int)this.numericUpDown_servoID.Value].__ram_goal_pos.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value]._ram_pres_pos.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value]._send_speed.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value]._send_cmd_time.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].flg_min_max.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].flg_goal_pos.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].flg_parent_inv.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].flg_cmp_slope.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].flg_check_angle.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].port_type.ToString() + "\r\n"
										+ servo_data[(int)this.numericUpDown_servoID.Value].servo_type.ToString();

		}

		/*****************************************************************************************/
		/*  　サーボ情報を画面に表示する メインからオブジェクト経由で取ってくる                   */
		/*****************************************************************************************/
		public void showServoProp2()
		{
			// Same field order as showServoProp, but it reads the parent form's array instead of
			// this form's own copy.
			this.textBox_servo_data.Text =  form_base.servo_data[(int)this.numericUpDown_servoID.Value].rom_model_num.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].rom_servo_ID.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].rom_cw_agl_lmt.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].rom_ccw_agl_lmt.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].rom_damper.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].rom_cw_cmp_margin.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].rom_ccw_cmp_margin.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].rom_cw_cmp_slope.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].rom_ccw_cmp_slope.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].rom_punch.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].ram_goal_pos.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].ram_goal_tim.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].rom_max_torque.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].ram_torque_mode.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].ram_pres_pos.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].ram_pres_time.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].ram_pres_spd.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].ram_pres_curr.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].ram_pres_temp.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].ram_pres_volt.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].flags.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].agl_ofset.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].parents_ID.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].connected.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].read_time.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value]._ram_goal_pos.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].__ram_goal_pos.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value]._ram_pres_pos.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value]._send_speed.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value]._send_cmd_time.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].flg_min_max.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].flg_goal_pos.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].flg_parent_inv.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].flg_cmp_slope.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].flg_check_angle.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].port_type.ToString() + "\r\n"
										+ form_base.servo_data[(int)this.numericUpDown_servoID.Value].servo_type.ToString();

		}

		private void button_close_Click(object sender, EventArgs e)
		{
			// Hides the form instead of closing it, so the instance and its stored servo data
			// survive and can be shown again. The timer keeps running if auto-update is still
			// checked.
			this.Hide();
		}

		private void checkBox_AutoUpdate_CheckedChanged(object sender, EventArgs e)
		{
			// The else-if branch is the plain opposite case, so checking the box starts the
			// one-second polling and clearing it stops the polling.
			if (this.checkBox_AutoUpdate.Checked)
			{
				this.timer1.Start();
			}
			else if(this.checkBox_AutoUpdate.Checked == false)
			{
				this.timer1.Stop();
			}
		}

		/*****************************************************************************************/
		/*	　ID変更時 直に自機が持っているサーボ情報を書き換えて表示する                  */
		/*****************************************************************************************/
		private void numericUpDown_servoID_ValueChanged(object sender, EventArgs e)
		{
			byte[] cmd;

			// The request is sent before the view is cleared, so the dashes show at once and stay
			// until a matching reply redraws them.
			cmd = cmd_gen.gen_cmd_get_servo_Data_all((int)numericUpDown_servoID.Value);
			this.Serial_Send_and_logging(cmd, 0, cmd.Length);


			textBox_servo_data.Text = "";
			// Writes one dash line per byte of the marshalled struct, not one per displayed field.
			// For example, a struct of 40 bytes gives 40 lines. Marshal.SizeOf is evaluated again
			// on each pass, and each += rebuilds the whole text.
			for (int i = 0; i < Marshal.SizeOf(servo_data[(int)numericUpDown_servoID.Value]); i++)
			{
				textBox_servo_data.Text += "-\r\n";
			}
		}

		/*****************************************************************************************/
		/*	 form_flagによってport.send, form_updateを切り替える                                */
		/*****************************************************************************************/
		private void Serial_Send_and_logging(byte[] buffer, int offset, int count)
		{
			// With the parent form, sending is handed to its serial_send_cmd. On the direct path,
			// a closed port makes the call return without sending and without an error.
			if (form_flag)
			{
				form_base.serial_send_cmd(buffer, offset, count);
			}
			else
			{
				if (this.serialPort1.IsOpen)
				{
					serialPort1.Write(buffer, offset, count);
				}
			}

		}

		/*========================================================================================*/
		/*							フォーム談話コード												  */
		/*========================================================================================*/
		protected override void Dispose(bool disposing)
		{
			// components owns timer1 because the timer was created with this container, so
			// disposing the form also disposes the timer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. The text box is disabled and read-only, so the user can only view
		/// values. The ID selector runs from 1 to 255, which keeps every index inside servo_data.
		/// The timer gets a 1000 ms interval but is not started here; only the check box starts it.
		/// The control box is off, so the close button is the only way to dismiss the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_motorstate));
			this.textBox_servo_data = new System.Windows.Forms.TextBox();
			this.label_param = new System.Windows.Forms.Label();
			this.button_close = new System.Windows.Forms.Button();
			this.numericUpDown_servoID = new System.Windows.Forms.NumericUpDown();
			this.label_servoID = new System.Windows.Forms.Label();
			this.checkBox_AutoUpdate = new System.Windows.Forms.CheckBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_servoID)).BeginInit();
			this.SuspendLayout();
			// 
			// textBox_servo_data
			// 
			this.textBox_servo_data.BackColor = System.Drawing.SystemColors.HighlightText;
			this.textBox_servo_data.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_servo_data.Cursor = System.Windows.Forms.Cursors.Default;
			this.textBox_servo_data.Enabled = false;
			this.textBox_servo_data.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox_servo_data.Location = new System.Drawing.Point(183, 9);
			this.textBox_servo_data.Multiline = true;
			this.textBox_servo_data.Name = "textBox_servo_data";
			this.textBox_servo_data.ReadOnly = true;
			this.textBox_servo_data.Size = new System.Drawing.Size(65, 566);
			this.textBox_servo_data.TabIndex = 54;
			this.textBox_servo_data.Text = "-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n-\r\n";
			// 
			// label_param
			// 
			this.label_param.BackColor = System.Drawing.SystemColors.HighlightText;
			this.label_param.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_param.Location = new System.Drawing.Point(12, 9);
			this.label_param.Name = "label_param";
			this.label_param.Size = new System.Drawing.Size(165, 566);
			this.label_param.TabIndex = 53;
			this.label_param.Text = resources.GetString("label_param.Text");
			// 
			// button_close
			// 
			this.button_close.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_close.Location = new System.Drawing.Point(309, 561);
			this.button_close.Name = "button_close";
			this.button_close.Size = new System.Drawing.Size(75, 23);
			this.button_close.TabIndex = 55;
			this.button_close.Text = "閉じる";
			this.button_close.UseVisualStyleBackColor = true;
			this.button_close.Click += new System.EventHandler(this.button_close_Click);
			// 
			// numericUpDown_servoID
			// 
			this.numericUpDown_servoID.Location = new System.Drawing.Point(323, 10);
			this.numericUpDown_servoID.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDown_servoID.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_servoID.Name = "numericUpDown_servoID";
			this.numericUpDown_servoID.Size = new System.Drawing.Size(61, 22);
			this.numericUpDown_servoID.TabIndex = 56;
			this.numericUpDown_servoID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_servoID.ValueChanged += new System.EventHandler(this.numericUpDown_servoID_ValueChanged);
			// 
			// label_servoID
			// 
			this.label_servoID.AutoSize = true;
			this.label_servoID.Location = new System.Drawing.Point(259, 12);
			this.label_servoID.Name = "label_servoID";
			this.label_servoID.Size = new System.Drawing.Size(58, 15);
			this.label_servoID.TabIndex = 57;
			this.label_servoID.Text = "ServoID";
			// 
			// checkBox_AutoUpdate
			// 
			this.checkBox_AutoUpdate.AutoSize = true;
			this.checkBox_AutoUpdate.Location = new System.Drawing.Point(262, 38);
			this.checkBox_AutoUpdate.Name = "checkBox_AutoUpdate";
			this.checkBox_AutoUpdate.Size = new System.Drawing.Size(89, 19);
			this.checkBox_AutoUpdate.TabIndex = 58;
			this.checkBox_AutoUpdate.Text = "自動更新";
			this.checkBox_AutoUpdate.UseVisualStyleBackColor = true;
			this.checkBox_AutoUpdate.CheckedChanged += new System.EventHandler(this.checkBox_AutoUpdate_CheckedChanged);
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Form_motorstate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(396, 596);
			this.ControlBox = false;
			this.Controls.Add(this.checkBox_AutoUpdate);
			this.Controls.Add(this.label_servoID);
			this.Controls.Add(this.numericUpDown_servoID);
			this.Controls.Add(this.button_close);
			this.Controls.Add(this.textBox_servo_data);
			this.Controls.Add(this.label_param);
			this.Name = "Form_motorstate";
			this.Text = "サーボ情報";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_servoID)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
