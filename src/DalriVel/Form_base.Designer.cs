namespace DalriVel
{
    partial class Form_base
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_COM = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.comboBox_port = new System.Windows.Forms.ComboBox();
            this.button_接続 = new System.Windows.Forms.Button();
            this.comboBox_baudrate = new System.Windows.Forms.ComboBox();
            this.label_Baudrate = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.numericUpDown_ServoID = new System.Windows.Forms.NumericUpDown();
            this.label_servoID = new System.Windows.Forms.Label();
            this.label_kid = new System.Windows.Forms.Label();
            this.button_recieveIK = new System.Windows.Forms.Button();
            this.button_sendIK = new System.Windows.Forms.Button();
            this.label_walk = new System.Windows.Forms.Label();
            this.numericUpDown_WSPEED = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_WTURN = new System.Windows.Forms.NumericUpDown();
            this.button_sendWalk = new System.Windows.Forms.Button();
            this.numericUpDown_IK_X = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_IK_Y = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_IK_Z = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label_acc1 = new System.Windows.Forms.Label();
            this.label_acc2 = new System.Windows.Forms.Label();
            this.label_acc3 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button_recieveAcc = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button_フォーム呼び出し = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button_切断 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_servoAngle = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox_kid = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox_PWM = new System.Windows.Forms.CheckBox();
            this.numericUpDown_pwm_term = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDown_pwm_pin6 = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown_pwm_pin7 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_log = new System.Windows.Forms.TextBox();
            this.checkBox_log = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBox_pin7 = new System.Windows.Forms.CheckBox();
            this.checkBox_pin6 = new System.Windows.Forms.CheckBox();
            this.checkBox_pin5 = new System.Windows.Forms.CheckBox();
            this.checkBox_pin4 = new System.Windows.Forms.CheckBox();
            this.button_GR01 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textBox_feedback_id = new System.Windows.Forms.TextBox();
            this.button_feedback受信 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDown_feedback_data_len = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_feedback_address = new System.Windows.Forms.NumericUpDown();
            this.button_feedback_send = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.checkBox_checksum = new System.Windows.Forms.CheckBox();
            this.textBox_freeCmd = new System.Windows.Forms.TextBox();
            this.button_free_send = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_cw_lmt = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_ccw_lmt = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.button_lmt_send = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDown_lmt_id = new System.Windows.Forms.NumericUpDown();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_ccw_cmp = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_cw_cmp = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.button_cmp_send = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDown_cmp_id = new System.Windows.Forms.NumericUpDown();
            this.button_version = new System.Windows.Forms.Button();
            this.textBox_version = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.checkBox_uid_update = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.numericUpDown_uid2 = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.numericUpDown_uid1 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_uid = new System.Windows.Forms.CheckBox();
            this.bindingSource_angle = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ServoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WSPEED)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WTURN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IK_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IK_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IK_Z)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_servoAngle)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pwm_term)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pwm_pin6)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pwm_pin7)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_feedback_data_len)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_feedback_address)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cw_lmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ccw_lmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_lmt_id)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ccw_cmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cw_cmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cmp_id)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_uid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_uid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_angle)).BeginInit();
            this.SuspendLayout();
            // 
            // label_COM
            // 
            this.label_COM.AutoSize = true;
            this.label_COM.Location = new System.Drawing.Point(7, 24);
            this.label_COM.Name = "label_COM";
            this.label_COM.Size = new System.Drawing.Size(69, 15);
            this.label_COM.TabIndex = 0;
            this.label_COM.Text = "COM番号";
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // comboBox_port
            // 
            this.comboBox_port.FormattingEnabled = true;
            this.comboBox_port.Location = new System.Drawing.Point(75, 20);
            this.comboBox_port.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_port.Name = "comboBox_port";
            this.comboBox_port.Size = new System.Drawing.Size(87, 23);
            this.comboBox_port.TabIndex = 1;
            this.comboBox_port.DropDown += new System.EventHandler(this.comboBox_port_DropDown);
            // 
            // button_接続
            // 
            this.button_接続.Location = new System.Drawing.Point(430, 18);
            this.button_接続.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_接続.Name = "button_接続";
            this.button_接続.Size = new System.Drawing.Size(75, 34);
            this.button_接続.TabIndex = 2;
            this.button_接続.Text = "接続";
            this.button_接続.UseVisualStyleBackColor = true;
            this.button_接続.Click += new System.EventHandler(this.button_接続_Click);
            // 
            // comboBox_baudrate
            // 
            this.comboBox_baudrate.FormattingEnabled = true;
            this.comboBox_baudrate.Location = new System.Drawing.Point(246, 20);
            this.comboBox_baudrate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_baudrate.Name = "comboBox_baudrate";
            this.comboBox_baudrate.Size = new System.Drawing.Size(121, 23);
            this.comboBox_baudrate.TabIndex = 3;
            this.comboBox_baudrate.DropDown += new System.EventHandler(this.comboBox_baudrate_DropDown);
            // 
            // label_Baudrate
            // 
            this.label_Baudrate.AutoSize = true;
            this.label_Baudrate.Location = new System.Drawing.Point(176, 24);
            this.label_Baudrate.Name = "label_Baudrate";
            this.label_Baudrate.Size = new System.Drawing.Size(64, 15);
            this.label_Baudrate.TabIndex = 4;
            this.label_Baudrate.Text = "Baudrate";
            // 
            // trackBar1
            // 
            this.trackBar1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource_angle, "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.trackBar1.LargeChange = 30;
            this.trackBar1.Location = new System.Drawing.Point(365, 21);
            this.trackBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trackBar1.Maximum = 180;
            this.trackBar1.Minimum = -180;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(204, 56);
            this.trackBar1.SmallChange = 10;
            this.trackBar1.TabIndex = 5;
            this.trackBar1.TickFrequency = 45;
            // 
            // numericUpDown_ServoID
            // 
            this.numericUpDown_ServoID.Location = new System.Drawing.Point(75, 24);
            this.numericUpDown_ServoID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_ServoID.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericUpDown_ServoID.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ServoID.Name = "numericUpDown_ServoID";
            this.numericUpDown_ServoID.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown_ServoID.TabIndex = 7;
            this.numericUpDown_ServoID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_servoID
            // 
            this.label_servoID.AutoSize = true;
            this.label_servoID.Location = new System.Drawing.Point(11, 28);
            this.label_servoID.Name = "label_servoID";
            this.label_servoID.Size = new System.Drawing.Size(58, 15);
            this.label_servoID.TabIndex = 8;
            this.label_servoID.Text = "ServoID";
            // 
            // label_kid
            // 
            this.label_kid.AutoSize = true;
            this.label_kid.Location = new System.Drawing.Point(5, 23);
            this.label_kid.Name = "label_kid";
            this.label_kid.Size = new System.Drawing.Size(30, 15);
            this.label_kid.TabIndex = 9;
            this.label_kid.Text = "KID";
            // 
            // button_recieveIK
            // 
            this.button_recieveIK.Location = new System.Drawing.Point(485, 17);
            this.button_recieveIK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_recieveIK.Name = "button_recieveIK";
            this.button_recieveIK.Size = new System.Drawing.Size(103, 30);
            this.button_recieveIK.TabIndex = 11;
            this.button_recieveIK.Text = "現在値取得";
            this.button_recieveIK.UseVisualStyleBackColor = true;
            this.button_recieveIK.Click += new System.EventHandler(this.button_recieveIK_Click);
            // 
            // button_sendIK
            // 
            this.button_sendIK.Location = new System.Drawing.Point(390, 17);
            this.button_sendIK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_sendIK.Name = "button_sendIK";
            this.button_sendIK.Size = new System.Drawing.Size(89, 30);
            this.button_sendIK.TabIndex = 12;
            this.button_sendIK.Text = "座標指示";
            this.button_sendIK.UseVisualStyleBackColor = true;
            this.button_sendIK.Click += new System.EventHandler(this.button_sendIK_Click);
            // 
            // label_walk
            // 
            this.label_walk.AutoSize = true;
            this.label_walk.Location = new System.Drawing.Point(11, 28);
            this.label_walk.Name = "label_walk";
            this.label_walk.Size = new System.Drawing.Size(67, 15);
            this.label_walk.TabIndex = 13;
            this.label_walk.Text = "前進速度";
            // 
            // numericUpDown_WSPEED
            // 
            this.numericUpDown_WSPEED.Location = new System.Drawing.Point(89, 26);
            this.numericUpDown_WSPEED.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_WSPEED.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_WSPEED.Name = "numericUpDown_WSPEED";
            this.numericUpDown_WSPEED.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown_WSPEED.TabIndex = 14;
            this.numericUpDown_WSPEED.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericUpDown_WTURN
            // 
            this.numericUpDown_WTURN.Location = new System.Drawing.Point(288, 26);
            this.numericUpDown_WTURN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_WTURN.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_WTURN.Name = "numericUpDown_WTURN";
            this.numericUpDown_WTURN.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown_WTURN.TabIndex = 15;
            // 
            // button_sendWalk
            // 
            this.button_sendWalk.Location = new System.Drawing.Point(497, 20);
            this.button_sendWalk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_sendWalk.Name = "button_sendWalk";
            this.button_sendWalk.Size = new System.Drawing.Size(89, 30);
            this.button_sendWalk.TabIndex = 12;
            this.button_sendWalk.Text = "歩行指示";
            this.button_sendWalk.UseVisualStyleBackColor = true;
            this.button_sendWalk.Click += new System.EventHandler(this.button_sendWalk_Click);
            // 
            // numericUpDown_IK_X
            // 
            this.numericUpDown_IK_X.Location = new System.Drawing.Point(147, 21);
            this.numericUpDown_IK_X.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_IK_X.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_IK_X.Name = "numericUpDown_IK_X";
            this.numericUpDown_IK_X.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown_IK_X.TabIndex = 18;
            // 
            // numericUpDown_IK_Y
            // 
            this.numericUpDown_IK_Y.Location = new System.Drawing.Point(233, 21);
            this.numericUpDown_IK_Y.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_IK_Y.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_IK_Y.Name = "numericUpDown_IK_Y";
            this.numericUpDown_IK_Y.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown_IK_Y.TabIndex = 19;
            // 
            // numericUpDown_IK_Z
            // 
            this.numericUpDown_IK_Z.Location = new System.Drawing.Point(318, 21);
            this.numericUpDown_IK_Z.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_IK_Z.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_IK_Z.Name = "numericUpDown_IK_Z";
            this.numericUpDown_IK_Z.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown_IK_Z.TabIndex = 20;
            this.numericUpDown_IK_Z.ValueChanged += new System.EventHandler(this.numericUpDown_IK_Z_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(126, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 15);
            this.label1.TabIndex = 21;
            this.label1.Text = "X";
            // 
            // label_acc1
            // 
            this.label_acc1.AutoSize = true;
            this.label_acc1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_acc1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_acc1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_acc1.Location = new System.Drawing.Point(34, 21);
            this.label_acc1.Name = "label_acc1";
            this.label_acc1.Size = new System.Drawing.Size(51, 22);
            this.label_acc1.TabIndex = 29;
            this.label_acc1.Text = "----\r\n";
            // 
            // label_acc2
            // 
            this.label_acc2.AutoSize = true;
            this.label_acc2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_acc2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_acc2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_acc2.Location = new System.Drawing.Point(127, 21);
            this.label_acc2.Name = "label_acc2";
            this.label_acc2.Size = new System.Drawing.Size(51, 22);
            this.label_acc2.TabIndex = 30;
            this.label_acc2.Text = "----";
            // 
            // label_acc3
            // 
            this.label_acc3.AutoSize = true;
            this.label_acc3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_acc3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_acc3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_acc3.Location = new System.Drawing.Point(219, 21);
            this.label_acc3.Name = "label_acc3";
            this.label_acc3.Size = new System.Drawing.Size(51, 22);
            this.label_acc3.TabIndex = 31;
            this.label_acc3.Text = "----";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(420, 24);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(89, 19);
            this.checkBox1.TabIndex = 32;
            this.checkBox1.Text = "定期更新";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // button_recieveAcc
            // 
            this.button_recieveAcc.Location = new System.Drawing.Point(284, 18);
            this.button_recieveAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_recieveAcc.Name = "button_recieveAcc";
            this.button_recieveAcc.Size = new System.Drawing.Size(128, 30);
            this.button_recieveAcc.TabIndex = 33;
            this.button_recieveAcc.Text = "加速度取得";
            this.button_recieveAcc.UseVisualStyleBackColor = true;
            this.button_recieveAcc.Click += new System.EventHandler(this.button_acc_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button_フォーム呼び出し
            // 
            this.button_フォーム呼び出し.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_フォーム呼び出し.Location = new System.Drawing.Point(29, 744);
            this.button_フォーム呼び出し.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_フォーム呼び出し.Name = "button_フォーム呼び出し";
            this.button_フォーム呼び出し.Size = new System.Drawing.Size(148, 24);
            this.button_フォーム呼び出し.TabIndex = 34;
            this.button_フォーム呼び出し.Text = "VID設定ウィンドウ";
            this.button_フォーム呼び出し.UseVisualStyleBackColor = true;
            this.button_フォーム呼び出し.Click += new System.EventHandler(this.button_フォーム呼び出し_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.Location = new System.Drawing.Point(191, 744);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(148, 24);
            this.button1.TabIndex = 35;
            this.button1.Text = "サーボ情報ウィンドウ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button_切断
            // 
            this.button_切断.Location = new System.Drawing.Point(511, 18);
            this.button_切断.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_切断.Name = "button_切断";
            this.button_切断.Size = new System.Drawing.Size(75, 34);
            this.button_切断.TabIndex = 36;
            this.button_切断.Text = "切断";
            this.button_切断.UseVisualStyleBackColor = true;
            this.button_切断.Click += new System.EventHandler(this.button_切断_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_port);
            this.groupBox1.Controls.Add(this.button_切断);
            this.groupBox1.Controls.Add(this.label_COM);
            this.groupBox1.Controls.Add(this.label_Baudrate);
            this.groupBox1.Controls.Add(this.comboBox_baudrate);
            this.groupBox1.Controls.Add(this.button_接続);
            this.groupBox1.Location = new System.Drawing.Point(23, 20);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(592, 70);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "シリアル接続";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.numericUpDown_servoAngle);
            this.groupBox2.Controls.Add(this.label_servoID);
            this.groupBox2.Controls.Add(this.numericUpDown_ServoID);
            this.groupBox2.Controls.Add(this.trackBar1);
            this.groupBox2.Location = new System.Drawing.Point(21, 153);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(594, 87);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "サーボ角度指示";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(173, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 15);
            this.label5.TabIndex = 10;
            this.label5.Text = "角度[deg]";
            // 
            // numericUpDown_servoAngle
            // 
            this.numericUpDown_servoAngle.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource_angle, "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown_servoAngle.DecimalPlaces = 1;
            this.numericUpDown_servoAngle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_servoAngle.Location = new System.Drawing.Point(267, 24);
            this.numericUpDown_servoAngle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_servoAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown_servoAngle.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown_servoAngle.Name = "numericUpDown_servoAngle";
            this.numericUpDown_servoAngle.Size = new System.Drawing.Size(92, 22);
            this.numericUpDown_servoAngle.TabIndex = 9;
            this.numericUpDown_servoAngle.ValueChanged += new System.EventHandler(this.numericUpDown_serviAngle_ValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBox_kid);
            this.groupBox3.Controls.Add(this.button_recieveIK);
            this.groupBox3.Controls.Add(this.label_kid);
            this.groupBox3.Controls.Add(this.button_sendIK);
            this.groupBox3.Controls.Add(this.numericUpDown_IK_X);
            this.groupBox3.Controls.Add(this.numericUpDown_IK_Y);
            this.groupBox3.Controls.Add(this.numericUpDown_IK_Z);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(21, 411);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Size = new System.Drawing.Size(594, 66);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "IK指示";
            // 
            // comboBox_kid
            // 
            this.comboBox_kid.FormattingEnabled = true;
            this.comboBox_kid.Location = new System.Drawing.Point(40, 21);
            this.comboBox_kid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_kid.Name = "comboBox_kid";
            this.comboBox_kid.Size = new System.Drawing.Size(81, 23);
            this.comboBox_kid.TabIndex = 37;
            this.comboBox_kid.Text = "0: 体幹";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(298, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 15);
            this.label7.TabIndex = 21;
            this.label7.Text = "Z";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(212, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 15);
            this.label6.TabIndex = 21;
            this.label6.Text = "Y";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numericUpDown_WTURN);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label_walk);
            this.groupBox4.Controls.Add(this.numericUpDown_WSPEED);
            this.groupBox4.Controls.Add(this.button_sendWalk);
            this.groupBox4.Location = new System.Drawing.Point(23, 490);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Size = new System.Drawing.Size(592, 64);
            this.groupBox4.TabIndex = 40;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "歩行指示";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(216, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 15);
            this.label8.TabIndex = 13;
            this.label8.Text = "旋回速度";
            // 
            // checkBox_PWM
            // 
            this.checkBox_PWM.AutoSize = true;
            this.checkBox_PWM.Location = new System.Drawing.Point(14, 25);
            this.checkBox_PWM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_PWM.Name = "checkBox_PWM";
            this.checkBox_PWM.Size = new System.Drawing.Size(188, 19);
            this.checkBox_PWM.TabIndex = 0;
            this.checkBox_PWM.Text = "pin 6, pin 7 をPWMに設定";
            this.checkBox_PWM.UseVisualStyleBackColor = true;
            this.checkBox_PWM.CheckedChanged += new System.EventHandler(this.checkBox_PWM_CheckedChanged);
            // 
            // numericUpDown_pwm_term
            // 
            this.numericUpDown_pwm_term.Enabled = false;
            this.numericUpDown_pwm_term.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_pwm_term.Location = new System.Drawing.Point(78, 48);
            this.numericUpDown_pwm_term.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_pwm_term.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.numericUpDown_pwm_term.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_pwm_term.Name = "numericUpDown_pwm_term";
            this.numericUpDown_pwm_term.Size = new System.Drawing.Size(67, 22);
            this.numericUpDown_pwm_term.TabIndex = 9;
            this.numericUpDown_pwm_term.Value = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.numericUpDown_pwm_term.ValueChanged += new System.EventHandler(this.numericUpDown_pwm_term_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 15);
            this.label9.TabIndex = 13;
            this.label9.Text = "周期[us]";
            // 
            // numericUpDown_pwm_pin6
            // 
            this.numericUpDown_pwm_pin6.Enabled = false;
            this.numericUpDown_pwm_pin6.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_pwm_pin6.Location = new System.Drawing.Point(292, 48);
            this.numericUpDown_pwm_pin6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_pwm_pin6.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numericUpDown_pwm_pin6.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_pwm_pin6.Name = "numericUpDown_pwm_pin6";
            this.numericUpDown_pwm_pin6.Size = new System.Drawing.Size(79, 22);
            this.numericUpDown_pwm_pin6.TabIndex = 9;
            this.numericUpDown_pwm_pin6.Value = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            this.numericUpDown_pwm_pin6.ValueChanged += new System.EventHandler(this.numericUpDown_pwm_pin6_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(248, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 15);
            this.label10.TabIndex = 13;
            this.label10.Text = "pin 6";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBox1);
            this.groupBox6.Controls.Add(this.button_recieveAcc);
            this.groupBox6.Controls.Add(this.label_acc1);
            this.groupBox6.Controls.Add(this.label_acc2);
            this.groupBox6.Controls.Add(this.label_acc3);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Location = new System.Drawing.Point(631, 569);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox6.Size = new System.Drawing.Size(524, 56);
            this.groupBox6.TabIndex = 42;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "加速度情報";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(98, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(16, 15);
            this.label13.TabIndex = 21;
            this.label13.Text = "Y";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(16, 15);
            this.label12.TabIndex = 21;
            this.label12.Text = "X";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(191, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 15);
            this.label14.TabIndex = 21;
            this.label14.Text = "Z";
            // 
            // numericUpDown_pwm_pin7
            // 
            this.numericUpDown_pwm_pin7.Enabled = false;
            this.numericUpDown_pwm_pin7.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_pwm_pin7.Location = new System.Drawing.Point(427, 48);
            this.numericUpDown_pwm_pin7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_pwm_pin7.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numericUpDown_pwm_pin7.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_pwm_pin7.Name = "numericUpDown_pwm_pin7";
            this.numericUpDown_pwm_pin7.Size = new System.Drawing.Size(79, 22);
            this.numericUpDown_pwm_pin7.TabIndex = 9;
            this.numericUpDown_pwm_pin7.Value = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            this.numericUpDown_pwm_pin7.ValueChanged += new System.EventHandler(this.numericUpDown_pwm_pin7_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(387, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 15);
            this.label2.TabIndex = 13;
            this.label2.Text = "pin 7";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBox_PWM);
            this.groupBox7.Controls.Add(this.numericUpDown_pwm_term);
            this.groupBox7.Controls.Add(this.numericUpDown_pwm_pin6);
            this.groupBox7.Controls.Add(this.numericUpDown_pwm_pin7);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Location = new System.Drawing.Point(25, 638);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox7.Size = new System.Drawing.Size(592, 92);
            this.groupBox7.TabIndex = 43;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "PWM";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(154, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 15);
            this.label11.TabIndex = 13;
            this.label11.Text = "パルス幅[us]";
            // 
            // textBox_log
            // 
            this.textBox_log.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_log.Location = new System.Drawing.Point(631, 29);
            this.textBox_log.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_log.Multiline = true;
            this.textBox_log.Name = "textBox_log";
            this.textBox_log.ReadOnly = true;
            this.textBox_log.Size = new System.Drawing.Size(522, 388);
            this.textBox_log.TabIndex = 44;
            // 
            // checkBox_log
            // 
            this.checkBox_log.AutoSize = true;
            this.checkBox_log.Location = new System.Drawing.Point(631, 6);
            this.checkBox_log.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_log.Name = "checkBox_log";
            this.checkBox_log.Size = new System.Drawing.Size(97, 19);
            this.checkBox_log.TabIndex = 45;
            this.checkBox_log.Text = "送受信ログ";
            this.checkBox_log.UseVisualStyleBackColor = true;
            this.checkBox_log.CheckedChanged += new System.EventHandler(this.checkBox_log_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBox_pin7);
            this.groupBox5.Controls.Add(this.checkBox_pin6);
            this.groupBox5.Controls.Add(this.checkBox_pin5);
            this.groupBox5.Controls.Add(this.checkBox_pin4);
            this.groupBox5.Location = new System.Drawing.Point(23, 567);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Size = new System.Drawing.Size(594, 58);
            this.groupBox5.TabIndex = 41;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "デジタル出力";
            // 
            // checkBox_pin7
            // 
            this.checkBox_pin7.AutoSize = true;
            this.checkBox_pin7.Location = new System.Drawing.Point(219, 21);
            this.checkBox_pin7.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_pin7.Name = "checkBox_pin7";
            this.checkBox_pin7.Size = new System.Drawing.Size(60, 19);
            this.checkBox_pin7.TabIndex = 3;
            this.checkBox_pin7.Text = "pin 7";
            this.checkBox_pin7.UseVisualStyleBackColor = true;
            this.checkBox_pin7.CheckedChanged += new System.EventHandler(this.checkBox_pin7_CheckedChanged);
            // 
            // checkBox_pin6
            // 
            this.checkBox_pin6.AutoSize = true;
            this.checkBox_pin6.Location = new System.Drawing.Point(150, 21);
            this.checkBox_pin6.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_pin6.Name = "checkBox_pin6";
            this.checkBox_pin6.Size = new System.Drawing.Size(60, 19);
            this.checkBox_pin6.TabIndex = 2;
            this.checkBox_pin6.Text = "pin 6";
            this.checkBox_pin6.UseVisualStyleBackColor = true;
            this.checkBox_pin6.CheckedChanged += new System.EventHandler(this.checkBox_pin6_CheckedChanged);
            // 
            // checkBox_pin5
            // 
            this.checkBox_pin5.AutoSize = true;
            this.checkBox_pin5.Location = new System.Drawing.Point(81, 21);
            this.checkBox_pin5.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_pin5.Name = "checkBox_pin5";
            this.checkBox_pin5.Size = new System.Drawing.Size(60, 19);
            this.checkBox_pin5.TabIndex = 1;
            this.checkBox_pin5.Text = "pin 5";
            this.checkBox_pin5.UseVisualStyleBackColor = true;
            this.checkBox_pin5.CheckedChanged += new System.EventHandler(this.checkBox_pin5_CheckedChanged);
            // 
            // checkBox_pin4
            // 
            this.checkBox_pin4.AutoSize = true;
            this.checkBox_pin4.Location = new System.Drawing.Point(12, 21);
            this.checkBox_pin4.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_pin4.Name = "checkBox_pin4";
            this.checkBox_pin4.Size = new System.Drawing.Size(60, 19);
            this.checkBox_pin4.TabIndex = 0;
            this.checkBox_pin4.Text = "pin 4";
            this.checkBox_pin4.UseVisualStyleBackColor = true;
            this.checkBox_pin4.CheckedChanged += new System.EventHandler(this.checkBox_pin4_CheckedChanged);
            // 
            // button_GR01
            // 
            this.button_GR01.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_GR01.Location = new System.Drawing.Point(348, 744);
            this.button_GR01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_GR01.Name = "button_GR01";
            this.button_GR01.Size = new System.Drawing.Size(181, 24);
            this.button_GR01.TabIndex = 46;
            this.button_GR01.Text = "GR-001接続確認ウインドウ";
            this.button_GR01.UseVisualStyleBackColor = true;
            this.button_GR01.Click += new System.EventHandler(this.button_GR01_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textBox_feedback_id);
            this.groupBox8.Controls.Add(this.button_feedback受信);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.numericUpDown_feedback_data_len);
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.numericUpDown_feedback_address);
            this.groupBox8.Controls.Add(this.button_feedback_send);
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Location = new System.Drawing.Point(631, 434);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox8.Size = new System.Drawing.Size(522, 120);
            this.groupBox8.TabIndex = 43;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "フィードバック";
            // 
            // textBox_feedback_id
            // 
            this.textBox_feedback_id.Location = new System.Drawing.Point(6, 49);
            this.textBox_feedback_id.MaxLength = 254;
            this.textBox_feedback_id.Name = "textBox_feedback_id";
            this.textBox_feedback_id.Size = new System.Drawing.Size(406, 22);
            this.textBox_feedback_id.TabIndex = 53;
            // 
            // button_feedback受信
            // 
            this.button_feedback受信.Location = new System.Drawing.Point(209, 73);
            this.button_feedback受信.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_feedback受信.Name = "button_feedback受信";
            this.button_feedback受信.Size = new System.Drawing.Size(79, 30);
            this.button_feedback受信.TabIndex = 39;
            this.button_feedback受信.Text = "受信";
            this.button_feedback受信.UseVisualStyleBackColor = true;
            this.button_feedback受信.Click += new System.EventHandler(this.button_feedback受信_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(105, 81);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 15);
            this.label15.TabIndex = 38;
            this.label15.Text = "DLEN";
            // 
            // numericUpDown_feedback_data_len
            // 
            this.numericUpDown_feedback_data_len.Location = new System.Drawing.Point(154, 77);
            this.numericUpDown_feedback_data_len.Name = "numericUpDown_feedback_data_len";
            this.numericUpDown_feedback_data_len.Size = new System.Drawing.Size(48, 22);
            this.numericUpDown_feedback_data_len.TabIndex = 37;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 15);
            this.label4.TabIndex = 36;
            this.label4.Text = "DAD";
            // 
            // numericUpDown_feedback_address
            // 
            this.numericUpDown_feedback_address.Location = new System.Drawing.Point(51, 77);
            this.numericUpDown_feedback_address.Name = "numericUpDown_feedback_address";
            this.numericUpDown_feedback_address.Size = new System.Drawing.Size(48, 22);
            this.numericUpDown_feedback_address.TabIndex = 35;
            // 
            // button_feedback_send
            // 
            this.button_feedback_send.Location = new System.Drawing.Point(430, 44);
            this.button_feedback_send.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_feedback_send.Name = "button_feedback_send";
            this.button_feedback_send.Size = new System.Drawing.Size(79, 30);
            this.button_feedback_send.TabIndex = 34;
            this.button_feedback_send.Text = "ID設定";
            this.button_feedback_send.UseVisualStyleBackColor = true;
            this.button_feedback_send.Click += new System.EventHandler(this.button_feedback_send_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 15);
            this.label3.TabIndex = 22;
            this.label3.Text = "フィードバックID";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Controls.Add(this.checkBox_checksum);
            this.groupBox10.Controls.Add(this.textBox_freeCmd);
            this.groupBox10.Controls.Add(this.button_free_send);
            this.groupBox10.Location = new System.Drawing.Point(631, 639);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox10.Size = new System.Drawing.Size(524, 91);
            this.groupBox10.TabIndex = 68;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "フリーコマンド";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(5, 72);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(107, 15);
            this.label22.TabIndex = 53;
            this.label22.Text = "※スペース区切り";
            // 
            // checkBox_checksum
            // 
            this.checkBox_checksum.AutoSize = true;
            this.checkBox_checksum.Location = new System.Drawing.Point(6, 20);
            this.checkBox_checksum.Name = "checkBox_checksum";
            this.checkBox_checksum.Size = new System.Drawing.Size(206, 19);
            this.checkBox_checksum.TabIndex = 52;
            this.checkBox_checksum.Text = "length, checksum 自動生成";
            this.checkBox_checksum.UseVisualStyleBackColor = true;
            // 
            // textBox_freeCmd
            // 
            this.textBox_freeCmd.Location = new System.Drawing.Point(6, 44);
            this.textBox_freeCmd.MaxLength = 254;
            this.textBox_freeCmd.Name = "textBox_freeCmd";
            this.textBox_freeCmd.Size = new System.Drawing.Size(406, 22);
            this.textBox_freeCmd.TabIndex = 51;
            this.textBox_freeCmd.Text = "ff";
            // 
            // button_free_send
            // 
            this.button_free_send.Location = new System.Drawing.Point(434, 42);
            this.button_free_send.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_free_send.Name = "button_free_send";
            this.button_free_send.Size = new System.Drawing.Size(75, 34);
            this.button_free_send.TabIndex = 2;
            this.button_free_send.Text = "送信";
            this.button_free_send.UseVisualStyleBackColor = true;
            this.button_free_send.Click += new System.EventHandler(this.button_free_send_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.numericUpDown_cw_lmt);
            this.groupBox9.Controls.Add(this.numericUpDown_ccw_lmt);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.button_lmt_send);
            this.groupBox9.Controls.Add(this.label16);
            this.groupBox9.Controls.Add(this.label17);
            this.groupBox9.Controls.Add(this.numericUpDown_lmt_id);
            this.groupBox9.Location = new System.Drawing.Point(21, 332);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox9.Size = new System.Drawing.Size(594, 66);
            this.groupBox9.TabIndex = 39;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "最大最小角設定";
            // 
            // numericUpDown_cw_lmt
            // 
            this.numericUpDown_cw_lmt.DecimalPlaces = 1;
            this.numericUpDown_cw_lmt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_cw_lmt.Location = new System.Drawing.Point(402, 26);
            this.numericUpDown_cw_lmt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_cw_lmt.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown_cw_lmt.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown_cw_lmt.Name = "numericUpDown_cw_lmt";
            this.numericUpDown_cw_lmt.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown_cw_lmt.TabIndex = 58;
            this.numericUpDown_cw_lmt.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // numericUpDown_ccw_lmt
            // 
            this.numericUpDown_ccw_lmt.DecimalPlaces = 1;
            this.numericUpDown_ccw_lmt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_ccw_lmt.Location = new System.Drawing.Point(234, 26);
            this.numericUpDown_ccw_lmt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_ccw_lmt.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown_ccw_lmt.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown_ccw_lmt.Name = "numericUpDown_ccw_lmt";
            this.numericUpDown_ccw_lmt.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown_ccw_lmt.TabIndex = 57;
            this.numericUpDown_ccw_lmt.Value = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(332, 28);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 15);
            this.label20.TabIndex = 54;
            this.label20.Text = "最大角";
            // 
            // button_lmt_send
            // 
            this.button_lmt_send.Location = new System.Drawing.Point(516, 16);
            this.button_lmt_send.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_lmt_send.Name = "button_lmt_send";
            this.button_lmt_send.Size = new System.Drawing.Size(75, 34);
            this.button_lmt_send.TabIndex = 53;
            this.button_lmt_send.Text = "送信";
            this.button_lmt_send.UseVisualStyleBackColor = true;
            this.button_lmt_send.Click += new System.EventHandler(this.button_lmt_send_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(157, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 15);
            this.label16.TabIndex = 10;
            this.label16.Text = "最小角";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 15);
            this.label17.TabIndex = 8;
            this.label17.Text = "ServoID";
            // 
            // numericUpDown_lmt_id
            // 
            this.numericUpDown_lmt_id.Location = new System.Drawing.Point(75, 24);
            this.numericUpDown_lmt_id.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_lmt_id.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericUpDown_lmt_id.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_lmt_id.Name = "numericUpDown_lmt_id";
            this.numericUpDown_lmt_id.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown_lmt_id.TabIndex = 7;
            this.numericUpDown_lmt_id.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.numericUpDown_ccw_cmp);
            this.groupBox11.Controls.Add(this.numericUpDown_cw_cmp);
            this.groupBox11.Controls.Add(this.label21);
            this.groupBox11.Controls.Add(this.button_cmp_send);
            this.groupBox11.Controls.Add(this.label18);
            this.groupBox11.Controls.Add(this.label19);
            this.groupBox11.Controls.Add(this.numericUpDown_cmp_id);
            this.groupBox11.Location = new System.Drawing.Point(21, 253);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox11.Size = new System.Drawing.Size(594, 66);
            this.groupBox11.TabIndex = 54;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "コンプライアンス設定";
            // 
            // numericUpDown_ccw_cmp
            // 
            this.numericUpDown_ccw_cmp.Location = new System.Drawing.Point(399, 21);
            this.numericUpDown_ccw_cmp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_ccw_cmp.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericUpDown_ccw_cmp.Name = "numericUpDown_ccw_cmp";
            this.numericUpDown_ccw_cmp.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown_ccw_cmp.TabIndex = 56;
            this.numericUpDown_ccw_cmp.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // numericUpDown_cw_cmp
            // 
            this.numericUpDown_cw_cmp.Location = new System.Drawing.Point(234, 24);
            this.numericUpDown_cw_cmp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_cw_cmp.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericUpDown_cw_cmp.Name = "numericUpDown_cw_cmp";
            this.numericUpDown_cw_cmp.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown_cw_cmp.TabIndex = 55;
            this.numericUpDown_cw_cmp.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(152, 26);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(76, 15);
            this.label21.TabIndex = 54;
            this.label21.Text = "反時計回り";
            // 
            // button_cmp_send
            // 
            this.button_cmp_send.Location = new System.Drawing.Point(514, 18);
            this.button_cmp_send.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_cmp_send.Name = "button_cmp_send";
            this.button_cmp_send.Size = new System.Drawing.Size(75, 34);
            this.button_cmp_send.TabIndex = 53;
            this.button_cmp_send.Text = "送信";
            this.button_cmp_send.UseVisualStyleBackColor = true;
            this.button_cmp_send.Click += new System.EventHandler(this.button_cmp_send_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(332, 28);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 15);
            this.label18.TabIndex = 10;
            this.label18.Text = "時計回り";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 28);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(58, 15);
            this.label19.TabIndex = 8;
            this.label19.Text = "ServoID";
            // 
            // numericUpDown_cmp_id
            // 
            this.numericUpDown_cmp_id.Location = new System.Drawing.Point(75, 24);
            this.numericUpDown_cmp_id.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_cmp_id.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericUpDown_cmp_id.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_cmp_id.Name = "numericUpDown_cmp_id";
            this.numericUpDown_cmp_id.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown_cmp_id.TabIndex = 7;
            this.numericUpDown_cmp_id.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button_version
            // 
            this.button_version.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_version.Location = new System.Drawing.Point(1014, 744);
            this.button_version.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_version.Name = "button_version";
            this.button_version.Size = new System.Drawing.Size(148, 27);
            this.button_version.TabIndex = 69;
            this.button_version.Text = "Version確認";
            this.button_version.UseVisualStyleBackColor = true;
            this.button_version.Click += new System.EventHandler(this.button_version_Click);
            // 
            // textBox_version
            // 
            this.textBox_version.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox_version.Location = new System.Drawing.Point(960, 745);
            this.textBox_version.MaxLength = 254;
            this.textBox_version.Name = "textBox_version";
            this.textBox_version.ReadOnly = true;
            this.textBox_version.Size = new System.Drawing.Size(48, 22);
            this.textBox_version.TabIndex = 54;
            this.textBox_version.Text = "0.0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(769, 748);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(178, 15);
            this.label23.TabIndex = 14;
            this.label23.Text = "V-Sido CONNECT RC Ver.";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.checkBox_uid_update);
            this.groupBox12.Controls.Add(this.label25);
            this.groupBox12.Controls.Add(this.numericUpDown_uid2);
            this.groupBox12.Controls.Add(this.label24);
            this.groupBox12.Controls.Add(this.numericUpDown_uid1);
            this.groupBox12.Controls.Add(this.checkBox_uid);
            this.groupBox12.Location = new System.Drawing.Point(23, 94);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox12.Size = new System.Drawing.Size(592, 55);
            this.groupBox12.TabIndex = 38;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "UID設定";
            // 
            // checkBox_uid_update
            // 
            this.checkBox_uid_update.AutoSize = true;
            this.checkBox_uid_update.Enabled = false;
            this.checkBox_uid_update.Location = new System.Drawing.Point(379, 20);
            this.checkBox_uid_update.Name = "checkBox_uid_update";
            this.checkBox_uid_update.Size = new System.Drawing.Size(113, 19);
            this.checkBox_uid_update.TabIndex = 15;
            this.checkBox_uid_update.Text = "UID自動更新";
            this.checkBox_uid_update.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(236, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(39, 15);
            this.label25.TabIndex = 14;
            this.label25.Text = "UID2";
            // 
            // numericUpDown_uid2
            // 
            this.numericUpDown_uid2.Enabled = false;
            this.numericUpDown_uid2.Location = new System.Drawing.Point(281, 18);
            this.numericUpDown_uid2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_uid2.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericUpDown_uid2.Name = "numericUpDown_uid2";
            this.numericUpDown_uid2.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown_uid2.TabIndex = 13;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(103, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 15);
            this.label24.TabIndex = 12;
            this.label24.Text = "UID1";
            // 
            // numericUpDown_uid1
            // 
            this.numericUpDown_uid1.Enabled = false;
            this.numericUpDown_uid1.Location = new System.Drawing.Point(148, 18);
            this.numericUpDown_uid1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_uid1.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericUpDown_uid1.Name = "numericUpDown_uid1";
            this.numericUpDown_uid1.Size = new System.Drawing.Size(73, 22);
            this.numericUpDown_uid1.TabIndex = 11;
            // 
            // checkBox_uid
            // 
            this.checkBox_uid.AutoSize = true;
            this.checkBox_uid.Location = new System.Drawing.Point(13, 20);
            this.checkBox_uid.Name = "checkBox_uid";
            this.checkBox_uid.Size = new System.Drawing.Size(83, 19);
            this.checkBox_uid.TabIndex = 0;
            this.checkBox_uid.Text = "UID使用";
            this.checkBox_uid.UseVisualStyleBackColor = true;
            this.checkBox_uid.CheckedChanged += new System.EventHandler(this.checkBox_uid_CheckedChanged);
            // 
            // bindingSource_angle
            // 
            this.bindingSource_angle.DataSource = typeof(DalriVel.Data);
            // 
            // Form_base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1174, 778);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.textBox_version);
            this.Controls.Add(this.button_version);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.button_GR01);
            this.Controls.Add(this.checkBox_log);
            this.Controls.Add(this.textBox_log);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button_フォーム呼び出し);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form_base";
            this.Text = "V-Sido CONNECT Utility";
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ServoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WSPEED)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WTURN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IK_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IK_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IK_Z)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_servoAngle)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pwm_term)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pwm_pin6)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pwm_pin7)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_feedback_data_len)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_feedback_address)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cw_lmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ccw_lmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_lmt_id)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ccw_cmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cw_cmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cmp_id)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_uid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_uid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_angle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_COM;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ComboBox comboBox_port;
        private System.Windows.Forms.Button button_接続;
        private System.Windows.Forms.ComboBox comboBox_baudrate;
        private System.Windows.Forms.Label label_Baudrate;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.NumericUpDown numericUpDown_ServoID;
        private System.Windows.Forms.Label label_servoID;
        private System.Windows.Forms.Label label_kid;
        private System.Windows.Forms.Button button_recieveIK;
        private System.Windows.Forms.Button button_sendIK;
        private System.Windows.Forms.Label label_walk;
        private System.Windows.Forms.NumericUpDown numericUpDown_WSPEED;
        private System.Windows.Forms.NumericUpDown numericUpDown_WTURN;
        private System.Windows.Forms.Button button_sendWalk;
        private System.Windows.Forms.NumericUpDown numericUpDown_IK_X;
        private System.Windows.Forms.NumericUpDown numericUpDown_IK_Y;
        private System.Windows.Forms.NumericUpDown numericUpDown_IK_Z;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_acc1;
        private System.Windows.Forms.Label label_acc2;
        private System.Windows.Forms.Label label_acc3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button_recieveAcc;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button_フォーム呼び出し;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_切断;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown_servoAngle;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox_PWM;
        private System.Windows.Forms.NumericUpDown numericUpDown_pwm_term;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown_pwm_pin6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numericUpDown_pwm_pin7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_log;
        private System.Windows.Forms.CheckBox checkBox_log;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox checkBox_pin7;
        private System.Windows.Forms.CheckBox checkBox_pin6;
        private System.Windows.Forms.CheckBox checkBox_pin5;
        private System.Windows.Forms.CheckBox checkBox_pin4;
        private System.Windows.Forms.Button button_GR01;
        private System.Windows.Forms.ComboBox comboBox_kid;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_feedback_send;
        private System.Windows.Forms.Button button_feedback受信;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numericUpDown_feedback_data_len;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown_feedback_address;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox textBox_freeCmd;
        private System.Windows.Forms.Button button_free_send;
        private System.Windows.Forms.CheckBox checkBox_checksum;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numericUpDown_lmt_id;
        private System.Windows.Forms.Button button_lmt_send;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button button_cmp_send;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericUpDown_cmp_id;
        private System.Windows.Forms.TextBox textBox_feedback_id;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numericUpDown_cw_lmt;
        private System.Windows.Forms.NumericUpDown numericUpDown_ccw_lmt;
        private System.Windows.Forms.NumericUpDown numericUpDown_ccw_cmp;
        private System.Windows.Forms.NumericUpDown numericUpDown_cw_cmp;
        private System.Windows.Forms.BindingSource bindingSource_angle;
        private System.Windows.Forms.Button button_version;
        private System.Windows.Forms.TextBox textBox_version;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox checkBox_uid;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numericUpDown_uid2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numericUpDown_uid1;
        private System.Windows.Forms.CheckBox checkBox_uid_update;
    }
}
