/*
 * Holds a pupil's surname, first name and birth date. Each setter stores the value, then raises
 * PropertyChanged with the property's name so that bound controls refresh.
 */
using System;
using System.ComponentModel;

namespace DataGrid_Bsp
{
    public class Schüler : INotifyPropertyChanged
    {
        private string _Nachname;
        public event PropertyChangedEventHandler PropertyChanged;
        private string _Vorname;
        private DateTime _Geburtstag;

        public DateTime Geburtstag
        {
            get { return _Geburtstag; }
            // This raises the event even when the new value equals the old one.
            set { _Geburtstag = value; NotifyPropertyChanged("Geburtstag"); }
        }

        public string Vorname
        {
            get { return _Vorname; }
            set { _Vorname = value; NotifyPropertyChanged("Vorname"); }
        }

        public string Nachname
        {
            get { return _Nachname; }
            set { _Nachname= value; NotifyPropertyChanged("Nachname"); }
        }
        /// <summary>
        /// Joins surname and first name with a comma, giving for example "Mayer, Alexander".
        /// </summary>
        public override string ToString()
        {
            return _Nachname + ", " + _Vorname;
        }
        private void NotifyPropertyChanged(String info)
        {
            // Skips raising the event when no handler is subscribed, because invoking a null
            // delegate would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
