/*
 * Builds and parses framed serial commands for a device. Each frame is 0xff, two optional id
 * bytes, an operation character, a total-length byte, data bytes and an XOR checksum that makes
 * the XOR of the whole frame zero. The gen_cmd_* methods lay out per-operation data and hand it to
 * gen_cmd, which adds the header, length and checksum. Incoming bytes go to add_data, which
 * reassembles frames across calls; after it returns 0, decode_buf reads the operation and fills
 * acceleration values or settings, and the getters expose the raw frame, the data bytes or a hex
 * text. Settings read from a CSV file by csv_reader are kept apart from settings received from the
 * device. set_uid_flag picks the layout for both directions, because the same flag selects offsets
 * in add_data, the getters and gen_cmd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Data;

namespace TordaDor
{
    /// <summary>
    /// An instance holds the reassembly state of one byte stream, so feeding two streams into one
    /// instance mixes their bytes in r_buf.
    /// </summary>
    public class SysaTro_CMD_GEN
    {
        /// <summary>
        /// Assembly buffer for the frame in progress. After a good frame it still holds that frame,
        /// until the next bytes overwrite it from index 0.
        /// </summary>
        private byte[] r_buf = new byte[256];
        /// <summary>
        /// Bytes of the last good frame from its first data position through its checksum; entries
        /// past that keep older values.
        /// </summary>
        private byte[] last_r_data = new byte[256];
        /// <summary>
        /// Operation byte of the last frame that passed the checksum; decode_buf branches on it.
        /// </summary>
        private byte r_op;
        /// <summary>
        /// Total length of the last good frame; decode_buf compares it with the minimum to spot
        /// one-byte replies.
        /// </summary>
        private int r_buf_len = 0;
        /// <summary>
        /// Index in r_buf for the next byte; reset to 0 on a 0xff byte, at the end of a frame, or
        /// on reaching 256.
        /// </summary>
        private int pre_sl = 0;
        /// <summary>
        /// Expected total length of the frame in progress; it holds the minimum until the length
        /// byte has been read.
        /// </summary>
        private int buf_len = SYSATRO_MIN_LEN;
        /// <summary>
        /// Set by a 0xff start byte and cleared when a frame ends or its length byte is rejected;
        /// while clear, bytes are still stored but never checked.
        /// </summary>
        private bool flag_sysatro = false;
        // Bytes of a chunk that follow a completed frame, kept for the next add_data call.
        private byte[] rest_data = new byte[0];
        /// <summary>
        /// Smallest frame is 0xff, op, length, checksum: 4 bytes; the two id bytes make it 6.
        /// </summary>
        private static int SYSATRO_MIN_LEN = 4;
        private static int SYSATRO_MIN_LEN_UID = 6;
        private bool uid_flag = false;
        private byte uid1 = 0;
        private byte uid2 = 0;
        /// <summary>
        /// Three signed values from the last 'a' reply, each in -128..127.
        /// </summary>
        private int[] acc_data = new int[3];
        public bool get_uid_flag()
        {
            return uid_flag;
        }

        public int get_r_buf_len()
        {
            return r_buf_len;
        }

        /// <summary>
        /// Used both to size outgoing frames in gen_cmd and by decode_buf to recognise a
        /// one-data-byte reply.
        /// </summary>
        private int getMin_LEN() {
            if (uid_flag) {
                return SYSATRO_MIN_LEN_UID;
            }else{
                return SYSATRO_MIN_LEN;
            }
        }

        /// <summary>
        /// Also resets the expected length to the new minimum, but leaves pre_sl and flag_sysatro
        /// as they are.
        /// </summary>
        public void set_uid_flag(bool use_uid)
        {
            uid_flag = use_uid;
            if (uid_flag)
            {
                buf_len = SYSATRO_MIN_LEN_UID;
            }
            if (!uid_flag)
            {
                buf_len = SYSATRO_MIN_LEN;
            }
        }
        /// <summary>
        /// The ids are written into outgoing frames only while uid_flag is set; add_data does not
        /// compare incoming id bytes with them.
        /// </summary>
        public void set_uid(byte new_uid1, byte new_uid2)
        {
            uid1 = new_uid1;
            uid2 = new_uid2;
        }

        /// <summary>
        /// Lines of the last CSV file read, one entry per line.
        /// </summary>
        List<string> csv_string_list = new List<string>();
        /// <summary>
        /// Filled by decode_buf from 'g' replies; all the table getters read from this list.
        /// </summary>
        public Setting_data_list now_setting_data_list = new Setting_data_list();
        /// <summary>
        /// Filled only by csv_reader.
        /// </summary>
        public Setting_data_list csv_setting_data_list = new Setting_data_list();
        /// <summary>
        /// Set to 0 by add_data when a frame completes, and back to -1 by a new 0xff start byte or
        /// by getFlag.
        /// </summary>
        private int flag = -1;
        /// <summary>
        /// One-shot signal: returns 0 once per completed frame, then -1 until add_data completes
        /// another.
        /// </summary>
        public int getFlag()
        {
            if (flag == 0)
            {
                flag = -1;
                return 0;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Hex of the last good frame, unpadded and space-separated with a trailing space, e.g. "FF
        /// 61 4 9A ".
        /// </summary>
        public string last_revieved_data = "";
        public SETTING_DATA get_csv_setting_data()
        {
            return csv_setting_data_list.data;
        }
        public Setting_data_list get_csv_setting_data_list()
        {
            return csv_setting_data_list;
        }
        /// <summary>
        /// Returns the whole last frame, header and checksum included. Call it before more bytes
        /// are fed, since later bytes overwrite r_buf from index 0.
        /// </summary>
        public byte[] get_byte_r_buf()
        {
            // This local hides the field; the length is taken from the length byte in the buffer,
            // not from the field.
            int r_buf_len = 0;

            if (uid_flag)
            {
                r_buf_len = r_buf[4];
            }
            else
            {
                r_buf_len = r_buf[2];
            }

            byte[] return_data = new byte[r_buf_len];
            Array.Copy(r_buf, return_data, r_buf_len);
            return return_data;
        }

        /// <summary>
        /// Returns the bytes from the first data position to the end of the frame, checksum
        /// included. For FF 61 07 d0 d1 d2 cs, the length is 7, so 4 bytes d0 d1 d2 cs are
        /// returned.
        /// </summary>
        public byte[] get_byte_last_r_data()
        {
            int data_len = 0;
            int start_num = 0;

            if (uid_flag)
            {
                data_len = r_buf[4] - 5;
                start_num = 5;
            }
            else
            {
                data_len = r_buf[2] - 3;
                start_num = 3;
            }

            byte[] return_data = new byte[data_len];
            Array.Copy(r_buf, start_num, return_data, 0, data_len);
            return return_data;
        }

        /// <summary>
        /// Feeds raw serial bytes into the frame reassembler. Returns 0 when a frame completes with
        /// a good checksum, -1 when a completed frame fails the checksum, and 1 when more bytes are
        /// needed. State in r_buf, pre_sl, buf_len and flag_sysatro carries over between calls, so
        /// one frame may arrive split across several chunks. The bytes after a completed frame are
        /// kept and read first by the next call, which may pass an empty array to read only them.
        /// </summary>
        public int add_data(byte[] receive_data)
        {
            // Leftover bytes from the previous call go first, so the stream order is kept.
            receive_data = rest_data.Concat(receive_data).ToArray();
            rest_data = new byte[0];
            int now_data_len = receive_data.Length;
            byte check_sum = 0;

            for (int i = 0; i < now_data_len; i++)
            {
                // A run of 256 bytes without a frame end starts over at index 0 and out of sync.
                if (pre_sl >= r_buf.Length)
                {
                    pre_sl = 0;
                    flag_sysatro = false;
                }
                r_buf[pre_sl] = receive_data[i];
                // Any 0xff byte, at whatever position, restarts the frame with the start byte at
                // index 0.
                if (0xff == r_buf[pre_sl])
                {
                    r_buf[0] = 0xff;
                    pre_sl = 0;
                    flag_sysatro = true;
                    flag = -1;
                }
                if (flag_sysatro == true)
                {
                    if (uid_flag)
                    {
                        // Index 4 holds the length byte in the id layout.
                        if (pre_sl == 4)
                        {
                            buf_len = r_buf[pre_sl];
                            // A length that does not reach past its own index cannot describe a
                            // frame, e.g. a length of 4 here, so sync is dropped.
                            if (buf_len <= pre_sl)
                            {
                                flag_sysatro = false;
                                buf_len = SYSATRO_MIN_LEN_UID;
                            }
                        }
                        // The last byte of the frame has arrived when the index reaches length
                        // minus 1.
                        if (pre_sl == buf_len - 1)
                        {
                            // XOR over the whole frame including its checksum must be 0.
                            check_sum = 0;
                            for (int j = 0; j < buf_len; j++)
                            {
                                check_sum = (byte)(check_sum ^ r_buf[j]);
                            }

                            if (check_sum != 0)
                            {
                                // On a bad checksum the state is reset and the remaining bytes are
                                // kept, so the next call can still find a following frame.
                                buf_len = SYSATRO_MIN_LEN_UID;
                                flag_sysatro = false;
                                pre_sl = 0;
                                rest_data = receive_data.Skip(i + 1).ToArray();
                                return -1;
                            }

                            // Build the hex text, restarting it at the start byte.
                            for (int j = 0; j < buf_len; j++)
                            {
                                if (0 == j)
                                {
                                    last_revieved_data = r_buf[j].ToString("X") + " ";
                                }
                                else
                                {
                                    last_revieved_data = last_revieved_data + r_buf[j].ToString("X") + " ";
                                }
                            }
                            // The operation sits after the start byte and the two id bytes.
                            r_op = r_buf[3];
                            r_buf_len = buf_len;
                            int count = 0;
                            // Copy from the first data index (5 here) to the end of the frame, so
                            // the checksum becomes the last copied byte.
                            for (int j = SYSATRO_MIN_LEN_UID - 1; j < buf_len; j++)
                            {
                                last_r_data[count++] = r_buf[j];
                            }
                            buf_len = SYSATRO_MIN_LEN_UID;
                            flag_sysatro = false;
                            pre_sl = 0;
                            // Lets getFlag report this frame once.
                            flag = 0;
                            // Only one frame is handled per call; the bytes after it wait in
                            // rest_data.
                            rest_data = receive_data.Skip(i + 1).ToArray();
                            return 0;
                        }
                    }
                    else
                    {
                        // Same steps without id bytes: the length is at index 2, the operation at
                        // index 1 and data starts at index 3.
                        if (pre_sl == 2)
                        {
                            buf_len = r_buf[pre_sl];
                            if (buf_len <= pre_sl)
                            {
                                flag_sysatro = false;
                                buf_len = SYSATRO_MIN_LEN;
                            }
                        }
                        if (pre_sl == buf_len - 1)
                        {
                            check_sum = 0;
                            for (int j = 0; j < buf_len; j++)
                            {
                                check_sum = (byte)(check_sum ^ r_buf[j]);
                            }

                            if (check_sum != 0)
                            {
                                buf_len = SYSATRO_MIN_LEN;
                                flag_sysatro = false;
                                pre_sl = 0;
                                rest_data = receive_data.Skip(i + 1).ToArray();
                                return -1;
                            }

                            for (int j = 0; j < buf_len; j++)
                            {
                                if (0 == j)
                                {
                                    last_revieved_data = r_buf[j].ToString("X") + " ";
                                }
                                else
                                {
                                    last_revieved_data = last_revieved_data + r_buf[j].ToString("X") + " ";
                                }
                            }
                            r_op = r_buf[1];
                            r_buf_len = buf_len;
                            int count = 0;
                            for (int j = SYSATRO_MIN_LEN - 1; j < buf_len; j++)
                            {
                                last_r_data[count++] = r_buf[j];
                            }
                            buf_len = SYSATRO_MIN_LEN;
                            flag_sysatro = false;
                            pre_sl = 0;
                            flag = 0;
                            rest_data = receive_data.Skip(i + 1).ToArray();
                            return 0;
                        }
                    }
                }
                // Also runs after a 0xff restart, so the byte after the start byte lands at index
                // 1.
                pre_sl++;

            }
            // Every byte was consumed without completing a frame; partial state stays for the next
            // call.
            return 1;
        }

        /// <summary>
        /// Call only after add_data returned 0. Only 'a' and 'g' replies change state; any
        /// operation is returned as it is.
        /// </summary>
        public byte decode_buf()
        {
            byte ope = r_op;
            if (ope == 'a')
            {
                // Each byte is stored offset by 0x80: 0x80 gives 0, 0x00 gives -128, 0xFF gives
                // 127.
                acc_data[0] = Convert.ToSByte(last_r_data[0] - 0x80);
                acc_data[1] = Convert.ToSByte(last_r_data[1] - 0x80);
                acc_data[2] = Convert.ToSByte(last_r_data[2] - 0x80);
            }
            // A 'g' reply with a single data byte (the version reply: 5 bytes, 7 with id bytes)
            // is not loaded as settings data.
            if (ope == 'g' && r_buf_len != getMin_LEN() + 1)
            {
                now_setting_data_list.data.set(last_r_data);
            }
            return ope;
        }
        public int[] get_acc_data()
        {
            return acc_data;
        }

        public SETTING_DATA get_now_setting_data()
        {
            return now_setting_data_list.data;
        }
        /// <summary>
        /// These table getters all read from the device-side list, not from the CSV list.
        /// </summary>
        public DataTable get_BaudrateTable()
        {
            return now_setting_data_list.BaudrateTable;
        }
        public DataTable get_FlagTable()
        {
            return now_setting_data_list.FlagTable;
        }
        public DataTable get_GPIOTable()
        {
            return now_setting_data_list.GPIOTable;
        }
        public DataTable get_IMUTypeTable()
        {
            return now_setting_data_list.IMUTypeTable;
        }
        public DataTable get_InitializeAngleTable()
        {
            return now_setting_data_list.InitializeAngleTable;
        }
        public DataTable get_InspectionTypeTable()
        {
            return now_setting_data_list.InspectionTypeTable;
        }
        public DataTable get_PassTable()
        {
            return now_setting_data_list.PassTable;
        }
        public DataTable get_ServoTable()
        {
            return now_setting_data_list.ServoTable;
        }
        public DataTable get_RobotModelTable()
        {
            return now_setting_data_list.RobotModelTable;
        }

        /// <summary>
        /// Shifts the value left by one, then shifts the high byte left once more, so the lowest
        /// bit of both bytes is 0 and neither can be 0xff. Example: 300 = 0x012C, shifted 0x0258,
        /// gives low 0x58 and high 0x04.
        /// </summary>
        private byte[] conv_angle(Int16 angle)
        {
            Int16 shifted_angle = (Int16)(angle << 1);
            byte[] data = BitConverter.GetBytes(shifted_angle);
            byte low_byte = data[0];
            byte high_byte = data[1];
            byte[] return_data = { low_byte, (byte)(high_byte << 1) };
            return return_data;
        }

        /// <summary>
        /// Undoes bit_shift_to_protocol while keeping the sign bit: 0x0458 splits into 0x58 and
        /// 0x04, the high byte becomes 0x02, giving 0x0258, and the last shift gives 0x012C = 300.
        /// </summary>
        public static Int16 bit_shift_from_protocol(Int16 raw_data)
        {
            byte[] data = BitConverter.GetBytes(raw_data);
            byte low_byte = data[0];
            byte high_byte = data[1];
            // 下位8bit
            Int16 tmp_low_byte = low_byte;
            // 上位8bit
            Int16 tmp_high_byte = (Int16)((high_byte & 0x80) | (high_byte >> 1));
            // tmp_low_byte + tmp_high_byte を入れ替えて1つの変数に代入
            Int16 shifted_data = (Int16)((tmp_high_byte << 8) & 0xff00 | tmp_low_byte & 0x00ff);
            // 符号付bitを上位7bitに移動
            Int16 return_data = (Int16)(shifted_data & 0x8000 | (shifted_data >> 1));
            return return_data;
        }

        /// <summary>
        /// Encodes the same way conv_angle does, but returns the result as one Int16 with the high
        /// byte on top: 300 becomes 0x0458.
        /// </summary>
        public Int16 bit_shift_to_protocol(Int16 raw_data)
        {
            raw_data <<= 1;
            byte[] return_raw_data = BitConverter.GetBytes(raw_data);
            byte low_byte = return_raw_data[0];
            byte high_byte = return_raw_data[1];
            // 下位8bit
            Int16 tmp_low_byte = low_byte;
            // 上位8bit
            Int16 tmp_high_byte = (Int16)(high_byte << 1);
            // tmp_low_byte + tmp_high_byte を1つの変数に代入
            Int16 return_data = (Int16)((tmp_high_byte << 8) & 0xff00 | tmp_low_byte & 0x00ff);
            return return_data;
        }

        /// <summary>
        /// Encodes each listed 16-bit field with bit_shift_to_protocol; the struct is then turned
        /// into bytes through SERVO_PROP's conversion to byte[].
        /// </summary>
        public byte[] svm_to_protocol_bytes(SERVO_PROP svm_data)
        {
            SERVO_PROP conv_svm_data = svm_data;
            conv_svm_data.rom_model_num = bit_shift_to_protocol(svm_data.rom_model_num);
            conv_svm_data.rom_cw_agl_lmt = bit_shift_to_protocol(svm_data.rom_cw_agl_lmt);
            conv_svm_data.rom_ccw_agl_lmt = bit_shift_to_protocol(svm_data.rom_ccw_agl_lmt);
            conv_svm_data.ram_goal_pos = bit_shift_to_protocol(svm_data.ram_goal_pos);
            conv_svm_data.ram_goal_tim = bit_shift_to_protocol(svm_data.ram_goal_tim);
            conv_svm_data.ram_pres_pos = bit_shift_to_protocol(svm_data.ram_pres_pos);
            conv_svm_data.ram_pres_time = bit_shift_to_protocol(svm_data.ram_pres_time);
            conv_svm_data.ram_pres_spd = bit_shift_to_protocol(svm_data.ram_pres_spd);
            conv_svm_data.ram_pres_curr = bit_shift_to_protocol(svm_data.ram_pres_curr);
            conv_svm_data.ram_pres_temp = bit_shift_to_protocol(svm_data.ram_pres_temp);
            return conv_svm_data;
        }

        /// <summary>
        /// Reads the file as Shift_JIS, one setting byte per line, taken from the second
        /// comma-separated column in line order. A line without a comma, or a value that is not a
        /// number, throws.
        /// </summary>
        public void csv_reader(string filePath)
        {
            csv_string_list.Clear();
            System.IO.StreamReader sr = new System.IO.StreamReader(filePath, Encoding.GetEncoding("Shift_JIS"));
            while (sr.Peek() >= 0)
            {
                string str = sr.ReadLine();
                csv_string_list.Add(str);
            }
            sr.Close();
            int items_height = csv_string_list.Count();
            byte[] data = new byte[items_height];
            for (int i = 0; i < items_height; i++)
            {
                string[] temp_data = csv_string_list[i].Split(',');
                data[i] = (byte)int.Parse(temp_data[1]);
            }
            csv_setting_data_list.data.load(data);
        }

        /// <summary>
        /// Builds 0xff, optional ids, op, length, data and checksum. Example without ids: op 'a'
        /// with no data gives FF 61 04 9A.
        /// </summary>
        byte[] gen_cmd(byte op, byte[] data)
        {
            int data_len = data.Length;
            byte[] ans_data = new byte[getMin_LEN() + data_len];
            int count = 0;
            byte check_sum = 0;
            ans_data[count++] = 0xff;
            if (uid_flag)
            {
                ans_data[count++] = uid1;
                ans_data[count++] = uid2;
            }
            ans_data[count++] = op;
            // The length counts every byte including the checksum slot, and it has to fit in one
            // byte.
            ans_data[count++] = (byte)ans_data.Length;
            for (int i = 0; i < data_len; i++)
            {
                ans_data[count++] = data[i];
            }
            // The checksum is the XOR of every byte before it, so the XOR of the whole frame is 0,
            // as add_data checks.
            for (int i = 0; i < count; i++)
            {
                check_sum ^= ans_data[i];
            }
            ans_data[count] = check_sum;
            return ans_data;
        }

        /// <summary>
        /// Same layout as gen_cmd with no data bytes: 4 bytes, or 6 with the ids.
        /// </summary>
        byte[] gen_cmd(byte op)
        {
            byte[] ans_data = new byte[getMin_LEN()];
            int count = 0;
            byte check_sum = 0;
            ans_data[count++] = 0xff;
            if (uid_flag)
            {
                ans_data[count++] = uid1;
                ans_data[count++] = uid2;
            }
            ans_data[count++] = op;
            ans_data[count++] = (byte)ans_data.Length;
            for (int i = 0; i < count; i++)
            {
                check_sum ^= ans_data[i];
            }
            ans_data[count] = check_sum;
            return ans_data;
        }

        /// <summary>
        /// The caller gives a full frame; index 2 is overwritten with the total length and the last
        /// byte with the checksum. Example: {FF, 61, 0, 0} becomes FF 61 04 9A. Index 2 is the
        /// length position only in the layout without ids, and at least 3 bytes are needed.
        /// </summary>
        public byte[] gen_freecmd(byte[] data)
        {
            int data_len = data.Length;
            byte[] ans_data = new byte[data_len];
            int count = 0;
            byte check_sum = 0;
            for (int i = 0; i < data_len; i++)
            {
                ans_data[count++] = data[i];
            }
            ans_data[2] = (byte)data_len;
            for (int i = 0; i < count - 1; i++)
            {
                check_sum = (byte)(check_sum ^ ans_data[i]);
            }
            ans_data[count - 1] = check_sum;
            return ans_data;
        }

        //関節の角度を設定
        public byte[] gen_cmd_set_object(byte id, Int16 angle)
        {
            // Data is 2, id, then the two conv_angle bytes, making an 8-byte frame without ids.
            byte[] op_data = new byte[4];
            byte[] angle_data = conv_angle(angle);
            op_data[0] = 2;
            op_data[1] = id;
            op_data[2] = angle_data[0];
            op_data[3] = angle_data[1];
            byte[] ans_data = gen_cmd((byte)'o', op_data);
            return ans_data;
        }

        //コンプライアンスを設定
        public byte[] gen_cmd_set_cmp(byte id, byte cw_cmp_margin, byte ccw_cmp_margin)
        {
            // Data is id followed by the two margins.
            byte[] op_data = new byte[3];
            op_data[0] = id;
            op_data[1] = cw_cmp_margin;
            op_data[2] = ccw_cmp_margin;
            byte[] ans_data = gen_cmd((byte)'c', op_data);
            return ans_data;
        }

        //リミットを設定
        public byte[] gen_cmd_set_lmt(byte id, Int16 cw_lmt_angle, Int16 ccw_lmt_angle)
        {
            // Data is id followed by the two limits, each encoded by conv_angle, low byte first.
            byte[] op_data = new byte[5];
            byte[] cw_angle = conv_angle(cw_lmt_angle);
            byte[] ccw_angle = conv_angle(ccw_lmt_angle);
            op_data[0] = id;
            op_data[1] = cw_angle[0];
            op_data[2] = cw_angle[1];
            op_data[3] = ccw_angle[0];
            op_data[4] = ccw_angle[1];
            byte[] ans_data = gen_cmd((byte)'m', op_data);
            return ans_data;
        }

        //GPIOを設定
        public byte[] gen_cmd_set_IO(byte id, byte value)
        {
            byte[] op_data = new byte[2];
            op_data[0] = id;
            op_data[1] = value;
            byte[] ans_data = gen_cmd((byte)'i', op_data);
            return ans_data;
        }

        //IK点の座標を取得
        public byte[] gen_cmd_get_IK(byte id)
        {
            // Data is 8 followed by the id.
            byte[] op_data = new byte[2];
            op_data[0] = (byte)'\x08';
            op_data[1] = id;
            byte[] ans_data = gen_cmd((byte)'k', op_data);
            return ans_data;
        }

        //IK点の座標を設定
        public byte[] gen_cmd_set_IK(byte id, int ik_x, int ik_y, int ik_z)
        {
            // Coordinates are sent offset by 100; Convert.ToByte throws unless each value is in
            // -100..155.
            byte[] op_data = new byte[5];
            op_data[0] = 1;
            op_data[1] = id;
            op_data[2] = Convert.ToByte(ik_x + 100);
            op_data[3] = Convert.ToByte(ik_y + 100);
            op_data[4] = Convert.ToByte(ik_z + 100);
            byte[] ans_data = gen_cmd((byte)'k', op_data);
            return ans_data;
        }

        //tempo,速度、旋回速度を設定
        public byte[] gen_cmd_set_Walk(int wspeed, int wturn, int wtempo)
        {
            // The second data byte, 3, is the number of values after it; each value is offset by
            // 100 and must lie in -100..155.
            byte[] op_data = new byte[5];
            op_data[0] = 0;
            op_data[1] = 3;
            op_data[2] = Convert.ToByte(wspeed + 100);
            op_data[3] = Convert.ToByte(wturn + 100);
            op_data[4] = Convert.ToByte(wtempo + 100);
            byte[] ans_data = gen_cmd((byte)'t', op_data);
            return ans_data;
        }

        //速度、旋回速度を設定
        public byte[] gen_cmd_set_Walk(int wspeed, int wturn)
        {
            // Same as the three-value form, but the count byte is 2 and tempo is left out.
            byte[] op_data = new byte[4];
            op_data[0] = 0;
            op_data[1] = 2;
            op_data[2] = Convert.ToByte(wspeed + 100);
            op_data[3] = Convert.ToByte(wturn + 100);
            byte[] ans_data = gen_cmd((byte)'t', op_data);
            return ans_data;
        }

        //サーボポート設定
        public byte[] gen_cmd_set_pwm(int port_num, int pulse_length)
        {
            // The port must be 0..255 or Convert.ToByte throws; the pulse is cast to Int16 and
            // encoded like an angle.
            byte[] op_data = new byte[3];
            int count = 0;
            op_data[count++] = Convert.ToByte(port_num);
            byte[] data = conv_angle((Int16)pulse_length);
            op_data[count++] = data[0];
            op_data[count++] = data[1];
            byte[] ans_data = gen_cmd((byte)'p', op_data);
            return ans_data;
        }

        //サーボポート2点に同時に出力
        public byte[] gen_cmd_set_pwm_dual(int pulse_length1, int pulse_length2)
        {
            // Fixed ports 6 and 7, each followed by the raw pulse high byte then low byte (on a
            // little-endian machine), without conv_angle encoding; only the low 16 bits are sent.
            byte[] op_data = new byte[6];
            int count = 0;
            op_data[count++] = 6;
            byte[] data1 = BitConverter.GetBytes(pulse_length1);
            op_data[count++] = data1[1];
            op_data[count++] = data1[0];
            op_data[count++] = 7;
            byte[] data2 = BitConverter.GetBytes(pulse_length2);
            op_data[count++] = data2[1];
            op_data[count++] = data2[0];

            byte[] ans_data = gen_cmd((byte)'p', op_data);
            return ans_data;
        }
        //設定を更新
        public byte[] gen_cmd_set_setting(byte address, int data_len, byte[] data)
        {
            // Data is address/value pairs for consecutive addresses; address 0x06 with two bytes
            // gives 06 v0 07 v1.
            byte[] op_data = new byte[data_len * 2];
            int count = 0;

            for (int i = 0; i < data_len; i++)
            {
                op_data[count++] = (byte)(address + i);
                op_data[count++] = data[i];
            }

            byte[] ans_data = gen_cmd((byte)'s', op_data);
            return ans_data;
        }
        //設定を更新
        public byte[] gen_cmd_set_setting(SETTING_DATA setting_data)
        {
            // Sends every byte of the structure as pairs starting at address 0; the byte form
            // comes from SETTING_DATA's conversion to byte[].
            int rawsize = Marshal.SizeOf(setting_data);
            byte[] setting_data_byte = setting_data;

            byte[] op_data = new byte[rawsize * 2];
            int count = 0;

            for (int i = 0; i < rawsize; i++)
            {
                op_data[count++] = (byte)(i);
                op_data[count++] = setting_data_byte[i];
            }

            byte[] ans_data = gen_cmd((byte)'s', op_data);
            return ans_data;
        }

        //設定取得
        public byte[] gen_cmd_get_setting()
        {
            // Requests every settings address from 0 up to the structure size; the 'g' reply is
            // loaded by decode_buf.
            int rawsize = Marshal.SizeOf(typeof(SETTING_DATA));
            byte[] op_data = new byte[rawsize];
            int count = 0;

            for (int i = 0; i < rawsize; i++)
            {
                op_data[count++] = (byte)(i);
            }

            byte[] ans_data = gen_cmd((byte)'g', op_data);
            return ans_data;
        }

        //PWM制御モード変更
        public byte[] gen_cmd_set_PWM_mode(bool flag)
        {
            // Writes 1 or 0 to setting address 0x05.
            byte[] data = { 1 };

            if (flag == false)
            {
                data[0] = 0;
            }

            byte[] ans_data = gen_cmd_set_setting(0x05, 1, data);
            return ans_data;
        }

        //VID入力IO設定変更
        public byte[] gen_cmd_set_VID_IO(byte data)
        {
            // Writes the byte to setting address 0x03.
            byte[] data_arr = { data };
            byte[] return_data = gen_cmd_set_setting(0x03, 1, data_arr);
            return return_data;

        }

        //PWM周期設定変更
        public byte[] gen_cmd_set_PWM_term(int term)
        {
            // The term is divided by 4 with integer division and sent high byte first to addresses
            // 6 and 7: 20000 gives 5000 = 0x1388, so the data is 06 13 07 88.
            byte[] cmd_data = new byte[2];
            int count = 0;

            byte[] conv_data = BitConverter.GetBytes(term / 4);
            cmd_data[count++] = conv_data[1];
            cmd_data[count++] = conv_data[0];

            byte[] return_data = gen_cmd_set_setting(0x06, 2, cmd_data);
            return return_data;
        }

        //書き込み
        public byte[] gen_cmd_set_flash()
        {
            // 'w' with no data: 4 bytes, or 6 with the ids.
            byte[] ans_data = gen_cmd((byte)'w');
            return ans_data;
        }

        //ジョイント状態取得
        public byte[] gen_cmd_get_jointstate()
        {
            byte[] ans_data = gen_cmd((byte)'j');
            return ans_data;
        }

        //サーボの情報を取得(address指定)
        public byte[] gen_cmd_get_servo_Data(int id, int address, int data_len)
        {
            // Data is id, start address and byte count, each cast to a byte.
            byte[] op_data = new byte[3];
            int count = 0;
            op_data[count++] = (byte)id;
            op_data[count++] = (byte)address;
            op_data[count++] = (byte)data_len;
            byte[] ans_data = gen_cmd((byte)'d', op_data);
            return ans_data;
        }

        //サーボの情報を取得(全情報取得)
        public byte[] gen_cmd_get_servo_Data_all(int id)
        {
            // Asks for all of SERVO_PROP's bytes from address 0.
            int rawsize = Marshal.SizeOf(typeof(SERVO_PROP));
            byte[] op_data = new byte[3];
            int count = 0;
            op_data[count++] = (byte)id;
            op_data[count++] = 0;
            op_data[count++] = (byte)rawsize;
            byte[] ans_data = gen_cmd((byte)'d', op_data);
            return ans_data;
        }

        //サーボにIDを取得(サーボ自身のLEDで)
        public byte[] gen_cmd_set_id(int id)
        {
            byte[] op_data = new byte[1];
            int count = 0;
            op_data[count++] = (byte)id;
            byte[] ans_data = gen_cmd((byte)'f', op_data);
            return ans_data;
        }
        //サーボにIDを取得(サーボ自身のLEDで)
        public byte[] gen_cmd_set_id_array(int[] id)
        {
            // Builds the same frame as gen_cmd_set_id(int[]); each id keeps only its low byte, and
            // an empty array gives a frame with no data.
            byte[] op_data = new byte[id.Length];
            int count = 0;
            for (int i = 0; i < id.Length; i++)
            {
                op_data[count++] = (byte)id[i];
            }
            byte[] ans_data = gen_cmd((byte)'f', op_data);
            return ans_data;
        }
        //サーボにIDを取得(外部指定)
        public byte[] gen_cmd_set_id(int[] id_list)
        {
            int rawsize = id_list.Length;
            byte[] op_data = new byte[rawsize];
            int count = 0;
            for (int i = 0; i < rawsize; i++)
            {
                op_data[count++] = (byte)id_list[i];
            }
            byte[] ans_data = gen_cmd((byte)'f', op_data);
            return ans_data;
        }
        //サーボからのフィードバック受信指定
        public byte[] gen_cmd_get_return_feedback_servo_data(int address, int data_len)
        {
            // Uses Convert.ToByte, so values outside 0..255 throw instead of being cut to a byte
            // as the casts elsewhere do.
            byte[] op_data = new byte[2];
            op_data[0] = Convert.ToByte(address);
            op_data[1] = Convert.ToByte(data_len);
            byte[] ans_data = gen_cmd((byte)'r', op_data);
            return ans_data;
        }
        //加速度取得
        public byte[] gen_cmd_get_Acc()
        {
            // The reply is decoded by decode_buf into acc_data.
            byte[] ans_data = gen_cmd((byte)'a');
            return ans_data;
        }
        //バージョン取得
        public byte[] gen_cmd_get_version()
        {
            // The one-byte 0xFE data makes this 'g' request differ from gen_cmd_get_setting's
            // address list.
            byte[] op_data = new byte[1];
            op_data[0] = (byte)'\xFE';
            byte[] ans_data = gen_cmd((byte)'g',op_data);
            return ans_data;
        }
    }

   
}
