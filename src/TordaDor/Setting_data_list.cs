/*
 * Builds fixed lookup tables that map setting codes to readable labels, and writes the current
 * SETTING_DATA values to a Shift_JIS CSV file. The constructor fills each DataTable with
 * VALUE/DISPLAY string pairs from an inline two-dimensional array. csv_writer then writes one row
 * per setting, numbered from 00 in hex, and appends the DISPLAY strings of the matching table as
 * that setting's list of choices. The tables are filled only in the constructor, and csv_writer
 * reads them and the shared data field at the moment it writes.
 */
using System.Windows.Forms;
using System.IO.Ports;
using System.Data;
using System.Text;

namespace TordaDor
{
     /// <summary>
     /// Holds one settings record together with the lookup tables that describe its coded fields.
     /// </summary>
     public class Setting_data_list
    {
        /// <summary>
        /// csv_writer reads this record's fields directly, so any change made to it before a call
        /// shows up in the file.
        /// </summary>
        public SETTING_DATA data = new SETTING_DATA();
        /// <summary>
        /// Each table below has two string columns. VALUE holds the code used in the settings and
        /// DISPLAY holds the "code : label" text. Both columns are strings, so codes compare as
        /// text, not as numbers.
        /// </summary>
        public DataTable BaudrateTable = new DataTable();
        public DataTable FlagTable = new DataTable();
        public DataTable GPIOTable = new DataTable();
        public DataTable ServoTable = new DataTable();
        public DataTable IMUTypeTable = new DataTable();
        public DataTable InspectionTypeTable = new DataTable();
        public DataTable PassTable = new DataTable();
        public DataTable InitializeAngleTable = new DataTable();
        public DataTable RobotModelTable = new DataTable();

