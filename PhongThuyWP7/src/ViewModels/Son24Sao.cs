/*
 * Holds one row of the list BatTrachModel builds: a Son24Huong, its Enum24Sao star and that star's
 * text from DichHoc.Sao24Son. Each setter stores the value and raises PropertyChanged only when it
 * changes, so a bound item template refreshes just that field.
 */
using DichHocLibs;
using System.ComponentModel;

namespace PhongThuyWP7.ViewModels
{
    public class Son24Sao : INotifyPropertyChanged
    {
        #region Fields
        Son24Huong son;
        Enum24Sao sao;
        string saoNghia;
        #endregion

        #region Properties
        public Son24Huong Son
        {
            get { return son; }
            set
            {
                if (value != son)
                {
                    son = value;

                    NotifyPropertyChanged("Son");
                }
            }
        }

        public Enum24Sao Sao
        {
            get { return sao; }
            set
            {
                if (value != sao)
                {
                    sao = value;

                    NotifyPropertyChanged("Sao");
                }
            }
        }

        public string SaoNghia
        {
            get { return saoNghia; }
            set
            {
                // String != compares by content, so assigning equal text raises no notice.
                if (value != saoNghia)
                {
                    saoNghia = value;

                    NotifyPropertyChanged("SaoNghia");
                }
            }
        }
        #endregion

        #region INotifyPropertyChanged
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies Silverlight that a property value has changed.
        /// </summary>
        /// <param name="propertyName">Property that changed.</param>
        void NotifyPropertyChanged(string propertyName)
        {
            // Copies the delegate before the null check, so a handler detached in between is never
            // invoked as null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
