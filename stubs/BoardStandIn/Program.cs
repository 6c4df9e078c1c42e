/*
 * Stand-in for the robot controller board, which can't be had here; not part of the program.
 * It sits on one end of a pty pair (stubs/run.sh makes it with socat), prints every frame it
 * receives, and answers the frames the program builds (ff [uid1 uid2] op len data... xor) from its
 * own state: 24 settings, servos with a property image each (SERVO_PROP's packed 54-byte layout),
 * an acceleration, an IK point per KID and a firmware version. An 'r' frame is answered with DLEN
 * bytes from address DAD of the image of each servo it has among the IDs of the last 'f' frame.
 * It reads and answers with uid bytes while its own UID setting (address 23) is 1. 16-bit values
 * use the wire form: the value shifted left once, then its high byte shifted left again, so no
 * data byte is ever ff.
 *   mono BoardStandIn.exe PTY_PATH [servo IDs...]      (IDs 1 2 3 4 if none are given)
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BoardStandIn
{
    static class Program
    {
        const byte VERSION = 21;                       // 2.1
        const int IMAGE_SIZE = 54;
        // Offsets in the servo property image.
        const int MODEL_NUM = 0, SERVO_ID = 2, CW_AGL_LMT = 3, CCW_AGL_LMT = 5, DAMPER = 7,
            CW_CMP_MARGIN = 8, CCW_CMP_MARGIN = 9, PUNCH = 12, GOAL_POS = 13, MAX_TORQUE = 17,
            PRES_POS = 19, PRES_TEMP = 27, PRES_VOLT = 29, CONNECTED = 34, PORT_TYPE = 52, SERVO_TYPE = 53;

        static byte[] settings = { 3, 3, 2, 0, 0, 0, 0x13, 0x88, 0, 1, 0, 2, 0, 30, 5, 1, 0, 0, 1, 1, 0, 0, 1, 0 };
        static byte[] flash = (byte[])settings.Clone();
        static SortedDictionary<byte, byte[]> servos = new SortedDictionary<byte, byte[]>();
        static byte[,] ik = new byte[6, 3];
        static int acc_count = 0;
        static byte[] feedback_ids = new byte[0];
        static Stream port;
        static byte[] reply;

        static void Main(string[] args)
        {
            IEnumerable<string> ids = args.Length > 1 ? args.Skip(1) : new[] { "1", "2", "3", "4" };
            foreach (string id in ids)
            {
                byte[] image = new byte[IMAGE_SIZE];
                put16(image, MODEL_NUM, 0x0401);
                image[SERVO_ID] = byte.Parse(id);
                put16(image, CW_AGL_LMT, -1500);
                put16(image, CCW_AGL_LMT, 1500);
                image[DAMPER] = 16;
                image[CW_CMP_MARGIN] = 2;
                image[CCW_CMP_MARGIN] = 2;
                image[PUNCH] = 8;
                image[MAX_TORQUE] = 100;
                put16(image, PRES_TEMP, 32);
                image[PRES_VOLT] = 74;
                image[CONNECTED] = 1;
                image[SERVO_TYPE] = 1;
                servos[byte.Parse(id)] = image;
            }
            for (int k = 0; k < 6; k++) { ik[k, 0] = ik[k, 1] = ik[k, 2] = 100; }

            port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Console.WriteLine("board stand-in on {0}, servos {1}", args[0], string.Join(" ", servos.Keys));
            List<byte> frame = new List<byte>();
            byte[] buf = new byte[256];
            int n;
            while ((n = port.Read(buf, 0, buf.Length)) > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    if (buf[i] == 0xff) { frame.Clear(); }
                    if (frame.Count == 0 && buf[i] != 0xff) { continue; }
                    frame.Add(buf[i]);
                    int len_at = uid() ? 4 : 2;
                    if (frame.Count > len_at && frame.Count == frame[len_at])
                    {
                        handle(frame.ToArray());
                        frame.Clear();
                    }
                }
            }
        }

        static bool uid() { return settings[23] == 1; }

        static void put16(byte[] image, int at, int value)
        {
            ushort shifted = (ushort)(value << 1);
            image[at] = (byte)shifted;
            image[at + 1] = (byte)((shifted >> 8) << 1);
        }

        static int get16(byte low, byte high)
        {
            int shifted = (low | (((high >> 1) | (high & 0x80)) << 8));
            return (short)shifted >> 1;
        }

        static void handle(byte[] f)
        {
            int head = uid() ? 3 : 1;
            byte op = f[head];
            byte[] d = f.Skip(head + 2).Take(f.Length - head - 3).ToArray();
            byte xor = 0;
            foreach (byte b in f) { xor ^= b; }
            string text = string.Join(" ", f.Select(b => b.ToString("x2")));
            if (xor != 0) { Console.WriteLine("bad checksum: {0}", text); return; }
            string note = "";
            reply = null;
            switch ((char)op)
            {
                case 'g':
                    if (d.Length == 1 && d[0] == 0xfe) { note = "version"; answer(f, 'g', VERSION); }
                    else { note = "settings " + string.Join(" ", d); answer(f, 'g', d.Select(a => settings[a]).ToArray()); }
                    break;
                case 's':
                    for (int i = 0; i + 1 < d.Length; i += 2) { settings[d[i]] = d[i + 1]; }
                    note = "set " + string.Join(" ", Enumerable.Range(0, d.Length / 2).Select(i => d[2 * i] + "=" + d[2 * i + 1]));
                    break;
                case 'w':
                    flash = (byte[])settings.Clone();
                    note = "settings kept in flash";
                    break;
                case 'a':
                    int x = acc_count++ % 10;
                    note = string.Format("acceleration {0} -5 64", x);
                    answer(f, 'a', (byte)(x + 0x80), (byte)(-5 + 0x80), (byte)(64 + 0x80));
                    break;
                case 'k':
                    if (d[0] == 1) { for (int i = 0; i < 3; i++) { ik[d[1], i] = d[2 + i]; } note = "IK set kid " + d[1]; }
                    else { note = "IK get kid " + d[1]; answer(f, 'k', 8, d[1], ik[d[1], 0], ik[d[1], 1], ik[d[1], 2]); }
                    break;
                case 'o':
                    note = string.Format("servo {0} angle {1}", d[1], get16(d[2], d[3]));
                    if (servos.ContainsKey(d[1]))
                    {
                        Array.Copy(d, 2, servos[d[1]], GOAL_POS, 2);
                        Array.Copy(d, 2, servos[d[1]], PRES_POS, 2);
                    }
                    break;
                case 'm':
                    note = string.Format("servo {0} limits {1} {2}", d[0], get16(d[1], d[2]), get16(d[3], d[4]));
                    if (servos.ContainsKey(d[0])) { Array.Copy(d, 1, servos[d[0]], CW_AGL_LMT, 4); }
                    break;
                case 'c':
                    note = string.Format("servo {0} compliance {1} {2}", d[0], d[1], d[2]);
                    if (servos.ContainsKey(d[0])) { Array.Copy(d, 1, servos[d[0]], CW_CMP_MARGIN, 2); }
                    break;
                case 'd':
                    note = string.Format("servo {0} data from {1}, {2} bytes", d[0], d[1], d[2]);
                    if (servos.ContainsKey(d[0]))
                    {
                        answer(f, 'd', new[] { d[0], d[1] }.Concat(servos[d[0]].Skip(d[1]).Take(d[2])).ToArray());
                    }
                    break;
                case 'f':
                    feedback_ids = d;
                    note = "feedback IDs " + string.Join(" ", d);
                    break;
                case 'r':
                    note = string.Format("feedback data from {0}, {1} bytes", d[0], d[1]);
                    answer(f, 'r', feedback_ids.Where(id => servos.ContainsKey(id))
                        .SelectMany(id => servos[id].Skip(d[0]).Take(d[1])).ToArray());
                    break;
                case 'j':
                    note = "joint state";
                    answer(f, 'j', servos.Keys.ToArray());
                    break;
            }
            Console.WriteLine("< '{0}' {1}  {2}", (char)op, text, note);
            if (reply != null)
            {
                port.Write(reply, 0, reply.Length);
                port.Flush();
                Console.WriteLine("> '{0}' {1}", (char)reply[head], string.Join(" ", reply.Select(b => b.ToString("x2"))));
            }
        }

        static void answer(byte[] request, char op, params byte[] data)
        {
            List<byte> a = new List<byte> { 0xff };
            if (uid()) { a.Add(request[1]); a.Add(request[2]); }
            a.Add((byte)op);
            a.Add((byte)(a.Count + data.Length + 2));
            a.AddRange(data);
            byte xor = 0;
            foreach (byte b in a) { xor ^= b; }
            a.Add(xor);
            reply = a.ToArray();
        }
    }
}