        public Setting_data_list()
        {
            // Every table is filled the same way: columns first, then one NewRow per array row,
            // then AcceptChanges. NewRow only creates a row with the table's schema; Rows.Add
            // attaches it.
            BaudrateTable.Columns.Add("VALUE", typeof(string));
            BaudrateTable.Columns.Add("DISPLAY", typeof(string));

            string[,] BaudrateTable_table = new string[,] 
            {
                { "0", "0 : 9600"        },
                { "1", "1 : 57600"       },
                { "2", "2 : 115200"      },
                { "3", "3 : 1000000"     }
            };
            // GetLength(0) is the number of rows in the array (4 here), so adding a line to the
            // array is enough to add a choice.
            for (int i = 0; i < BaudrateTable_table.GetLength(0); i++)
            {
                DataRow dr_temp = BaudrateTable.NewRow();
                dr_temp["VALUE"] = BaudrateTable_table[i, 0];
                dr_temp["DISPLAY"] = BaudrateTable_table[i, 1];
                BaudrateTable.Rows.Add(dr_temp);
            }
            // AcceptChanges moves the added rows from Added to Unchanged, so these fixed entries
            // do not count as pending changes; GetChanges() returns null for the table afterwards.
            BaudrateTable.AcceptChanges();
            BaudrateTable.TableName = "Baudrate";

            FlagTable.Columns.Add("VALUE", typeof(string));
            FlagTable.Columns.Add("DISPLAY", typeof(string));
            // Codes 0 and 1 stand for false and true. Several csv_writer rows list these two
            // entries as their choices.
            string[,] FlagTable_table = new string[,] 
            {
                { "0", "0 : False" },//True:1 False:0 のフラグを用意するので
                { "1", "1 : True" }
            };
            for (int i = 0; i < FlagTable_table.GetLength(0); i++)
            {
                DataRow dr_temp = FlagTable.NewRow();
                dr_temp["VALUE"] = FlagTable_table[i, 0];
                dr_temp["DISPLAY"] = FlagTable_table[i, 1];
                FlagTable.Rows.Add(dr_temp);
            }
            FlagTable.AcceptChanges();
            FlagTable.TableName = "Flag";

            // VALUE is the four-bit pattern in DISPLAY shifted left by three bits, which is the
            // same as multiplying by 8. For example, "0101" is 5 and 5 × 8 = 40; "1111" is 15,
            // giving 120. Unlike the other tables, DISPLAY here is the bare bit pattern with no
            // "code : " prefix.
            GPIOTable.Columns.Add("VALUE", typeof(string));
            GPIOTable.Columns.Add("DISPLAY", typeof(string));

            //0b00000000を０まで基準に3bitずつずれた値(10進数表記)
            string[,] GPIOTable_table = new string[,] 
            {
                { "0", "0000" },//GPIO設定のPA4～PA7部分の値の数
                { "8", "0001" },
                { "16", "0010" },
                { "24", "0011" },
                { "32", "0100" },
                { "40", "0101" },
                { "48", "0110" },
                { "56", "0111" },
                { "64", "1000" },
                { "72", "1001" },
                { "80", "1010" },
                { "88", "1011" },
                { "96", "1100" },
                { "104", "1101" },
                { "112", "1110" },
                { "120", "1111" }
            };
            for (int i = 0; i < GPIOTable_table.GetLength(0); i++)
            {
                DataRow dr_temp = GPIOTable.NewRow();
                dr_temp["VALUE"] = GPIOTable_table[i, 0];
                dr_temp["DISPLAY"] = GPIOTable_table[i, 1];
                GPIOTable.Rows.Add(dr_temp);
            }
            GPIOTable.AcceptChanges();
            GPIOTable.TableName = "GPIO";

            // Both servo rows in csv_writer list these four entries as their choices.
            ServoTable.Columns.Add("VALUE", typeof(string));
            ServoTable.Columns.Add("DISPLAY", typeof(string));
            string[,] ServoTable_table = new string[,] 
            {
                { "0", "0 : -"},
                { "1", "1 : 双葉電子工業"},
                { "2", "2 : ROBOTIS 1.0"},
                { "3", "3 : ROBOTIS 2.0"}
            };
            for (int i = 0; i < ServoTable_table.GetLength(0); i++)
            {
                DataRow dr_temp = ServoTable.NewRow();
                dr_temp["VALUE"] = ServoTable_table[i, 0];
                dr_temp["DISPLAY"] = ServoTable_table[i, 1];
                ServoTable.Rows.Add(dr_temp);
            }
            ServoTable.AcceptChanges();

            IMUTypeTable.Columns.Add("VALUE", typeof(string));
            IMUTypeTable.Columns.Add("DISPLAY", typeof(string));
            string[,] IMUTypeTable_table = new string[,] 
            {
                { "0", "0 : -"},
                { "1", "1 : SEN-10724"},
                { "2", "2 : MPU-6050_low_address"},
                { "3", "3 : MPU-6050_high_address"}
            };
            for (int i = 0; i < IMUTypeTable_table.GetLength(0); i++)
            {
                DataRow dr_temp = IMUTypeTable.NewRow();
                dr_temp["VALUE"] = IMUTypeTable_table[i, 0];
                dr_temp["DISPLAY"] = IMUTypeTable_table[i, 1];
                IMUTypeTable.Rows.Add(dr_temp);
            }
            IMUTypeTable.AcceptChanges();
            IMUTypeTable.TableName = "IMU";

            InspectionTypeTable.Columns.Add("VALUE", typeof(string));
            InspectionTypeTable.Columns.Add("DISPLAY", typeof(string));
            string[,] InspectionTypeTable_table = new string[,] 
            {
                { "0", "0 : -" },
                { "1", "1 : トルクOFF" },
                { "2", "2 : 再起動" }
            };
            for (int i = 0; i < InspectionTypeTable_table.GetLength(0); i++)
            {
                DataRow dr_temp = InspectionTypeTable.NewRow();
                dr_temp["VALUE"] = InspectionTypeTable_table[i, 0];
                dr_temp["DISPLAY"] = InspectionTypeTable_table[i, 1];
                InspectionTypeTable.Rows.Add(dr_temp);
            }
            InspectionTypeTable.AcceptChanges();
            InspectionTypeTable.TableName = "InspectionType";

            // csv_writer writes only the VALUE codes of this table, not its DISPLAY text.
            PassTable.Columns.Add("VALUE", typeof(string));
            PassTable.Columns.Add("DISPLAY", typeof(string));
            string[,] PassTable_table = new string[,]
            {
                { "0", "0 : RS485" },
                { "1", "1 : ttl" }
            };
            for (int i = 0; i < PassTable_table.GetLength(0); i++)
            {
                DataRow dr_temp = PassTable.NewRow();
                dr_temp["VALUE"] = PassTable_table[i, 0];
                dr_temp["DISPLAY"] = PassTable_table[i, 1];
                PassTable.Rows.Add(dr_temp);
            }
            PassTable.AcceptChanges();
            PassTable.TableName = "Pass";

            InitializeAngleTable.Columns.Add("VALUE", typeof(string));
            InitializeAngleTable.Columns.Add("DISPLAY", typeof(string));
            // The DISPLAY strings here and in RobotModelTable end with a space, and that space is
            // kept in the CSV.
            string[,] InitializeAngleTable_table = new string[,]
            {
                { "0", "0 : -" },
                { "1", "1 : 中央値設定 " },
                { "2", "2 : フラッシュ値 " }
            };
            for (int i = 0; i < InitializeAngleTable_table.GetLength(0); i++)
            {
                DataRow dr_temp = InitializeAngleTable.NewRow();
                dr_temp["VALUE"] = InitializeAngleTable_table[i, 0];
                dr_temp["DISPLAY"] = InitializeAngleTable_table[i, 1];
                InitializeAngleTable.Rows.Add(dr_temp);
            }
            InitializeAngleTable.AcceptChanges();
            InitializeAngleTable.TableName = "InitializeAngle";

            RobotModelTable.Columns.Add("VALUE", typeof(string));
            RobotModelTable.Columns.Add("DISPLAY", typeof(string));
            string[,] RobotModelTable_table = new string[,]
            {
                { "0", "0 : -" },
                { "1", "1 : GR-001 " },
                { "2", "2 : DARWIN-MINI " }
            };
            for (int i = 0; i < RobotModelTable_table.GetLength(0); i++)
            {
                DataRow dr_temp = RobotModelTable.NewRow();
                dr_temp["VALUE"] = RobotModelTable_table[i, 0];
                dr_temp["DISPLAY"] = RobotModelTable_table[i, 1];
                RobotModelTable.Rows.Add(dr_temp);
            }
            RobotModelTable.AcceptChanges();
            RobotModelTable.TableName = "RobotModel";
        }

