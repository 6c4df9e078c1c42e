using System;
using System.Windows.Forms;

namespace DalriVel
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Compatible text rendering stays on: with it off, Mono draws no text in the
            // bordered labels (加速度情報).
            Application.Run(new Form_base());
        }
    }
}
