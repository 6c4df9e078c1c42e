/*
 * The GR-001 connection check window (GR-001接続確認ウインドウ). 接続確認 asks the board which
 * servos it found connected ('j'); the reply lists their IDs, one row each. When a servo-data
 * reply for a listed ID arrives, its row shows that servo's present position in degrees.
 */
using System;
using System.Windows.Forms;
using TordaDor;

namespace DalriVel
{
	public class Form_GR01 : Form
	{
		/// <summary>
		/// Parent window set by the constructor, through which this window sends commands
		/// (serial_send_cmd) and looks up servo data (get_servo_data).
		/// </summary>
		public Form_base form_base;
		private SysaTro_CMD_GEN cmd_gen;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListView listView_joint;
		private System.Windows.Forms.ColumnHeader columnHeader_id;
		private System.Windows.Forms.ColumnHeader columnHeader_pres_pos;
		private System.Windows.Forms.Button button_check;
		private System.Windows.Forms.Button button_close;

		/*========================================================================================*/
		/*							フォーム初期化													  */
		/*========================================================================================*/
		public Form_GR01(Form_base parent_form)
		{
			// Runs first so the list view and buttons exist before anything else touches them.
			InitializeComponent();

			form_base = parent_form;
			cmd_gen = parent_form.get_SysaTro_CMD_GEN();
		}

		private void button_check_Click(object sender, EventArgs e)
		{
			// Nothing is shown here: the rows change only when setJointData is later given the
			// reply.
			byte[] cmd = cmd_gen.gen_cmd_get_jointstate();
			form_base.serial_send_cmd(cmd, 0, cmd.Length);
		}

		/*****************************************************************************************/
		/*	接続されているサーボのIDを一覧に表示する                                             */
		/*****************************************************************************************/
		public void setJointData(byte[] packet)
		{
			// The packet also carries the checksum, so the IDs are all but its last byte.
			listView_joint.Items.Clear();
			// Each byte before the checksum becomes one row, so a 4-byte packet gives three rows
			// for bytes 0 to 2. A 1-byte packet gives no rows, and the list is still cleared.
			for (int i = 0; i < packet.Length - 1; i++)
			{
				// The ID is shown as decimal text, and updateServoProp finds rows by comparing
				// against exactly this text.
				ListViewItem item = new ListViewItem(packet[i].ToString());
				// A placeholder that creates SubItems[1], which updateServoProp overwrites once a
				// position for this ID arrives.
				item.SubItems.Add("-");
				listView_joint.Items.Add(item);
			}
		}

		/*****************************************************************************************/
		/*	一覧にあるサーボなら現在位置を表示する                                               */
		/*****************************************************************************************/
		public void updateServoProp(int id)
		{
			// Every row whose text matches is updated, so duplicate IDs all change. An ID that
			// isn't listed changes nothing.
			foreach (ListViewItem item in listView_joint.Items)
			{
				if (item.Text == id.ToString())
				{
					// The present position is in tenths of a degree.
					double pres_pos = form_base.get_servo_data(id).ram_pres_pos * 0.1;
					// For example, a ram_pres_pos of 905 gives 90.5, which is shown as "90.5".
					item.SubItems[1].Text = pres_pos.ToString("f1");
				}
			}
		}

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
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// ControlBox is off, so there is no title-bar close box, and 閉じる hides the window instead.
		/// </summary>
		private void InitializeComponent()
		{
			this.listView_joint = new System.Windows.Forms.ListView();
			this.columnHeader_id = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_pres_pos = new System.Windows.Forms.ColumnHeader();
			this.button_check = new System.Windows.Forms.Button();
			this.button_close = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listView_joint
			// 
			this.listView_joint.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_id,
            this.columnHeader_pres_pos});
			this.listView_joint.FullRowSelect = true;
			this.listView_joint.GridLines = true;
			this.listView_joint.Location = new System.Drawing.Point(12, 12);
			this.listView_joint.Name = "listView_joint";
			this.listView_joint.Size = new System.Drawing.Size(260, 400);
			this.listView_joint.TabIndex = 0;
			this.listView_joint.UseCompatibleStateImageBehavior = false;
			this.listView_joint.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader_id
			// 
			this.columnHeader_id.Text = "ServoID";
			this.columnHeader_id.Width = 80;
			// 
			// columnHeader_pres_pos
			// 
			this.columnHeader_pres_pos.Text = "現在位置[deg]";
			this.columnHeader_pres_pos.Width = 150;
			// 
			// button_check
			// 
			this.button_check.Location = new System.Drawing.Point(282, 12);
			this.button_check.Name = "button_check";
			this.button_check.Size = new System.Drawing.Size(100, 27);
			this.button_check.TabIndex = 1;
			this.button_check.Text = "接続確認";
			this.button_check.UseVisualStyleBackColor = true;
			this.button_check.Click += new System.EventHandler(this.button_check_Click);
			// 
			// button_close
			// 
			this.button_close.Location = new System.Drawing.Point(307, 389);
			this.button_close.Name = "button_close";
			this.button_close.Size = new System.Drawing.Size(75, 23);
			this.button_close.TabIndex = 2;
			this.button_close.Text = "閉じる";
			this.button_close.UseVisualStyleBackColor = true;
			this.button_close.Click += new System.EventHandler(this.button_close_Click);
			// 
			// Form_GR01
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(394, 424);
			this.ControlBox = false;
			this.Controls.Add(this.button_close);
			this.Controls.Add(this.button_check);
			this.Controls.Add(this.listView_joint);
			this.Name = "Form_GR01";
			this.Text = "GR-001接続確認";
			this.ResumeLayout(false);

		}
	}
}