        /// <summary>
        /// Overwrites filePath (append is false) with one line per setting in the form
        /// index,value,label,unit and an optional fifth notes column. For example, the first line
        /// is "00,&lt;RS485_Baudrate&gt;,rs485ポートのbaudrate,-,0 : 9600 1 : 57600 2 : 115200 3 :
        /// 1000000 ", including the trailing space. Rows 00 through 17 (24 in all) come in a fixed
        /// order, so inserting a row shifts every later index.
        /// </summary>
        public void csv_writer(string filePath)
        {
            System.IO.StreamWriter sw; // csvファイル
            string line; // csvで1行書くテキスト
            // cnt is incremented after every WriteLine and becomes the next row's index. The "x2"
            // format pads to two lowercase hex digits, so 10 prints as 0a and 23 as 17.
            int cnt = 0;
            // The labels contain Japanese text, so the file is encoded as Shift_JIS.
            sw = new System.IO.StreamWriter(filePath, false, System.Text.Encoding.GetEncoding("Shift_JIS"));
            // The value is joined in through its ToString with no quoting, so a comma inside it
            // would add an extra column.
            line = cnt.ToString("x2") + "," + data.RS485_Baudrate + "," + "rs485ポートのbaudrate" + ",-";
            line += ",";
            // Choices are separated by single spaces, not commas, so the whole list stays in the
            // fifth column.
            for (int i = 0; i < BaudrateTable.Rows.Count; i++)
            {
                line = line + BaudrateTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;

            // The label strings on this row and the next begin with a space, which is written to
            // the file as is.
            line = cnt.ToString("x2") + "," + data.TTL_Baudrate + "," + " ttlポートのbaudrate" + ",-";
            line += ",";
            for (int i = 0; i < BaudrateTable.Rows.Count; i++)
            {
                line = line + BaudrateTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.RS232_Baudrate + "," + " rs232ポートのbaudrate" + ",-";
            line += ",";
            for (int i = 0; i < BaudrateTable.Rows.Count; i++)
            {
                line = line + BaudrateTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;

            // The IO and analog modes are per-pin bit masks, so their fifth column holds a note
            // instead of a list of choices.
            line = cnt.ToString("x2") + "," + data.IO_PA_IO_Mode + "," + " 汎用端子のIOモード" + ",-";
            line += ",";
            line += "bit番号が出力ポートの番号(GPIO PA4~7)に対応 1のとき出力";
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.IO_PA_Analog_Mode + "," + " 汎用端子のアナログモード" + ",-";
            line += ",";
            line += "bit番号が出力ポートの番号(GPIO PA4~7)に対応 1のときアナログ入力に";
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.IO_PA_PWM + "," + " 汎用端子のPWMモード" + ",-";
            line += ",";
            for (int i = 0; i < FlagTable.Rows.Count; i++)
            {
                line = line + FlagTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            // The note follows the flag choices with no comma, so both share the fifth column: "0
            // : False 1 : True Trueの際...".
            line += "Trueの際、port6,7がPWM出力ポートに";
            sw.WriteLine(line);
            cnt += 1;

            // The PWM period is split across two rows, the high part first and then the low part,
            // each written as its own value.
            line = cnt.ToString("x2") + "," + data.IO_PA_PWM_CYCLE_H + "," + "GPIOA_PWM周期(H)" + ",-";
            line += ",";
            line += "PWMの周期(H)";
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.IO_PA_PWM_CYCLE_L + "," + "GPIOA_PWM周期(L)" + ",-";
            line += ",";
            line += "PWMの周期(L)";
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.Through_Port + "," + "パススルーポート" + ",-";
            line += ",";
            // Writes the two VALUE codes, giving "0 1", instead of the DISPLAY labels. Rows 0 and
            // 1 are indexed directly, so PassTable must keep at least two rows.
            line += PassTable.Rows[0]["VALUE"].ToString() + " " + PassTable.Rows[1]["VALUE"].ToString();
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.Servo_Type_RS485 + "," + "rs485接続のサーボの種類" + ",-";
            line += ",";
            // The loop bound comes from BaudrateTable, which also has four rows, so each of
            // ServoTable's four labels is written once.
            for (int i = 0; i < BaudrateTable.Rows.Count; i++)
            {
                line = line + ServoTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.Servo_Type_TTL + "," + "ttl接続のサーボの種類" + ",-";
            line += ",";
            for (int i = 0; i < ServoTable.Rows.Count; i++)
            {
                line = line + ServoTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.IMU_Type + "," + "i2c接続のIMUの種類" + ",-";
            line += ",";
            for (int i = 0; i < IMUTypeTable.Rows.Count; i++)
            {
                line = line + IMUTypeTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;

            // This row and the ones through Min_Cmp have only four fields and no fifth column.
            line = cnt.ToString("x2") + "," + data.Barancer_Flag + "," + "Reserved" + ",-";
            sw.WriteLine(line);
            cnt += 1;

            // The unit column gives the scale: with 0.1[deg], a stored 15 means 1.5 degrees. With
            // 10ms on the next row, a stored 5 means 50 ms.
            line = cnt.ToString("x2") + "," + data.Theta_Th + "," + "角度の閾値" + ",0.1[deg]";
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.Cycletime + "," + "実行時間" + ",10ms";
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.Min_Cmp + "," + "最少コンプライアンス" + ",-";
            sw.WriteLine(line);
            cnt += 1;

            // Flag rows like this one list "0 : False 1 : True " as their choices, and the value
            // column should hold 0 or 1.
            line = cnt.ToString("x2") + "," + data.Flag_Ack + "," + "ackの有無" + ",-";
            line += ",";
            for (int i = 0; i < FlagTable.Rows.Count; i++)
            {
                line = line + FlagTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.Volt_Th + "," + "バランス制御の有無" + ",-";
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.Initialize_Torque + "," + "初期化時のトルクON/OFF" + ",-";
            line += ",";
            for (int i = 0; i < FlagTable.Rows.Count; i++)
            {
                line = line + FlagTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.Initialize_Angle + "," + "初期化時の目標角度設定" + ",-";
            line += ",";
            for (int i = 0; i < InitializeAngleTable.Rows.Count; i++)
            {
                line = line + InitializeAngleTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.Inspection_flag + "," + "定期診断の有無" + ",-";
            line += ",";
            for (int i = 0; i < FlagTable.Rows.Count; i++)
            {
                line = line + FlagTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.Inspection_type + "," + "定期診断の挙動" + ",-";
            line += ",";
            for (int i = 0; i < InspectionTypeTable.Rows.Count; i++)
            {
                line = line + InspectionTypeTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;

            line = cnt.ToString("x2") + "," + data.Robot_Model + "," + "ロボットモデル種類" + ",-";
            line += ",";
            for (int i = 0; i < RobotModelTable.Rows.Count; i++)
            {
                line = line + RobotModelTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;

            // This is the last row, index 17 (23 in decimal), so the finished file has 24 lines.
            line = cnt.ToString("x2") + "," + data.PROTOCOL_UID_Flag + "," + "UID利用の有無" + ",-";
            line += ",";
            for (int i = 0; i < FlagTable.Rows.Count; i++)
            {
                line = line + FlagTable.Rows[i]["DISPLAY"].ToString() + " ";
            }
            sw.WriteLine(line);
            cnt += 1;
            // Close flushes the buffered text to disk and releases the file. Until this call,
            // lines already written may not be in the file yet.
            sw.Close();

            

        }
    }
}
