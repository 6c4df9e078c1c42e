/*
 * Keeps one servo's property image as the board sends it for a servo-data read ('d'): 37 fields,
 * packed with no padding (54 bytes), in the order that the servo info window lists them. The ten
 * 16-bit values that svm_to_protocol_bytes converts travel in the wire form; set_packet turns them
 * back, and the implicit conversion to byte[] emits the fields as they are held.
 */
using System;
using System.Runtime.InteropServices;

namespace TordaDor
{
    /// <summary>
    /// A mutable struct: set_packet changes the instance it is called on, so it must be called on
    /// the array slot itself, not on a copy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SERVO_PROP
    {
        public Int16 rom_model_num;
        public Byte rom_servo_ID;
        public Int16 rom_cw_agl_lmt;
        public Int16 rom_ccw_agl_lmt;
        public Byte rom_damper;
        public Byte rom_cw_cmp_margin;
        public Byte rom_ccw_cmp_margin;
        public Byte rom_cw_cmp_slope;
        public Byte rom_ccw_cmp_slope;
        public Byte rom_punch;
        public Int16 ram_goal_pos;
        public Int16 ram_goal_tim;
        public Byte rom_max_torque;
        public Byte ram_torque_mode;
        public Int16 ram_pres_pos;
        public Int16 ram_pres_time;
        public Int16 ram_pres_spd;
        public Int16 ram_pres_curr;
        public Int16 ram_pres_temp;
        public Byte ram_pres_volt;
        public Byte flags;
        public Int16 agl_ofset;
        public Byte parents_ID;
        public Byte connected;
        public Int16 read_time;
        public Int16 _ram_goal_pos;
        public Int16 __ram_goal_pos;
        public Int16 _ram_pres_pos;
        public Int16 _send_speed;
        public Int16 _send_cmd_time;
        public Byte flg_min_max;
        public Byte flg_goal_pos;
        public Byte flg_parent_inv;
        public Byte flg_cmp_slope;
        public Byte flg_check_angle;
        public Byte port_type;
        public Byte servo_type;

        /// <summary>
        /// Fills the fields from a servo-data reply as get_byte_last_r_data returns it: [0] the
        /// servo ID, [1] the start address, then the property image from [2] on.
        /// </summary>
        public void set_packet(byte[] packet)
        {
            int size = Marshal.SizeOf(typeof(SERVO_PROP));
            IntPtr pd = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(packet, 2, pd, size);
                this = (SERVO_PROP)Marshal.PtrToStructure(pd, typeof(SERVO_PROP));
            }
            finally
            {
                Marshal.FreeHGlobal(pd);
            }
            rom_model_num = SysaTro_CMD_GEN.bit_shift_from_protocol(rom_model_num);
            rom_cw_agl_lmt = SysaTro_CMD_GEN.bit_shift_from_protocol(rom_cw_agl_lmt);
            rom_ccw_agl_lmt = SysaTro_CMD_GEN.bit_shift_from_protocol(rom_ccw_agl_lmt);
            ram_goal_pos = SysaTro_CMD_GEN.bit_shift_from_protocol(ram_goal_pos);
            ram_goal_tim = SysaTro_CMD_GEN.bit_shift_from_protocol(ram_goal_tim);
            ram_pres_pos = SysaTro_CMD_GEN.bit_shift_from_protocol(ram_pres_pos);
            ram_pres_time = SysaTro_CMD_GEN.bit_shift_from_protocol(ram_pres_time);
            ram_pres_spd = SysaTro_CMD_GEN.bit_shift_from_protocol(ram_pres_spd);
            ram_pres_curr = SysaTro_CMD_GEN.bit_shift_from_protocol(ram_pres_curr);
            ram_pres_temp = SysaTro_CMD_GEN.bit_shift_from_protocol(ram_pres_temp);
        }

        public static implicit operator byte[](SERVO_PROP servo_prop)
        {
            int rawsize = Marshal.SizeOf(servo_prop);
            IntPtr p_data = Marshal.AllocHGlobal(rawsize);
            byte[] servo_byte = new byte[rawsize];
            Marshal.StructureToPtr(servo_prop, p_data, false);
            Marshal.Copy(p_data, servo_byte, 0, rawsize);
            Marshal.FreeHGlobal(p_data);
            return servo_byte;
        }
    }
}
