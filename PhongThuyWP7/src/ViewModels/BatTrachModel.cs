/*
 * Holds and computes the inputs and results that a page binds to. LoadData sets NamSinh, GioiTinh,
 * HuongCua and NamXemPhongThuy. It then derives CungMenh from the lunar year of NamSinh and the
 * gender, BatTrach from CungMenh, and the Son24Sao list and four Cung positions from HuongCua.
 * Each setter stores a new value and raises PropertyChanged only when the value differs. The two
 * date setters also fill their lunar counterparts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DichHocLibs;

namespace PhongThuyWP7.ViewModels
{
    public class BatTrachModel : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Backing fields, written only through their properties, so each change raises a notice.
        /// </summary>
        DateTime namSinh;
        AmLich namSinhAl;
        EnumGioiTinh gioiTinh;
        Son24Huong huongCua;
        DateTime namXemPhongThuy;
        AmLich namXemPhongThuyAl;
        CungMenh cungMenh;
        BatTrach batTrach;
        List<Son24Sao> sao24;
        Son24Huong cungPhucDuc;
        Son24Huong cungDaoHoa;
        Enum8Huong cungVanXuong;
        Son24Huong cungDichMa;
        #endregion

        #region Properties
        public DateTime NamSinh
        {
            get { return namSinh; }
            set
            {
                if (value != namSinh)
                {
                    namSinh = value;

                    // Replaces NamSinhAmLich with the lunar form of the new date; that notice goes
                    // out before the NamSinh one.
                    NamSinhAmLich = new AmLich(namSinh);

                    NotifyPropertyChanged("NamSinh");
                }
            }
        }

        /// <summary>
        /// Can be set on its own, but LoadData relies on the NamSinh setter to keep it matching
        /// NamSinh.
        /// </summary>
        public AmLich NamSinhAmLich
        {
            get { return namSinhAl; }
            set
            {
                if (value != namSinhAl)
                {
                    namSinhAl = value;

                    NotifyPropertyChanged("NamSinhAmLich");
                }
            }
        }

        public EnumGioiTinh GioiTinh
        {
            get { return gioiTinh; }
            set
            {
                if (value != gioiTinh)
                {
                    gioiTinh = value;

                    NotifyPropertyChanged("GioiTinh");
                }
            }
        }

        public Son24Huong HuongCua
        {
            get { return huongCua; }
            set
            {
                if (value != huongCua)
                {
                    huongCua = value;

                    NotifyPropertyChanged("HuongCua");
                }
            }
        }

        public DateTime NamXemPhongThuy
        {
            get { return namXemPhongThuy; }
            set
            {
                if (value != namXemPhongThuy)
                {
                    namXemPhongThuy = value;

                    // Keeps NamXemPhongThuyAmLich in step with the new date, raising its notice
                    // first.
                    NamXemPhongThuyAmLich = new AmLich(namXemPhongThuy);

                    NotifyPropertyChanged("NamXemPhongThuy");
                }
            }
        }

        public AmLich NamXemPhongThuyAmLich
        {
            get { return namXemPhongThuyAl; }
            set
            {
                if (value != namXemPhongThuyAl)
                {
                    namXemPhongThuyAl = value;

                    NotifyPropertyChanged("NamXemPhongThuyAmLich");
                }
            }
        }

        public CungMenh CungMenh
        {
            get { return cungMenh; }
            set
            {
                if (value != cungMenh)
                {
                    cungMenh = value;

                    NotifyPropertyChanged("CungMenh");
                }
            }
        }

        public BatTrach BatTrach
        {
            get { return batTrach; }
            set
            {
                if (value != batTrach)
                {
                    batTrach = value;

                    NotifyPropertyChanged("BatTrach");
                }
            }
        }

        public List<Son24Sao> Son24Sao
        {
            get { return sao24; }
            set
            {
                if (value != sao24)
                {
                    sao24 = value;

                    NotifyPropertyChanged("Son24Sao");
                }
            }
        }

        public Son24Huong CungPhucDuc
        {
            get { return cungPhucDuc; }
            set
            {
                if (value != cungPhucDuc)
                {
                    cungPhucDuc = value;

                    NotifyPropertyChanged("CungPhucDuc");
                }
            }
        }

        public Son24Huong CungDaoHoa
        {
            get { return cungDaoHoa; }
            set
            {
                if (value != cungDaoHoa)
                {
                    cungDaoHoa = value;

                    NotifyPropertyChanged("CungDaoHoa");
                }
            }
        }

        /// <summary>
        /// Unlike the other three positions, held as an Enum8Huong rather than a Son24Huong.
        /// </summary>
        public Enum8Huong CungVanXuong
        {
            get { return cungVanXuong; }
            set
            {
                if (value != cungVanXuong)
                {
                    cungVanXuong = value;

                    NotifyPropertyChanged("CungVanXuong");
                }
            }
        }

        public Son24Huong CungDichMa
        {
            get { return cungDichMa; }
            set
            {
                if (value != cungDichMa)
                {
                    cungDichMa = value;

                    NotifyPropertyChanged("CungDichMa");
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
            // Copies the delegate first, so a handler removed between the null check and the call
            // cannot leave a null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Order matters: CungMenh reads NamSinhAmLich, which the NamSinh setter fills, and
        /// BatTrach reads CungMenh. If namSinh equals the current value, the setter does nothing
        /// and the lunar date from the earlier load stays.
        /// </summary>
        internal void LoadData(DateTime namSinh, EnumGioiTinh gioiTinh, Son24Huong huongCua, DateTime namXemPT)
        {
            NamSinh = namSinh;
            GioiTinh = gioiTinh;
            HuongCua = huongCua;
            NamXemPhongThuy = namXemPT;

            // Uses the lunar year of the NamSinh date, not the Gregorian year, together with the
            // gender.
            CungMenh = new CungMenh(NamSinhAmLich.Nam, gioiTinh);

            BatTrach = new BatTrach(CungMenh.CungPhiBatTrach);

            // The list is filled before it is assigned, since Add calls raise no change notice; the
            // binding gets one notice, for the whole list.
            var son24Sao = new List<Son24Sao>();

            // Each pair maps a Son24Huong key to its Enum24Sao star for the given HuongCua.
            foreach (var pair in DichHoc.ListSonTheo24Sao(huongCua.Huong))
            {
                var s24 = new Son24Sao();
                s24.Sao = pair.Value;
                s24.Son = pair.Key;
                // The text is looked up by the star's integer value, so Sao24Son needs an entry at
                // each Enum24Sao value.
                s24.SaoNghia = DichHoc.Sao24Son[(int)pair.Value];

                son24Sao.Add(s24);
            }
            Son24Sao = son24Sao;

            // These four positions depend only on HuongCua.Huong, not on NamSinh or GioiTinh.
            CungPhucDuc = DichHoc.GetViTriPhucDuc(huongCua.Huong);
            CungDaoHoa = DichHoc.GetViTriDaoHoa(huongCua.Huong);
            CungDichMa = DichHoc.GetViTriDichMa(huongCua.Huong);
            CungVanXuong = DichHoc.GetViTriVanXuong(huongCua.Huong);
        }
        #endregion
    }
}
