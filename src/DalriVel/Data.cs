/*
 * Holds one integer and raises PropertyChanged with the name "Value" only when a different number
 * is assigned, so listeners are told about real changes only.
 */
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace DalriVel
{
    public class Data : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Delegate behind the custom event accessors; subscribers are combined into it and removed
        /// from it.
        /// </summary>
        private PropertyChangedEventHandler PropertyChanged_event;
        private int _value;
        //needed for INotifyPropertyChanged inheritance
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { PropertyChanged_event += value; }
            remove { PropertyChanged_event -= value; }
        }
        private void NotifyPropertyChanged(String info)
        {
            // The delegate is null while nobody has subscribed, so raising is skipped.
            if (PropertyChanged_event != null)
            {
                PropertyChanged_event(this, new PropertyChangedEventArgs(info));
            }

        }
        public int Value
        {
            get { return _value; }
            set
            {
                // Assigning the current number, such as 5 over 5, stores nothing and raises no
                // event.
                if (value != _value)
                {
                    _value = value;
                    NotifyPropertyChanged("Value");
                }
            }

        }
    }

}
