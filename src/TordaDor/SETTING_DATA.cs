/*
 * Keeps one board configuration as 24 single-byte fields, which can be filled from a byte array,
 * turned back into a byte array through marshalling, or written out as a CSV listing. load and set
 * fill the fields from indices 0 to 23 in declaration order. The implicit conversion to byte[]
 * emits them in that same order, so an array that is read in and converted back gives the same
 * first 24 bytes. csv_writer needs no earlier call and reports whatever the fields hold, which is
 * zero for fields never loaded.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace TordaDor
{
    /// <summary>
    /// A mutable struct: load and set change the instance they are called on, so calling them on a
    /// copy, such as a value returned from a property, leaves the original unchanged.
    /// </summary>
    public struct SETTING_DATA
    {
        /// <summary>
        /// Declaration order is the byte order: field n sits at index n of the array that load
        /// reads and the conversion produces. Inserting or moving a field shifts every later index,
        /// and load, set and csv_writer each list the fields by hand, so all three must be changed
        /// with it.
        /// </summary>
        public Byte RS485_Baudrate;
        public Byte TTL_Baudrate;
        public Byte RS232_Baudrate;
        public Byte IO_PA_IO_Mode;
        public Byte IO_PA_Analog_Mode;
        public Byte IO_PA_PWM;
        /// <summary>
        /// The PWM cycle is held as two separate bytes, H at index 6 before L at index 7; nothing
        /// here combines them.
        /// </summary>
        public Byte IO_PA_PWM_CYCLE_H;
        public Byte IO_PA_PWM_CYCLE_L;
        public Byte Through_Port;
        public Byte Servo_Type_RS485;
        public Byte Servo_Type_TTL;
        public Byte IMU_Type;
        public Byte Barancer_Flag;
        public Byte Theta_Th;
        public Byte Cycletime;
        public Byte Min_Cmp;
        public Byte Flag_Ack;
        public Byte Volt_Th;
        public Byte Initialize_Torque;
        public Byte Initialize_Angle;
        public Byte Inspection_flag;
        public Byte Inspection_type;
        public Byte Robot_Model;
        public Byte PROTOCOL_UID_Flag;

        /// <summary>
        /// Copies bytes 0 to 23 into the fields in declaration order. Any bytes past index 23 are
        /// ignored. A shorter array throws IndexOutOfRangeException when i reaches its length,
        /// after the fields before that index have already been overwritten.
        /// </summary>
        public void load(byte[] csv_byte_array)
        {
            uint i = 0;



            this.RS485_Baudrate = csv_byte_array[i++];
            this.TTL_Baudrate = csv_byte_array[i++];
            this.RS232_Baudrate = csv_byte_array[i++];
            this.IO_PA_IO_Mode = csv_byte_array[i++];
            this.IO_PA_Analog_Mode = csv_byte_array[i++];
            this.IO_PA_PWM = csv_byte_array[i++];
            this.IO_PA_PWM_CYCLE_H = csv_byte_array[i++];
            this.IO_PA_PWM_CYCLE_L = csv_byte_array[i++];
            this.Through_Port = csv_byte_array[i++];
            this.Servo_Type_RS485 = csv_byte_array[i++];
            this.Servo_Type_TTL = csv_byte_array[i++];
            this.IMU_Type = csv_byte_array[i++];
            this.Barancer_Flag = csv_byte_array[i++];
            this.Theta_Th = csv_byte_array[i++];
            this.Cycletime = csv_byte_array[i++];
            this.Min_Cmp = csv_byte_array[i++];
            this.Flag_Ack = csv_byte_array[i++];
            this.Volt_Th = csv_byte_array[i++];
            this.Initialize_Torque = csv_byte_array[i++];
            this.Initialize_Angle = csv_byte_array[i++];
            this.Inspection_flag = csv_byte_array[i++];
            this.Inspection_type = csv_byte_array[i++];
            this.Robot_Model = csv_byte_array[i++];
            this.PROTOCOL_UID_Flag = csv_byte_array[i++];
        }

        /// <summary>
        /// Performs exactly the same index-by-index copy as load, with the same handling of short
        /// and long arrays.
        /// </summary>
        public void set(byte[] sysatro_byte)
        {
            uint i = 0;



            this.RS485_Baudrate = sysatro_byte[i++];
            this.TTL_Baudrate = sysatro_byte[i++];
            this.RS232_Baudrate = sysatro_byte[i++];
            this.IO_PA_IO_Mode = sysatro_byte[i++];
            this.IO_PA_Analog_Mode = sysatro_byte[i++];
            this.IO_PA_PWM = sysatro_byte[i++];
            this.IO_PA_PWM_CYCLE_H = sysatro_byte[i++];
            this.IO_PA_PWM_CYCLE_L = sysatro_byte[i++];
            this.Through_Port = sysatro_byte[i++];
            this.Servo_Type_RS485 = sysatro_byte[i++];
            this.Servo_Type_TTL = sysatro_byte[i++];
            this.IMU_Type = sysatro_byte[i++];
            this.Barancer_Flag = sysatro_byte[i++];
            this.Theta_Th = sysatro_byte[i++];
            this.Cycletime = sysatro_byte[i++];
            this.Min_Cmp = sysatro_byte[i++];
            this.Flag_Ack = sysatro_byte[i++];
            this.Volt_Th = sysatro_byte[i++];
            this.Initialize_Torque = sysatro_byte[i++];
            this.Initialize_Angle = sysatro_byte[i++];
            this.Inspection_flag = sysatro_byte[i++];
            this.Inspection_type = sysatro_byte[i++];
            this.Robot_Model = sysatro_byte[i++];
            this.PROTOCOL_UID_Flag = sysatro_byte[i++];

        }

        /// <summary>
        /// Builds the 24-byte image by marshalling the struct into unmanaged memory and copying it
        /// back. With the default sequential layout and only byte fields there is no padding, so
        /// each field lands at the same index load reads it from.
        /// </summary>
        public static implicit operator byte[](SETTING_DATA setting_data)
        {
            int rawsize = Marshal.SizeOf(setting_data);
            IntPtr p_data = Marshal.AllocHGlobal(rawsize);
            byte[] setting_byte=new byte[rawsize];
            // false, because the newly allocated block holds no earlier structure whose resources
            // would need releasing.
            Marshal.StructureToPtr(setting_data, p_data, false);
            Marshal.Copy(p_data, setting_byte, 0, rawsize);
            Marshal.FreeHGlobal(p_data);
            return setting_byte;
        }

        /// <summary>
        /// Overwrites the file at filePath, since append is false, with one Shift_JIS line per
        /// field. Each line holds the field index as two lowercase hex digits, the value in
        /// decimal, a Japanese label, and a unit or "-".
        /// </summary>
        public void csv_writer(string filePath)
        {
            StreamWriter sw = new StreamWriter(filePath, false, Encoding.GetEncoding("Shift_JIS"));
            string contents;
            // digit goes up once per line, so it always equals the field's byte index; for
            // example, index 10 prints as 0a.
            int digit = 0x00;

            contents = (digit++).ToString("x2") + "," + this.RS485_Baudrate.ToString() + ",rs485ポートのbaudrate,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.TTL_Baudrate.ToString() + ", ttlポートのbaudrate,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.RS232_Baudrate.ToString() + ", rs232ポートのbaudrate,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.IO_PA_IO_Mode.ToString() + ", 汎用端子のIOモード,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.IO_PA_Analog_Mode.ToString() + ", 汎用端子のアナログモード,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.IO_PA_PWM.ToString() + ", 汎用端子のPWMモード,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.IO_PA_PWM_CYCLE_H.ToString() + ",GPIOA_PWM周期(H),-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.IO_PA_PWM_CYCLE_L.ToString() + ",GPIOA_PWM周期(L),-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.Through_Port.ToString() + ",パススルーポート,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.Servo_Type_RS485.ToString() + ",rs485接続のサーボの種類,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.Servo_Type_TTL.ToString() + ",ttl接続のサーボの種類,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.IMU_Type.ToString() + ",i2c接続のIMUの種類,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.Barancer_Flag.ToString() + ",バランス制御,-";
            sw.WriteLine(contents);
            // The unit column gives the scale of the raw value: a Theta_Th of 30 is written as
            // 0d,30,角度の閾値,0.1deg, meaning 30 steps of 0.1 degree.
            contents = (digit++).ToString("x2") + "," + this.Theta_Th.ToString() + ",角度の閾値,0.1deg";
            sw.WriteLine(contents);
            // Index 14 prints as 0e, so a Cycletime of 5 is written as 0e,5,実行時間,10ms.
            contents = (digit++).ToString("x2") + "," + this.Cycletime.ToString() + ",実行時間,10ms";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.Min_Cmp.ToString() + ",最少コンプライアンス,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.Flag_Ack.ToString() + ",ackの有無,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.Volt_Th.ToString() + ",Reserved,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.Initialize_Torque.ToString() + ",初期化時のトルクON/OFF,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.Initialize_Angle.ToString() + ",初期化時の目標角度設定,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.Inspection_flag.ToString() + ",定期診断の有無,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.Inspection_type.ToString() + ",定期診断の挙動,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.Robot_Model.ToString() + ",ロボットモデルの種類,-";
            sw.WriteLine(contents);
            contents = (digit++).ToString("x2") + "," + this.PROTOCOL_UID_Flag.ToString() + ",UID設定,-";
            sw.WriteLine(contents);
            // Close flushes the buffered lines and releases the file; until then the written text
            // may not have reached the disk.
            sw.Close();
        }



    }
}
