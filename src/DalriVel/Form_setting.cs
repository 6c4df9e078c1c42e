/*
 * The board's settings window (VID設定ウィンドウ). One row per setting, in VID order, each with a
 * list of its choices or a number. 読込 asks the board for all 24 settings and the reply comes
 * back through setData; 書込 sends what the rows show; フラッシュ書込 keeps the board's settings in
 * its flash. The rows can also be saved to and loaded from a CSV file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TordaDor;

namespace DalriVel
{
	public class Form_setting : Form
	{
		/// <summary>
		/// Parent window set by the constructor and used for every serial send, the RS232 baudrate
		/// check and the port reopen.
		/// </summary>
		public Form_base form_base;
		/// <summary>
		/// The parent's command generator. It builds every command sent from here and also holds
		/// the setting lists used for CSV and for the last write.
		/// </summary>
		private SysaTro_CMD_GEN cmd_gen;

		/// <summary>
		/// The value controls in VID order: control n shows the setting at address n.
		/// </summary>
		private Control[] vid_controls;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label_RS485_Baudrate;
		private System.Windows.Forms.ComboBox comboBox_RS485_Baudrate;
		private System.Windows.Forms.Label label_TTL_Baudrate;
		private System.Windows.Forms.ComboBox comboBox_TTL_Baudrate;
		private System.Windows.Forms.Label label_RS232_Baudrate;
		private System.Windows.Forms.ComboBox comboBox_RS232_Baudrate;
		private System.Windows.Forms.Label label_IO_PA_IO_Mode;
		private System.Windows.Forms.ComboBox comboBox_IO_PA_IO_Mode;
		private System.Windows.Forms.Label label_IO_PA_Analog_Mode;
		private System.Windows.Forms.ComboBox comboBox_IO_PA_Analog_Mode;
		private System.Windows.Forms.Label label_IO_PA_PWM;
		private System.Windows.Forms.ComboBox comboBox_IO_PA_PWM;
		private System.Windows.Forms.Label label_IO_PA_PWM_CYCLE_H;
		private System.Windows.Forms.NumericUpDown numericUpDown_IO_PA_PWM_CYCLE_H;
		private System.Windows.Forms.Label label_IO_PA_PWM_CYCLE_L;
		private System.Windows.Forms.NumericUpDown numericUpDown_IO_PA_PWM_CYCLE_L;
		private System.Windows.Forms.Label label_Through_Port;
		private System.Windows.Forms.ComboBox comboBox_Through_Port;
		private System.Windows.Forms.Label label_Servo_Type_RS485;
		private System.Windows.Forms.ComboBox comboBox_Servo_Type_RS485;
		private System.Windows.Forms.Label label_Servo_Type_TTL;
		private System.Windows.Forms.ComboBox comboBox_Servo_Type_TTL;
		private System.Windows.Forms.Label label_IMU_Type;
		private System.Windows.Forms.ComboBox comboBox_IMU_Type;
		private System.Windows.Forms.Label label_Barancer_Flag;
		private System.Windows.Forms.NumericUpDown numericUpDown_Barancer_Flag;
		private System.Windows.Forms.Label label_Theta_Th;
		private System.Windows.Forms.NumericUpDown numericUpDown_Theta_Th;
		private System.Windows.Forms.Label label_Cycletime;
		private System.Windows.Forms.NumericUpDown numericUpDown_Cycletime;
		private System.Windows.Forms.Label label_Min_Cmp;
		private System.Windows.Forms.NumericUpDown numericUpDown_Min_Cmp;
		private System.Windows.Forms.Label label_Flag_Ack;
		private System.Windows.Forms.ComboBox comboBox_Flag_Ack;
		private System.Windows.Forms.Label label_Volt_Th;
		private System.Windows.Forms.NumericUpDown numericUpDown_Volt_Th;
		private System.Windows.Forms.Label label_Initialize_Torque;
		private System.Windows.Forms.ComboBox comboBox_Initialize_Torque;
		private System.Windows.Forms.Label label_Initialize_Angle;
		private System.Windows.Forms.ComboBox comboBox_Initialize_Angle;
		private System.Windows.Forms.Label label_Inspection_flag;
		private System.Windows.Forms.ComboBox comboBox_Inspection_flag;
		private System.Windows.Forms.Label label_Inspection_type;
		private System.Windows.Forms.ComboBox comboBox_Inspection_type;
		private System.Windows.Forms.Label label_Robot_Model;
		private System.Windows.Forms.ComboBox comboBox_Robot_Model;
		private System.Windows.Forms.Label label_PROTOCOL_UID_Flag;
		private System.Windows.Forms.ComboBox comboBox_PROTOCOL_UID_Flag;
		private System.Windows.Forms.Button button_read;
		private System.Windows.Forms.Button button_write;
		private System.Windows.Forms.Button button_flash;
		private System.Windows.Forms.Button button_csv_save;
		private System.Windows.Forms.Button button_csv_load;
		private System.Windows.Forms.Button button_close;
		private System.Windows.Forms.SaveFileDialog saveFileDialog_csv;
		private System.Windows.Forms.OpenFileDialog openFileDialog_csv;

		/*========================================================================================*/
		/*							フォーム初期化													  */
		/*========================================================================================*/
		public Form_setting(Form_base parent_form)
		{
			InitializeComponent();

			form_base = parent_form;
			cmd_gen = parent_form.get_SysaTro_CMD_GEN();

			// The order must match the address order shown in the labels (00 to 17 hex, 24
			// entries), because setData and getData use index i for byte i. Moving one control
			// shifts every later value to the wrong address.
			vid_controls = new Control[] {
				comboBox_RS485_Baudrate,
				comboBox_TTL_Baudrate,
				comboBox_RS232_Baudrate,
				comboBox_IO_PA_IO_Mode,
				comboBox_IO_PA_Analog_Mode,
				comboBox_IO_PA_PWM,
				numericUpDown_IO_PA_PWM_CYCLE_H,
				numericUpDown_IO_PA_PWM_CYCLE_L,
				comboBox_Through_Port,
				comboBox_Servo_Type_RS485,
				comboBox_Servo_Type_TTL,
				comboBox_IMU_Type,
				numericUpDown_Barancer_Flag,
				numericUpDown_Theta_Th,
				numericUpDown_Cycletime,
				numericUpDown_Min_Cmp,
				comboBox_Flag_Ack,
				numericUpDown_Volt_Th,
				comboBox_Initialize_Torque,
				comboBox_Initialize_Angle,
				comboBox_Inspection_flag,
				comboBox_Inspection_type,
				comboBox_Robot_Model,
				comboBox_PROTOCOL_UID_Flag };

			// Only the ComboBoxes get tables. The NumericUpDowns take raw numbers bounded by their
			// own Minimum and Maximum.
			set_table(this.comboBox_RS485_Baudrate, cmd_gen.get_BaudrateTable());
			set_table(this.comboBox_TTL_Baudrate, cmd_gen.get_BaudrateTable());
			set_table(this.comboBox_RS232_Baudrate, cmd_gen.get_BaudrateTable());
			set_table(this.comboBox_IO_PA_IO_Mode, cmd_gen.get_GPIOTable());
			set_table(this.comboBox_IO_PA_Analog_Mode, cmd_gen.get_GPIOTable());
			set_table(this.comboBox_IO_PA_PWM, cmd_gen.get_FlagTable());
			set_table(this.comboBox_Through_Port, cmd_gen.get_PassTable());
			set_table(this.comboBox_Servo_Type_RS485, cmd_gen.get_ServoTable());
			set_table(this.comboBox_Servo_Type_TTL, cmd_gen.get_ServoTable());
			set_table(this.comboBox_IMU_Type, cmd_gen.get_IMUTypeTable());
			set_table(this.comboBox_Flag_Ack, cmd_gen.get_FlagTable());
			set_table(this.comboBox_Initialize_Torque, cmd_gen.get_FlagTable());
			set_table(this.comboBox_Initialize_Angle, cmd_gen.get_InitializeAngleTable());
			set_table(this.comboBox_Inspection_flag, cmd_gen.get_FlagTable());
			set_table(this.comboBox_Inspection_type, cmd_gen.get_InspectionTypeTable());
			set_table(this.comboBox_Robot_Model, cmd_gen.get_RobotModelTable());
			set_table(this.comboBox_PROTOCOL_UID_Flag, cmd_gen.get_FlagTable());
		}

		/// <summary>
		/// Each list gets its own BindingContext, so lists that share one table do not share
		/// their selection.
		/// </summary>
		private void set_table(ComboBox combo, DataTable table)
		{
			combo.BindingContext = new BindingContext();
			// Each table must have "DISPLAY" and "VALUE" columns: the first is shown in the list,
			// the second is what SelectedValue returns and accepts.
			combo.DataSource = table;
			combo.DisplayMember = "DISPLAY";
			combo.ValueMember = "VALUE";
		}

		/*****************************************************************************************/
		/*	設定値を画面に表示する                                                               */
		/*****************************************************************************************/
		public void setData(SETTING_DATA setting_data)
		{
			// The setting data is used here as a byte array. It needs at least vid_controls.Length
			// (24) bytes, or the loop throws IndexOutOfRangeException.
			byte[] setting_byte = setting_data;
			for (int i = 0; i < vid_controls.Length; i++)
			{
				// Every control in vid_controls is a ComboBox or a NumericUpDown, so the else
				// branch may cast directly. A NumericUpDown here has a Maximum of 254, so a byte
				// of 255 throws ArgumentOutOfRangeException when it is set.
				if (vid_controls[i] is ComboBox)
				{
					// The lists' VALUEs are strings, so the value is selected as a string.
					((ComboBox)vid_controls[i]).SelectedValue = setting_byte[i].ToString();
				}
				else
				{
					((NumericUpDown)vid_controls[i]).Value = setting_byte[i];
				}
			}
		}

		/*****************************************************************************************/
		/*	画面の設定値を取得する                                                               */
		/*****************************************************************************************/
		private SETTING_DATA getData()
		{
			// Builds the bytes in the same order setData reads them, so getData right after
			// setData gives back the same values when every value was found in its list.
			byte[] setting_byte = new byte[vid_controls.Length];
			for (int i = 0; i < vid_controls.Length; i++)
			{
				if (vid_controls[i] is ComboBox)
				{
					// The selected VALUE string is parsed, so "3" becomes 3. With nothing
					// selected, SelectedValue is null and Convert.ToByte returns 0. A non-numeric
					// VALUE throws FormatException, and one above 255 throws OverflowException.
					setting_byte[i] = Convert.ToByte(((ComboBox)vid_controls[i]).SelectedValue);
				}
				else
				{
					// The boxes hold whole numbers from 0 to 254, so the decimal always fits in a
					// byte without wrapping.
					setting_byte[i] = (byte)((NumericUpDown)vid_controls[i]).Value;
				}
			}
			// The bytes are handed over through set, and the caller gets a new object each time.
			SETTING_DATA setting_data = new SETTING_DATA();
			setting_data.set(setting_byte);
			return setting_data;
		}

		private void button_read_Click(object sender, EventArgs e)
		{
			byte[] cmd = cmd_gen.gen_cmd_get_setting();
			form_base.serial_send_cmd(cmd, 0, cmd.Length);
		}

		private void button_write_Click(object sender, EventArgs e)
		{
			// The generator's current setting list is updated to what is being written, before the
			// command is built from the same object.
			SETTING_DATA setting_data = getData();
			cmd_gen.now_setting_data_list.data = setting_data;
			byte[] cmd = cmd_gen.gen_cmd_set_setting(setting_data);
			// Sent before any reopen below, so the command goes out at the rate the port is using
			// until now.
			form_base.serial_send_cmd(cmd, 0, cmd.Length);

			// RS232 is the link to the PC: after its rate is changed, the port is opened again at
			// the new rate.
			if (setting_data.RS232_Baudrate != form_base.getBuadrate())
			{
				form_base.SerialPort_ReOpen(setting_data.RS232_Baudrate);
			}
		}

		private void button_flash_Click(object sender, EventArgs e)
		{
			// Only a command is sent here; the rows on screen are not read or changed.
			byte[] cmd = cmd_gen.gen_cmd_set_flash();
			form_base.serial_send_cmd(cmd, 0, cmd.Length);
		}

		private void button_csv_save_Click(object sender, EventArgs e)
		{
			// Canceling the dialog leaves both the file and the generator's CSV list untouched.
			if (saveFileDialog_csv.ShowDialog() == DialogResult.OK)
			{
				// The list object comes from the generator, and only its data is replaced with the
				// current rows before it is written to the chosen file.
				Setting_data_list csv_list = cmd_gen.get_csv_setting_data_list();
				csv_list.data = getData();
				csv_list.csv_writer(saveFileDialog_csv.FileName);
			}
		}

		private void button_csv_load_Click(object sender, EventArgs e)
		{
			if (openFileDialog_csv.ShowDialog() == DialogResult.OK)
			{
				// The file must be read into the generator first, because get_csv_setting_data
				// returns what this call loaded. The rows then show it through setData, with the
				// same length and range rules.
				cmd_gen.csv_reader(openFileDialog_csv.FileName);
				setData(cmd_gen.get_csv_setting_data());
			}
		}

		/// <summary>
		/// Hides rather than closes, so the same instance and its rows remain for the next time it
		/// is shown.
		/// </summary>
		private void button_close_Click(object sender, EventArgs e)
		{
			// Hides the form instead of closing it, so it can be shown again.
			this.Hide();
		}

		/*========================================================================================*/
		/*							フォーム談話コード												  */
		/*========================================================================================*/
		protected override void Dispose(bool disposing)
		{
			// Only the components container is disposed here; base.Dispose handles the controls
			// added to the form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out 24 label and control pairs in two columns of twelve, with each label starting
		/// with the hex address matching its vid_controls index. The NumericUpDowns are limited to
		/// 0 to 254, which bounds what getData can send from them.
		/// </summary>
		private void InitializeComponent()
		{
			this.label_RS485_Baudrate = new System.Windows.Forms.Label();
			this.comboBox_RS485_Baudrate = new System.Windows.Forms.ComboBox();
			this.label_TTL_Baudrate = new System.Windows.Forms.Label();
			this.comboBox_TTL_Baudrate = new System.Windows.Forms.ComboBox();
			this.label_RS232_Baudrate = new System.Windows.Forms.Label();
			this.comboBox_RS232_Baudrate = new System.Windows.Forms.ComboBox();
			this.label_IO_PA_IO_Mode = new System.Windows.Forms.Label();
			this.comboBox_IO_PA_IO_Mode = new System.Windows.Forms.ComboBox();
			this.label_IO_PA_Analog_Mode = new System.Windows.Forms.Label();
			this.comboBox_IO_PA_Analog_Mode = new System.Windows.Forms.ComboBox();
			this.label_IO_PA_PWM = new System.Windows.Forms.Label();
			this.comboBox_IO_PA_PWM = new System.Windows.Forms.ComboBox();
			this.label_IO_PA_PWM_CYCLE_H = new System.Windows.Forms.Label();
			this.numericUpDown_IO_PA_PWM_CYCLE_H = new System.Windows.Forms.NumericUpDown();
			this.label_IO_PA_PWM_CYCLE_L = new System.Windows.Forms.Label();
			this.numericUpDown_IO_PA_PWM_CYCLE_L = new System.Windows.Forms.NumericUpDown();
			this.label_Through_Port = new System.Windows.Forms.Label();
			this.comboBox_Through_Port = new System.Windows.Forms.ComboBox();
			this.label_Servo_Type_RS485 = new System.Windows.Forms.Label();
			this.comboBox_Servo_Type_RS485 = new System.Windows.Forms.ComboBox();
			this.label_Servo_Type_TTL = new System.Windows.Forms.Label();
			this.comboBox_Servo_Type_TTL = new System.Windows.Forms.ComboBox();
			this.label_IMU_Type = new System.Windows.Forms.Label();
			this.comboBox_IMU_Type = new System.Windows.Forms.ComboBox();
			this.label_Barancer_Flag = new System.Windows.Forms.Label();
			this.numericUpDown_Barancer_Flag = new System.Windows.Forms.NumericUpDown();
			this.label_Theta_Th = new System.Windows.Forms.Label();
			this.numericUpDown_Theta_Th = new System.Windows.Forms.NumericUpDown();
			this.label_Cycletime = new System.Windows.Forms.Label();
			this.numericUpDown_Cycletime = new System.Windows.Forms.NumericUpDown();
			this.label_Min_Cmp = new System.Windows.Forms.Label();
			this.numericUpDown_Min_Cmp = new System.Windows.Forms.NumericUpDown();
			this.label_Flag_Ack = new System.Windows.Forms.Label();
			this.comboBox_Flag_Ack = new System.Windows.Forms.ComboBox();
			this.label_Volt_Th = new System.Windows.Forms.Label();
			this.numericUpDown_Volt_Th = new System.Windows.Forms.NumericUpDown();
			this.label_Initialize_Torque = new System.Windows.Forms.Label();
			this.comboBox_Initialize_Torque = new System.Windows.Forms.ComboBox();
			this.label_Initialize_Angle = new System.Windows.Forms.Label();
			this.comboBox_Initialize_Angle = new System.Windows.Forms.ComboBox();
			this.label_Inspection_flag = new System.Windows.Forms.Label();
			this.comboBox_Inspection_flag = new System.Windows.Forms.ComboBox();
			this.label_Inspection_type = new System.Windows.Forms.Label();
			this.comboBox_Inspection_type = new System.Windows.Forms.ComboBox();
			this.label_Robot_Model = new System.Windows.Forms.Label();
			this.comboBox_Robot_Model = new System.Windows.Forms.ComboBox();
			this.label_PROTOCOL_UID_Flag = new System.Windows.Forms.Label();
			this.comboBox_PROTOCOL_UID_Flag = new System.Windows.Forms.ComboBox();
			this.button_read = new System.Windows.Forms.Button();
			this.button_write = new System.Windows.Forms.Button();
			this.button_flash = new System.Windows.Forms.Button();
			this.button_csv_save = new System.Windows.Forms.Button();
			this.button_csv_load = new System.Windows.Forms.Button();
			this.button_close = new System.Windows.Forms.Button();
			this.saveFileDialog_csv = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog_csv = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IO_PA_PWM_CYCLE_H)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IO_PA_PWM_CYCLE_L)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Barancer_Flag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Theta_Th)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Cycletime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Min_Cmp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Volt_Th)).BeginInit();
			this.SuspendLayout();
			// 
			// label_RS485_Baudrate
			// 
			this.label_RS485_Baudrate.AutoSize = true;
			this.label_RS485_Baudrate.Location = new System.Drawing.Point(12, 18);
			this.label_RS485_Baudrate.Name = "label_RS485_Baudrate";
			this.label_RS485_Baudrate.TabIndex = 0;
			this.label_RS485_Baudrate.Text = "00 rs485ポートのbaudrate";
			// 
			// comboBox_RS485_Baudrate
			// 
			this.comboBox_RS485_Baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_RS485_Baudrate.Location = new System.Drawing.Point(212, 15);
			this.comboBox_RS485_Baudrate.Name = "comboBox_RS485_Baudrate";
			this.comboBox_RS485_Baudrate.Size = new System.Drawing.Size(170, 22);
			this.comboBox_RS485_Baudrate.TabIndex = 1;
			// 
			// label_TTL_Baudrate
			// 
			this.label_TTL_Baudrate.AutoSize = true;
			this.label_TTL_Baudrate.Location = new System.Drawing.Point(12, 48);
			this.label_TTL_Baudrate.Name = "label_TTL_Baudrate";
			this.label_TTL_Baudrate.TabIndex = 2;
			this.label_TTL_Baudrate.Text = "01 ttlポートのbaudrate";
			// 
			// comboBox_TTL_Baudrate
			// 
			this.comboBox_TTL_Baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_TTL_Baudrate.Location = new System.Drawing.Point(212, 45);
			this.comboBox_TTL_Baudrate.Name = "comboBox_TTL_Baudrate";
			this.comboBox_TTL_Baudrate.Size = new System.Drawing.Size(170, 22);
			this.comboBox_TTL_Baudrate.TabIndex = 3;
			// 
			// label_RS232_Baudrate
			// 
			this.label_RS232_Baudrate.AutoSize = true;
			this.label_RS232_Baudrate.Location = new System.Drawing.Point(12, 78);
			this.label_RS232_Baudrate.Name = "label_RS232_Baudrate";
			this.label_RS232_Baudrate.TabIndex = 4;
			this.label_RS232_Baudrate.Text = "02 rs232ポートのbaudrate";
			// 
			// comboBox_RS232_Baudrate
			// 
			this.comboBox_RS232_Baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_RS232_Baudrate.Location = new System.Drawing.Point(212, 75);
			this.comboBox_RS232_Baudrate.Name = "comboBox_RS232_Baudrate";
			this.comboBox_RS232_Baudrate.Size = new System.Drawing.Size(170, 22);
			this.comboBox_RS232_Baudrate.TabIndex = 5;
			// 
			// label_IO_PA_IO_Mode
			// 
			this.label_IO_PA_IO_Mode.AutoSize = true;
			this.label_IO_PA_IO_Mode.Location = new System.Drawing.Point(12, 108);
			this.label_IO_PA_IO_Mode.Name = "label_IO_PA_IO_Mode";
			this.label_IO_PA_IO_Mode.TabIndex = 6;
			this.label_IO_PA_IO_Mode.Text = "03 汎用端子のIOモード";
			// 
			// comboBox_IO_PA_IO_Mode
			// 
			this.comboBox_IO_PA_IO_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_IO_PA_IO_Mode.Location = new System.Drawing.Point(212, 105);
			this.comboBox_IO_PA_IO_Mode.Name = "comboBox_IO_PA_IO_Mode";
			this.comboBox_IO_PA_IO_Mode.Size = new System.Drawing.Size(170, 22);
			this.comboBox_IO_PA_IO_Mode.TabIndex = 7;
			// 
			// label_IO_PA_Analog_Mode
			// 
			this.label_IO_PA_Analog_Mode.AutoSize = true;
			this.label_IO_PA_Analog_Mode.Location = new System.Drawing.Point(12, 138);
			this.label_IO_PA_Analog_Mode.Name = "label_IO_PA_Analog_Mode";
			this.label_IO_PA_Analog_Mode.TabIndex = 8;
			this.label_IO_PA_Analog_Mode.Text = "04 汎用端子のアナログモード";
			// 
			// comboBox_IO_PA_Analog_Mode
			// 
			this.comboBox_IO_PA_Analog_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_IO_PA_Analog_Mode.Location = new System.Drawing.Point(212, 135);
			this.comboBox_IO_PA_Analog_Mode.Name = "comboBox_IO_PA_Analog_Mode";
			this.comboBox_IO_PA_Analog_Mode.Size = new System.Drawing.Size(170, 22);
			this.comboBox_IO_PA_Analog_Mode.TabIndex = 9;
			// 
			// label_IO_PA_PWM
			// 
			this.label_IO_PA_PWM.AutoSize = true;
			this.label_IO_PA_PWM.Location = new System.Drawing.Point(12, 168);
			this.label_IO_PA_PWM.Name = "label_IO_PA_PWM";
			this.label_IO_PA_PWM.TabIndex = 10;
			this.label_IO_PA_PWM.Text = "05 汎用端子のPWMモード";
			// 
			// comboBox_IO_PA_PWM
			// 
			this.comboBox_IO_PA_PWM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_IO_PA_PWM.Location = new System.Drawing.Point(212, 165);
			this.comboBox_IO_PA_PWM.Name = "comboBox_IO_PA_PWM";
			this.comboBox_IO_PA_PWM.Size = new System.Drawing.Size(170, 22);
			this.comboBox_IO_PA_PWM.TabIndex = 11;
			// 
			// label_IO_PA_PWM_CYCLE_H
			// 
			this.label_IO_PA_PWM_CYCLE_H.AutoSize = true;
			this.label_IO_PA_PWM_CYCLE_H.Location = new System.Drawing.Point(12, 198);
			this.label_IO_PA_PWM_CYCLE_H.Name = "label_IO_PA_PWM_CYCLE_H";
			this.label_IO_PA_PWM_CYCLE_H.TabIndex = 12;
			this.label_IO_PA_PWM_CYCLE_H.Text = "06 GPIOA_PWM周期(H)";
			// 
			// numericUpDown_IO_PA_PWM_CYCLE_H
			// 
			this.numericUpDown_IO_PA_PWM_CYCLE_H.Location = new System.Drawing.Point(212, 195);
			this.numericUpDown_IO_PA_PWM_CYCLE_H.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
			this.numericUpDown_IO_PA_PWM_CYCLE_H.Name = "numericUpDown_IO_PA_PWM_CYCLE_H";
			this.numericUpDown_IO_PA_PWM_CYCLE_H.Size = new System.Drawing.Size(170, 22);
			this.numericUpDown_IO_PA_PWM_CYCLE_H.TabIndex = 13;
			// 
			// label_IO_PA_PWM_CYCLE_L
			// 
			this.label_IO_PA_PWM_CYCLE_L.AutoSize = true;
			this.label_IO_PA_PWM_CYCLE_L.Location = new System.Drawing.Point(12, 228);
			this.label_IO_PA_PWM_CYCLE_L.Name = "label_IO_PA_PWM_CYCLE_L";
			this.label_IO_PA_PWM_CYCLE_L.TabIndex = 14;
			this.label_IO_PA_PWM_CYCLE_L.Text = "07 GPIOA_PWM周期(L)";
			// 
			// numericUpDown_IO_PA_PWM_CYCLE_L
			// 
			this.numericUpDown_IO_PA_PWM_CYCLE_L.Location = new System.Drawing.Point(212, 225);
			this.numericUpDown_IO_PA_PWM_CYCLE_L.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
			this.numericUpDown_IO_PA_PWM_CYCLE_L.Name = "numericUpDown_IO_PA_PWM_CYCLE_L";
			this.numericUpDown_IO_PA_PWM_CYCLE_L.Size = new System.Drawing.Size(170, 22);
			this.numericUpDown_IO_PA_PWM_CYCLE_L.TabIndex = 15;
			// 
			// label_Through_Port
			// 
			this.label_Through_Port.AutoSize = true;
			this.label_Through_Port.Location = new System.Drawing.Point(12, 258);
			this.label_Through_Port.Name = "label_Through_Port";
			this.label_Through_Port.TabIndex = 16;
			this.label_Through_Port.Text = "08 パススルーポート";
			// 
			// comboBox_Through_Port
			// 
			this.comboBox_Through_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Through_Port.Location = new System.Drawing.Point(212, 255);
			this.comboBox_Through_Port.Name = "comboBox_Through_Port";
			this.comboBox_Through_Port.Size = new System.Drawing.Size(170, 22);
			this.comboBox_Through_Port.TabIndex = 17;
			// 
			// label_Servo_Type_RS485
			// 
			this.label_Servo_Type_RS485.AutoSize = true;
			this.label_Servo_Type_RS485.Location = new System.Drawing.Point(12, 288);
			this.label_Servo_Type_RS485.Name = "label_Servo_Type_RS485";
			this.label_Servo_Type_RS485.TabIndex = 18;
			this.label_Servo_Type_RS485.Text = "09 rs485接続のサーボの種類";
			// 
			// comboBox_Servo_Type_RS485
			// 
			this.comboBox_Servo_Type_RS485.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Servo_Type_RS485.Location = new System.Drawing.Point(212, 285);
			this.comboBox_Servo_Type_RS485.Name = "comboBox_Servo_Type_RS485";
			this.comboBox_Servo_Type_RS485.Size = new System.Drawing.Size(170, 22);
			this.comboBox_Servo_Type_RS485.TabIndex = 19;
			// 
			// label_Servo_Type_TTL
			// 
			this.label_Servo_Type_TTL.AutoSize = true;
			this.label_Servo_Type_TTL.Location = new System.Drawing.Point(12, 318);
			this.label_Servo_Type_TTL.Name = "label_Servo_Type_TTL";
			this.label_Servo_Type_TTL.TabIndex = 20;
			this.label_Servo_Type_TTL.Text = "0a ttl接続のサーボの種類";
			// 
			// comboBox_Servo_Type_TTL
			// 
			this.comboBox_Servo_Type_TTL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Servo_Type_TTL.Location = new System.Drawing.Point(212, 315);
			this.comboBox_Servo_Type_TTL.Name = "comboBox_Servo_Type_TTL";
			this.comboBox_Servo_Type_TTL.Size = new System.Drawing.Size(170, 22);
			this.comboBox_Servo_Type_TTL.TabIndex = 21;
			// 
			// label_IMU_Type
			// 
			this.label_IMU_Type.AutoSize = true;
			this.label_IMU_Type.Location = new System.Drawing.Point(12, 348);
			this.label_IMU_Type.Name = "label_IMU_Type";
			this.label_IMU_Type.TabIndex = 22;
			this.label_IMU_Type.Text = "0b i2c接続のIMUの種類";
			// 
			// comboBox_IMU_Type
			// 
			this.comboBox_IMU_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_IMU_Type.Location = new System.Drawing.Point(212, 345);
			this.comboBox_IMU_Type.Name = "comboBox_IMU_Type";
			this.comboBox_IMU_Type.Size = new System.Drawing.Size(170, 22);
			this.comboBox_IMU_Type.TabIndex = 23;
			// 
			// label_Barancer_Flag
			// 
			this.label_Barancer_Flag.AutoSize = true;
			this.label_Barancer_Flag.Location = new System.Drawing.Point(402, 18);
			this.label_Barancer_Flag.Name = "label_Barancer_Flag";
			this.label_Barancer_Flag.TabIndex = 24;
			this.label_Barancer_Flag.Text = "0c バランス制御";
			// 
			// numericUpDown_Barancer_Flag
			// 
			this.numericUpDown_Barancer_Flag.Location = new System.Drawing.Point(602, 15);
			this.numericUpDown_Barancer_Flag.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
			this.numericUpDown_Barancer_Flag.Name = "numericUpDown_Barancer_Flag";
			this.numericUpDown_Barancer_Flag.Size = new System.Drawing.Size(170, 22);
			this.numericUpDown_Barancer_Flag.TabIndex = 25;
			// 
			// label_Theta_Th
			// 
			this.label_Theta_Th.AutoSize = true;
			this.label_Theta_Th.Location = new System.Drawing.Point(402, 48);
			this.label_Theta_Th.Name = "label_Theta_Th";
			this.label_Theta_Th.TabIndex = 26;
			this.label_Theta_Th.Text = "0d 角度の閾値[0.1deg]";
			// 
			// numericUpDown_Theta_Th
			// 
			this.numericUpDown_Theta_Th.Location = new System.Drawing.Point(602, 45);
			this.numericUpDown_Theta_Th.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
			this.numericUpDown_Theta_Th.Name = "numericUpDown_Theta_Th";
			this.numericUpDown_Theta_Th.Size = new System.Drawing.Size(170, 22);
			this.numericUpDown_Theta_Th.TabIndex = 27;
			// 
			// label_Cycletime
			// 
			this.label_Cycletime.AutoSize = true;
			this.label_Cycletime.Location = new System.Drawing.Point(402, 78);
			this.label_Cycletime.Name = "label_Cycletime";
			this.label_Cycletime.TabIndex = 28;
			this.label_Cycletime.Text = "0e 実行時間[10ms]";
			// 
			// numericUpDown_Cycletime
			// 
			this.numericUpDown_Cycletime.Location = new System.Drawing.Point(602, 75);
			this.numericUpDown_Cycletime.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
			this.numericUpDown_Cycletime.Name = "numericUpDown_Cycletime";
			this.numericUpDown_Cycletime.Size = new System.Drawing.Size(170, 22);
			this.numericUpDown_Cycletime.TabIndex = 29;
			// 
			// label_Min_Cmp
			// 
			this.label_Min_Cmp.AutoSize = true;
			this.label_Min_Cmp.Location = new System.Drawing.Point(402, 108);
			this.label_Min_Cmp.Name = "label_Min_Cmp";
			this.label_Min_Cmp.TabIndex = 30;
			this.label_Min_Cmp.Text = "0f 最少コンプライアンス";
			// 
			// numericUpDown_Min_Cmp
			// 
			this.numericUpDown_Min_Cmp.Location = new System.Drawing.Point(602, 105);
			this.numericUpDown_Min_Cmp.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
			this.numericUpDown_Min_Cmp.Name = "numericUpDown_Min_Cmp";
			this.numericUpDown_Min_Cmp.Size = new System.Drawing.Size(170, 22);
			this.numericUpDown_Min_Cmp.TabIndex = 31;
			// 
			// label_Flag_Ack
			// 
			this.label_Flag_Ack.AutoSize = true;
			this.label_Flag_Ack.Location = new System.Drawing.Point(402, 138);
			this.label_Flag_Ack.Name = "label_Flag_Ack";
			this.label_Flag_Ack.TabIndex = 32;
			this.label_Flag_Ack.Text = "10 ackの有無";
			// 
			// comboBox_Flag_Ack
			// 
			this.comboBox_Flag_Ack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Flag_Ack.Location = new System.Drawing.Point(602, 135);
			this.comboBox_Flag_Ack.Name = "comboBox_Flag_Ack";
			this.comboBox_Flag_Ack.Size = new System.Drawing.Size(170, 22);
			this.comboBox_Flag_Ack.TabIndex = 33;
			// 
			// label_Volt_Th
			// 
			this.label_Volt_Th.AutoSize = true;
			this.label_Volt_Th.Location = new System.Drawing.Point(402, 168);
			this.label_Volt_Th.Name = "label_Volt_Th";
			this.label_Volt_Th.TabIndex = 34;
			this.label_Volt_Th.Text = "11 Reserved";
			// 
			// numericUpDown_Volt_Th
			// 
			this.numericUpDown_Volt_Th.Location = new System.Drawing.Point(602, 165);
			this.numericUpDown_Volt_Th.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
			this.numericUpDown_Volt_Th.Name = "numericUpDown_Volt_Th";
			this.numericUpDown_Volt_Th.Size = new System.Drawing.Size(170, 22);
			this.numericUpDown_Volt_Th.TabIndex = 35;
			// 
			// label_Initialize_Torque
			// 
			this.label_Initialize_Torque.AutoSize = true;
			this.label_Initialize_Torque.Location = new System.Drawing.Point(402, 198);
			this.label_Initialize_Torque.Name = "label_Initialize_Torque";
			this.label_Initialize_Torque.TabIndex = 36;
			this.label_Initialize_Torque.Text = "12 初期化時のトルクON/OFF";
			// 
			// comboBox_Initialize_Torque
			// 
			this.comboBox_Initialize_Torque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Initialize_Torque.Location = new System.Drawing.Point(602, 195);
			this.comboBox_Initialize_Torque.Name = "comboBox_Initialize_Torque";
			this.comboBox_Initialize_Torque.Size = new System.Drawing.Size(170, 22);
			this.comboBox_Initialize_Torque.TabIndex = 37;
			// 
			// label_Initialize_Angle
			// 
			this.label_Initialize_Angle.AutoSize = true;
			this.label_Initialize_Angle.Location = new System.Drawing.Point(402, 228);
			this.label_Initialize_Angle.Name = "label_Initialize_Angle";
			this.label_Initialize_Angle.TabIndex = 38;
			this.label_Initialize_Angle.Text = "13 初期化時の目標角度設定";
			// 
			// comboBox_Initialize_Angle
			// 
			this.comboBox_Initialize_Angle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Initialize_Angle.Location = new System.Drawing.Point(602, 225);
			this.comboBox_Initialize_Angle.Name = "comboBox_Initialize_Angle";
			this.comboBox_Initialize_Angle.Size = new System.Drawing.Size(170, 22);
			this.comboBox_Initialize_Angle.TabIndex = 39;
			// 
			// label_Inspection_flag
			// 
			this.label_Inspection_flag.AutoSize = true;
			this.label_Inspection_flag.Location = new System.Drawing.Point(402, 258);
			this.label_Inspection_flag.Name = "label_Inspection_flag";
			this.label_Inspection_flag.TabIndex = 40;
			this.label_Inspection_flag.Text = "14 定期診断の有無";
			// 
			// comboBox_Inspection_flag
			// 
			this.comboBox_Inspection_flag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Inspection_flag.Location = new System.Drawing.Point(602, 255);
			this.comboBox_Inspection_flag.Name = "comboBox_Inspection_flag";
			this.comboBox_Inspection_flag.Size = new System.Drawing.Size(170, 22);
			this.comboBox_Inspection_flag.TabIndex = 41;
			// 
			// label_Inspection_type
			// 
			this.label_Inspection_type.AutoSize = true;
			this.label_Inspection_type.Location = new System.Drawing.Point(402, 288);
			this.label_Inspection_type.Name = "label_Inspection_type";
			this.label_Inspection_type.TabIndex = 42;
			this.label_Inspection_type.Text = "15 定期診断の挙動";
			// 
			// comboBox_Inspection_type
			// 
			this.comboBox_Inspection_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Inspection_type.Location = new System.Drawing.Point(602, 285);
			this.comboBox_Inspection_type.Name = "comboBox_Inspection_type";
			this.comboBox_Inspection_type.Size = new System.Drawing.Size(170, 22);
			this.comboBox_Inspection_type.TabIndex = 43;
			// 
			// label_Robot_Model
			// 
			this.label_Robot_Model.AutoSize = true;
			this.label_Robot_Model.Location = new System.Drawing.Point(402, 318);
			this.label_Robot_Model.Name = "label_Robot_Model";
			this.label_Robot_Model.TabIndex = 44;
			this.label_Robot_Model.Text = "16 ロボットモデルの種類";
			// 
			// comboBox_Robot_Model
			// 
			this.comboBox_Robot_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Robot_Model.Location = new System.Drawing.Point(602, 315);
			this.comboBox_Robot_Model.Name = "comboBox_Robot_Model";
			this.comboBox_Robot_Model.Size = new System.Drawing.Size(170, 22);
			this.comboBox_Robot_Model.TabIndex = 45;
			// 
			// label_PROTOCOL_UID_Flag
			// 
			this.label_PROTOCOL_UID_Flag.AutoSize = true;
			this.label_PROTOCOL_UID_Flag.Location = new System.Drawing.Point(402, 348);
			this.label_PROTOCOL_UID_Flag.Name = "label_PROTOCOL_UID_Flag";
			this.label_PROTOCOL_UID_Flag.TabIndex = 46;
			this.label_PROTOCOL_UID_Flag.Text = "17 UID設定";
			// 
			// comboBox_PROTOCOL_UID_Flag
			// 
			this.comboBox_PROTOCOL_UID_Flag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_PROTOCOL_UID_Flag.Location = new System.Drawing.Point(602, 345);
			this.comboBox_PROTOCOL_UID_Flag.Name = "comboBox_PROTOCOL_UID_Flag";
			this.comboBox_PROTOCOL_UID_Flag.Size = new System.Drawing.Size(170, 22);
			this.comboBox_PROTOCOL_UID_Flag.TabIndex = 47;
			// 
			// button_read
			// 
			this.button_read.Location = new System.Drawing.Point(12, 384);
			this.button_read.Name = "button_read";
			this.button_read.Size = new System.Drawing.Size(84, 27);
			this.button_read.TabIndex = 48;
			this.button_read.Text = "読込";
			this.button_read.UseVisualStyleBackColor = true;
			this.button_read.Click += new System.EventHandler(this.button_read_Click);
			// 
			// button_write
			// 
			this.button_write.Location = new System.Drawing.Point(102, 384);
			this.button_write.Name = "button_write";
			this.button_write.Size = new System.Drawing.Size(84, 27);
			this.button_write.TabIndex = 49;
			this.button_write.Text = "書込";
			this.button_write.UseVisualStyleBackColor = true;
			this.button_write.Click += new System.EventHandler(this.button_write_Click);
			// 
			// button_flash
			// 
			this.button_flash.Location = new System.Drawing.Point(192, 384);
			this.button_flash.Name = "button_flash";
			this.button_flash.Size = new System.Drawing.Size(120, 27);
			this.button_flash.TabIndex = 50;
			this.button_flash.Text = "フラッシュ書込";
			this.button_flash.UseVisualStyleBackColor = true;
			this.button_flash.Click += new System.EventHandler(this.button_flash_Click);
			// 
			// button_csv_save
			// 
			this.button_csv_save.Location = new System.Drawing.Point(402, 384);
			this.button_csv_save.Name = "button_csv_save";
			this.button_csv_save.Size = new System.Drawing.Size(84, 27);
			this.button_csv_save.TabIndex = 51;
			this.button_csv_save.Text = "CSV保存";
			this.button_csv_save.UseVisualStyleBackColor = true;
			this.button_csv_save.Click += new System.EventHandler(this.button_csv_save_Click);
			// 
			// button_csv_load
			// 
			this.button_csv_load.Location = new System.Drawing.Point(492, 384);
			this.button_csv_load.Name = "button_csv_load";
			this.button_csv_load.Size = new System.Drawing.Size(84, 27);
			this.button_csv_load.TabIndex = 52;
			this.button_csv_load.Text = "CSV読込";
			this.button_csv_load.UseVisualStyleBackColor = true;
			this.button_csv_load.Click += new System.EventHandler(this.button_csv_load_Click);
			// 
			// button_close
			// 
			this.button_close.Location = new System.Drawing.Point(672, 384);
			this.button_close.Name = "button_close";
			this.button_close.Size = new System.Drawing.Size(84, 27);
			this.button_close.TabIndex = 53;
			this.button_close.Text = "閉じる";
			this.button_close.UseVisualStyleBackColor = true;
			this.button_close.Click += new System.EventHandler(this.button_close_Click);
			// 
			// saveFileDialog_csv
			// 
			this.saveFileDialog_csv.Filter = "CSV|*.csv";
			// 
			// openFileDialog_csv
			// 
			this.openFileDialog_csv.Filter = "CSV|*.csv";
			// 
			// Form_setting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(780, 425);
			this.ControlBox = false;
			this.Controls.Add(this.button_close);
			this.Controls.Add(this.button_csv_load);
			this.Controls.Add(this.button_csv_save);
			this.Controls.Add(this.button_flash);
			this.Controls.Add(this.button_write);
			this.Controls.Add(this.button_read);
			this.Controls.Add(this.label_RS485_Baudrate);
			this.Controls.Add(this.comboBox_RS485_Baudrate);
			this.Controls.Add(this.label_TTL_Baudrate);
			this.Controls.Add(this.comboBox_TTL_Baudrate);
			this.Controls.Add(this.label_RS232_Baudrate);
			this.Controls.Add(this.comboBox_RS232_Baudrate);
			this.Controls.Add(this.label_IO_PA_IO_Mode);
			this.Controls.Add(this.comboBox_IO_PA_IO_Mode);
			this.Controls.Add(this.label_IO_PA_Analog_Mode);
			this.Controls.Add(this.comboBox_IO_PA_Analog_Mode);
			this.Controls.Add(this.label_IO_PA_PWM);
			this.Controls.Add(this.comboBox_IO_PA_PWM);
			this.Controls.Add(this.label_IO_PA_PWM_CYCLE_H);
			this.Controls.Add(this.numericUpDown_IO_PA_PWM_CYCLE_H);
			this.Controls.Add(this.label_IO_PA_PWM_CYCLE_L);
			this.Controls.Add(this.numericUpDown_IO_PA_PWM_CYCLE_L);
			this.Controls.Add(this.label_Through_Port);
			this.Controls.Add(this.comboBox_Through_Port);
			this.Controls.Add(this.label_Servo_Type_RS485);
			this.Controls.Add(this.comboBox_Servo_Type_RS485);
			this.Controls.Add(this.label_Servo_Type_TTL);
			this.Controls.Add(this.comboBox_Servo_Type_TTL);
			this.Controls.Add(this.label_IMU_Type);
			this.Controls.Add(this.comboBox_IMU_Type);
			this.Controls.Add(this.label_Barancer_Flag);
			this.Controls.Add(this.numericUpDown_Barancer_Flag);
			this.Controls.Add(this.label_Theta_Th);
			this.Controls.Add(this.numericUpDown_Theta_Th);
			this.Controls.Add(this.label_Cycletime);
			this.Controls.Add(this.numericUpDown_Cycletime);
			this.Controls.Add(this.label_Min_Cmp);
			this.Controls.Add(this.numericUpDown_Min_Cmp);
			this.Controls.Add(this.label_Flag_Ack);
			this.Controls.Add(this.comboBox_Flag_Ack);
			this.Controls.Add(this.label_Volt_Th);
			this.Controls.Add(this.numericUpDown_Volt_Th);
			this.Controls.Add(this.label_Initialize_Torque);
			this.Controls.Add(this.comboBox_Initialize_Torque);
			this.Controls.Add(this.label_Initialize_Angle);
			this.Controls.Add(this.comboBox_Initialize_Angle);
			this.Controls.Add(this.label_Inspection_flag);
			this.Controls.Add(this.comboBox_Inspection_flag);
			this.Controls.Add(this.label_Inspection_type);
			this.Controls.Add(this.comboBox_Inspection_type);
			this.Controls.Add(this.label_Robot_Model);
			this.Controls.Add(this.comboBox_Robot_Model);
			this.Controls.Add(this.label_PROTOCOL_UID_Flag);
			this.Controls.Add(this.comboBox_PROTOCOL_UID_Flag);
			this.Name = "Form_setting";
			this.Text = "VID設定";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IO_PA_PWM_CYCLE_H)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IO_PA_PWM_CYCLE_L)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Barancer_Flag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Theta_Th)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Cycletime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Min_Cmp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Volt_Th)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
