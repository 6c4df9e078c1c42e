/*
 * Stand-in for a host gap, not part of the program: .NET Framework on Windows raises
 * SerialPort.DataReceived when bytes arrive, Mono never does. This launcher creates the real
 * Form_base as Program does, and while its serialPort1 is open and bytes wait, a background thread
 * raises DataReceived through SerialPort's internal OnDataReceived. Mono's CurrencyManager also
 * leaves bound controls alone when a bound object raises PropertyChanged (it pushes ItemChanged only
 * for IEditableObject items), so the launcher reads each binding of bindingSource_angle back into
 * its control on ItemChanged, as .NET Framework does. Then it runs the form.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DalriVel.SerialHost
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form_base form = new Form_base();

            BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            SerialPort port = (SerialPort)typeof(Form_base).GetField("serialPort1", hidden).GetValue(form);
            MethodInfo on_data_received = typeof(SerialPort).GetMethod("OnDataReceived", hidden, null,
                new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
            object chars = typeof(SerialDataReceivedEventArgs)
                .GetConstructor(hidden, null, new Type[] { typeof(SerialData) }, null)
                .Invoke(new object[] { SerialData.Chars });

            BindingSource angle = (BindingSource)typeof(Form_base).GetField("bindingSource_angle", hidden).GetValue(form);
            angle.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemChanged)
                {
                    foreach (Binding binding in angle.CurrencyManager.Bindings) { binding.ReadValue(); }
                }
            };

            Thread poll = new Thread(() =>
            {
                while (!form.IsDisposed)
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            on_data_received.Invoke(port, new object[] { chars });
                        }
                    }
                    catch (Exception ex)
                    {
                        // The port may have been closed, or the form disposed, since the check.
                        Console.Error.WriteLine(ex.InnerException ?? ex);
                    }
                    Thread.Sleep(10);
                }
            });
            poll.IsBackground = true;
            poll.Start();

            Application.Run(form);
        }
    }
}
