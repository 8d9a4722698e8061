/*
 * Holds a computed star board and turns it into nine palace view models that a bound UI can
 * observe. Callers normally go through LoadData, which builds a new TinhBan and assigns it to the
 * TinhBan property. That setter builds one CungDetailModel per palace. Each model gets seven
 * CuuTinhDetail entries, read from the same palace slot of seven boards inside TinhBan. Each
 * palace model is assigned through its own property and announced through PropertyChanged, in
 * DiaBan order 5, 3, 9, 7, 1, 4, 6, 8, 2. The palace properties hold no logic of their own and
 * match TinhBan only when its setter fills them.
 */
using System.ComponentModel;
using DichHocLibs;
namespace PhongThuyWP7.ViewModels
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bindings refresh when the board or any palace is
    /// replaced, and IDisposable, whose Dispose only suppresses finalization. All state lives in
    /// the tinhBan field and the nine palace fields. The palace fields are derived from tinhBan
    /// whenever a different board is assigned.
    /// </summary>
    public class HuyenKhongModel : INotifyPropertyChanged, System.IDisposable
    {

        #region Declarations

        /// <summary>
        /// Backing store for the board. It starts null, so the palace properties also stay null
        /// until a board is assigned, and bindings that read them before LoadData see null.
        /// </summary>
        private TinhBan tinhBan;

        /// <summary>
        /// Assigning a board that differs by != from the current one stores it, raises TinhBan,
        /// then rebuilds all nine palaces from it. Assigning the same board again does nothing, so
        /// the palace models are not rebuilt. To force a rebuild, a new TinhBan instance must be
        /// assigned, as LoadData does.
        /// </summary>
        public TinhBan TinhBan
        {
            get { return tinhBan; }
            set
            {
                // The guard compares with !=, so setting null while the field is already null is a
                // no-op. Setting null over a non-null board passes the guard, stores null and
                // raises TinhBan. The first palace build then dereferences tinhBan and throws
                // NullReferenceException, and all nine palaces keep the previous board's models.
                if (value != tinhBan)
                {
                    tinhBan = value;
                    // TinhBan is raised before any palace is built, so a listener reacting to it
                    // still sees the old palace models. Listeners that need the new palaces must
                    // handle the palace property names instead.
                    NotifyPropertyChanged("TinhBan");

                    #region TrungCung
                    // Each palace block follows one pattern: DiaBan is the palace number, TinhBan
                    // keeps a reference to the whole board, and each of the seven entries reads
                    // this palace's star value from one board. That value is used three ways: as
                    // the index into DichHoc.CuuTinh, with TamNguyenNienBan in Get4Khi, and with
                    // the palace number in GetPhanPhucNgam. For example, if VanBan.TrungCung were
                    // 8, VanTinh would get CuuTinh[8], Get4Khi(TamNguyenNienBan, 8) and
                    // GetPhanPhucNgam(5, 8).
                    var trungCung = new CungDetailModel()
                    {
                        DiaBan = 5,
                        TinhBan = tinhBan,
                        VanTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.VanBan.TrungCung],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.VanBan.TrungCung),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(5, tinhBan.VanBan.TrungCung)
                        },
                        SonTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.SonBan.TrungCung],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.SonBan.TrungCung),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(5, tinhBan.SonBan.TrungCung)
                        },
                        HuongTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.HuongBan.TrungCung],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.HuongBan.TrungCung),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(5, tinhBan.HuongBan.TrungCung)
                        },
                        NienTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNienTinhBan.TrungCung],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNienTinhBan.TrungCung),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(5, tinhBan.LuuNienTinhBan.TrungCung)
                        },
                        NguyetTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNguyetTinhBan.TrungCung],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNguyetTinhBan.TrungCung),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(5, tinhBan.LuuNguyetTinhBan.TrungCung)
                        },
                        NhatTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNhatTinhBan.TrungCung],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNhatTinhBan.TrungCung),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(5, tinhBan.LuuNhatTinhBan.TrungCung)
                        },
                        ThoiTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuThoiTinhBan.TrungCung],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuThoiTinhBan.TrungCung),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(5, tinhBan.LuuThoiTinhBan.TrungCung)
                        }
                    };
                    // Each palace is published as soon as it is built, before the next one is
                    // started. If a later block throws, the palaces already published belong to
                    // the new board while the rest still hold models from the old one.
                    TrungCung = trungCung;
                    NotifyPropertyChanged("TrungCung");
                    #endregion

                    #region DongChan
                    // In every entry, the first argument of GetPhanPhucNgam must equal DiaBan, 3
                    // here. When copying a block to make another palace, change the DiaBan value,
                    // the slot name read from all seven boards and this argument together.
                    // Otherwise the palace mixes data from two positions.
                    var dongChan = new CungDetailModel()
                    {
                        DiaBan = 3,
                        TinhBan = tinhBan,
                        VanTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.VanBan.Dong_Chan],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.VanBan.Dong_Chan),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(3, tinhBan.VanBan.Dong_Chan)
                        },
                        SonTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.SonBan.Dong_Chan],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.SonBan.Dong_Chan),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(3, tinhBan.SonBan.Dong_Chan)
                        },
                        HuongTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.HuongBan.Dong_Chan],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.HuongBan.Dong_Chan),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(3, tinhBan.HuongBan.Dong_Chan)
                        },
                        NienTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNienTinhBan.Dong_Chan],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNienTinhBan.Dong_Chan),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(3, tinhBan.LuuNienTinhBan.Dong_Chan)
                        },
                        NguyetTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNguyetTinhBan.Dong_Chan],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNguyetTinhBan.Dong_Chan),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(3, tinhBan.LuuNguyetTinhBan.Dong_Chan)
                        },
                        NhatTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNhatTinhBan.Dong_Chan],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNhatTinhBan.Dong_Chan),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(3, tinhBan.LuuNhatTinhBan.Dong_Chan)
                        },
                        ThoiTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuThoiTinhBan.Dong_Chan],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuThoiTinhBan.Dong_Chan),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(3, tinhBan.LuuThoiTinhBan.Dong_Chan)
                        }
                    };
                    DongChan = dongChan;
                    NotifyPropertyChanged("DongChan");
                    #endregion

                    #region NamLy
                    // Same shape with DiaBan 9 and the Nam_Ly slot. The seven entries always come
                    // from the boards in a fixed order: VanBan, SonBan, HuongBan, LuuNienTinhBan,
                    // LuuNguyetTinhBan, LuuNhatTinhBan, LuuThoiTinhBan. These map to VanTinh,
                    // SonTinh, HuongTinh, NienTinh, NguyetTinh, NhatTinh and ThoiTinh.
                    var namLy = new CungDetailModel()
                    {
                        DiaBan = 9,
                        TinhBan = tinhBan,
                        VanTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.VanBan.Nam_Ly],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.VanBan.Nam_Ly),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(9, tinhBan.VanBan.Nam_Ly)
                        },
                        SonTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.SonBan.Nam_Ly],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.SonBan.Nam_Ly),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(9, tinhBan.SonBan.Nam_Ly)
                        },
                        HuongTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.HuongBan.Nam_Ly],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.HuongBan.Nam_Ly),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(9, tinhBan.HuongBan.Nam_Ly)
                        },
                        NienTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNienTinhBan.Nam_Ly],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNienTinhBan.Nam_Ly),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(9, tinhBan.LuuNienTinhBan.Nam_Ly)
                        },
                        NguyetTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNguyetTinhBan.Nam_Ly],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNguyetTinhBan.Nam_Ly),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(9, tinhBan.LuuNguyetTinhBan.Nam_Ly)
                        },
                        NhatTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNhatTinhBan.Nam_Ly],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNhatTinhBan.Nam_Ly),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(9, tinhBan.LuuNhatTinhBan.Nam_Ly)
                        },
                        ThoiTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuThoiTinhBan.Nam_Ly],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuThoiTinhBan.Nam_Ly),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(9, tinhBan.LuuThoiTinhBan.Nam_Ly)
                        }
                    };
                    NamLy = namLy;
                    NotifyPropertyChanged("NamLy");
                    #endregion

                    #region TayDoai
                    // DiaBan 7, Tay_Doai slot. Get4Khi receives the same TamNguyenNienBan for
                    // every entry of every palace. Within one rebuild, two entries with the same
                    // star value therefore get Khi from identical arguments.
                    var tayDoai = new CungDetailModel()
                    {
                        DiaBan = 7,
                        TinhBan = tinhBan,
                        VanTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.VanBan.Tay_Doai],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.VanBan.Tay_Doai),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(7, tinhBan.VanBan.Tay_Doai)
                        },
                        SonTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.SonBan.Tay_Doai],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.SonBan.Tay_Doai),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(7, tinhBan.SonBan.Tay_Doai)
                        },
                        HuongTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.HuongBan.Tay_Doai],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.HuongBan.Tay_Doai),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(7, tinhBan.HuongBan.Tay_Doai)
                        },
                        NienTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNienTinhBan.Tay_Doai],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNienTinhBan.Tay_Doai),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(7, tinhBan.LuuNienTinhBan.Tay_Doai)
                        },
                        NguyetTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNguyetTinhBan.Tay_Doai],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNguyetTinhBan.Tay_Doai),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(7, tinhBan.LuuNguyetTinhBan.Tay_Doai)
                        },
                        NhatTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNhatTinhBan.Tay_Doai],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNhatTinhBan.Tay_Doai),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(7, tinhBan.LuuNhatTinhBan.Tay_Doai)
                        },
                        ThoiTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuThoiTinhBan.Tay_Doai],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuThoiTinhBan.Tay_Doai),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(7, tinhBan.LuuThoiTinhBan.Tay_Doai)
                        }
                    };
                    TayDoai = tayDoai;
                    NotifyPropertyChanged("TayDoai");
                    #endregion

                    #region BacKham
                    // DiaBan 1, Bac_Kham slot. No block reads another palace's model, so each
                    // palace's result depends only on tinhBan and the DichHoc calls. The order of
                    // the blocks decides only the order in which listeners hear of the palaces.
                    var bacKham = new CungDetailModel()
                    {
                        DiaBan = 1,
                        TinhBan = tinhBan,
                        VanTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.VanBan.Bac_Kham],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.VanBan.Bac_Kham),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(1, tinhBan.VanBan.Bac_Kham)
                        },
                        SonTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.SonBan.Bac_Kham],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.SonBan.Bac_Kham),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(1, tinhBan.SonBan.Bac_Kham)
                        },
                        HuongTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.HuongBan.Bac_Kham],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.HuongBan.Bac_Kham),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(1, tinhBan.HuongBan.Bac_Kham)
                        },
                        NienTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNienTinhBan.Bac_Kham],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNienTinhBan.Bac_Kham),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(1, tinhBan.LuuNienTinhBan.Bac_Kham)
                        },
                        NguyetTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNguyetTinhBan.Bac_Kham],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNguyetTinhBan.Bac_Kham),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(1, tinhBan.LuuNguyetTinhBan.Bac_Kham)
                        },
                        NhatTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNhatTinhBan.Bac_Kham],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNhatTinhBan.Bac_Kham),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(1, tinhBan.LuuNhatTinhBan.Bac_Kham)
                        },
                        ThoiTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuThoiTinhBan.Bac_Kham],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuThoiTinhBan.Bac_Kham),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(1, tinhBan.LuuThoiTinhBan.Bac_Kham)
                        }
                    };
                    BacKham = bacKham;
                    NotifyPropertyChanged("BacKham");
                    #endregion

                    #region DongNam
                    // DiaBan 4. The slot read from each board is DongNam_Ton, while the property
                    // is named DongNam. Keep that in mind when searching for every place this
                    // palace is filled.
                    var dongNam = new CungDetailModel()
                    {
                        DiaBan = 4,
                        TinhBan = tinhBan,
                        VanTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.VanBan.DongNam_Ton],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.VanBan.DongNam_Ton),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(4, tinhBan.VanBan.DongNam_Ton)
                        },
                        SonTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.SonBan.DongNam_Ton],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.SonBan.DongNam_Ton),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(4, tinhBan.SonBan.DongNam_Ton)
                        },
                        HuongTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.HuongBan.DongNam_Ton],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.HuongBan.DongNam_Ton),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(4, tinhBan.HuongBan.DongNam_Ton)
                        },
                        NienTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNienTinhBan.DongNam_Ton],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNienTinhBan.DongNam_Ton),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(4, tinhBan.LuuNienTinhBan.DongNam_Ton)
                        },
                        NguyetTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNguyetTinhBan.DongNam_Ton],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNguyetTinhBan.DongNam_Ton),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(4, tinhBan.LuuNguyetTinhBan.DongNam_Ton)
                        },
                        NhatTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNhatTinhBan.DongNam_Ton],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNhatTinhBan.DongNam_Ton),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(4, tinhBan.LuuNhatTinhBan.DongNam_Ton)
                        },
                        ThoiTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuThoiTinhBan.DongNam_Ton],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuThoiTinhBan.DongNam_Ton),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(4, tinhBan.LuuThoiTinhBan.DongNam_Ton)
                        }
                    };
                    DongNam = dongNam;
                    NotifyPropertyChanged("DongNam");
                    #endregion

                    #region TayBac
                    // DiaBan 6, TayBac_Can slot. The palace at DiaBan 8 below reads DongBac_Can, a
                    // different slot, so the two blocks look alike but read different data.
                    var tayBac = new CungDetailModel()
                    {
                        DiaBan = 6,
                        TinhBan = tinhBan,
                        VanTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.VanBan.TayBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.VanBan.TayBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(6, tinhBan.VanBan.TayBac_Can)
                        },
                        SonTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.SonBan.TayBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.SonBan.TayBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(6, tinhBan.SonBan.TayBac_Can)
                        },
                        HuongTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.HuongBan.TayBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.HuongBan.TayBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(6, tinhBan.HuongBan.TayBac_Can)
                        },
                        NienTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNienTinhBan.TayBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNienTinhBan.TayBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(6, tinhBan.LuuNienTinhBan.TayBac_Can)
                        },
                        NguyetTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNguyetTinhBan.TayBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNguyetTinhBan.TayBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(6, tinhBan.LuuNguyetTinhBan.TayBac_Can)
                        },
                        NhatTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNhatTinhBan.TayBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNhatTinhBan.TayBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(6, tinhBan.LuuNhatTinhBan.TayBac_Can)
                        },
                        ThoiTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuThoiTinhBan.TayBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuThoiTinhBan.TayBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(6, tinhBan.LuuThoiTinhBan.TayBac_Can)
                        }
                    };
                    TayBac = tayBac;
                    NotifyPropertyChanged("TayBac");
                    #endregion

                    #region DongBac
                    // DiaBan 8, DongBac_Can slot. Like every block, it creates new CungDetailModel
                    // and CuuTinhDetail instances. Models handed out for an earlier board are
                    // never changed by a rebuild, and old bindings can still hold them.
                    var dongBac = new CungDetailModel()
                    {
                        DiaBan = 8,
                        TinhBan = tinhBan,
                        VanTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.VanBan.DongBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.VanBan.DongBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(8, tinhBan.VanBan.DongBac_Can)
                        },
                        SonTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.SonBan.DongBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.SonBan.DongBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(8, tinhBan.SonBan.DongBac_Can)
                        },
                        HuongTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.HuongBan.DongBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.HuongBan.DongBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(8, tinhBan.HuongBan.DongBac_Can)
                        },
                        NienTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNienTinhBan.DongBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNienTinhBan.DongBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(8, tinhBan.LuuNienTinhBan.DongBac_Can)
                        },
                        NguyetTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNguyetTinhBan.DongBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNguyetTinhBan.DongBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(8, tinhBan.LuuNguyetTinhBan.DongBac_Can)
                        },
                        NhatTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNhatTinhBan.DongBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNhatTinhBan.DongBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(8, tinhBan.LuuNhatTinhBan.DongBac_Can)
                        },
                        ThoiTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuThoiTinhBan.DongBac_Can],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuThoiTinhBan.DongBac_Can),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(8, tinhBan.LuuThoiTinhBan.DongBac_Can)
                        }
                    };
                    DongBac = dongBac;
                    NotifyPropertyChanged("DongBac");
                    #endregion

                    #region TayNam
                    // DiaBan 2, TayNam_Khon slot, the last palace built. Once its notification is
                    // raised, all nine palace properties refer to models built from the current
                    // tinhBan.
                    var tayNam = new CungDetailModel()
                    {
                        DiaBan = 2,
                        TinhBan = tinhBan,
                        VanTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.VanBan.TayNam_Khon],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.VanBan.TayNam_Khon),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(2, tinhBan.VanBan.TayNam_Khon)
                        },
                        SonTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.SonBan.TayNam_Khon],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.SonBan.TayNam_Khon),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(2, tinhBan.SonBan.TayNam_Khon)
                        },
                        HuongTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.HuongBan.TayNam_Khon],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.HuongBan.TayNam_Khon),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(2, tinhBan.HuongBan.TayNam_Khon)
                        },
                        NienTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNienTinhBan.TayNam_Khon],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNienTinhBan.TayNam_Khon),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(2, tinhBan.LuuNienTinhBan.TayNam_Khon)
                        },
                        NguyetTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNguyetTinhBan.TayNam_Khon],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNguyetTinhBan.TayNam_Khon),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(2, tinhBan.LuuNguyetTinhBan.TayNam_Khon)
                        },
                        NhatTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuNhatTinhBan.TayNam_Khon],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuNhatTinhBan.TayNam_Khon),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(2, tinhBan.LuuNhatTinhBan.TayNam_Khon)
                        },
                        ThoiTinh = new CuuTinhDetail()
                        {
                            CuuTinh = DichHoc.CuuTinh[tinhBan.LuuThoiTinhBan.TayNam_Khon],
                            Khi = DichHoc.Get4Khi(tinhBan.TamNguyenNienBan, tinhBan.LuuThoiTinhBan.TayNam_Khon),
                            PhanPhucNgam = DichHoc.GetPhanPhucNgam(2, tinhBan.LuuThoiTinhBan.TayNam_Khon)
                        }
                    };
                    TayNam = tayNam;
                    NotifyPropertyChanged("TayNam");
                    #endregion
                }
            }
        }

        /// <summary>
        /// Backing field for the palace built with DiaBan 5. It is null until the first board is
        /// assigned.
        /// </summary>
        private CungDetailModel _trungCung;

        /// <summary>
        /// The public setter lets outside code replace this palace alone. Such a value is not
        /// derived from TinhBan and lasts only until the next different board is assigned, which
        /// overwrites it. The != guard means reassigning the same model raises nothing.
        /// </summary>
        public CungDetailModel TrungCung
        {
            get { return _trungCung; }
            set
            {
                if (value != _trungCung)
                {
                    _trungCung = value;
                    NotifyPropertyChanged("TrungCung");
                }
            }
        }

        private CungDetailModel _dongChan;

        /// <summary>
        /// Filled by the TinhBan setter with DiaBan 3 and the Dong_Chan slot. A value set here
        /// directly is replaced on the next board change.
        /// </summary>
        public CungDetailModel DongChan
        {
            get { return _dongChan; }
            set
            {
                if (value != _dongChan)
                {
                    _dongChan = value;
                    NotifyPropertyChanged("DongChan");
                }
            }
        }

        private CungDetailModel _namLy;

        /// <summary>
        /// Filled with DiaBan 9 from the Nam_Ly slot. Like the other palace properties, it raises
        /// its own name only when the new reference differs by !=.
        /// </summary>
        public CungDetailModel NamLy
        {
            get { return _namLy; }
            set
            {
                if (value != _namLy)
                {
                    _namLy = value;
                    NotifyPropertyChanged("NamLy");
                }
            }
        }

        private CungDetailModel _tayDoai;

        /// <summary>
        /// Filled with DiaBan 7 from the Tay_Doai slot. It is null before the first board is
        /// loaded.
        /// </summary>
        public CungDetailModel TayDoai
        {
            get { return _tayDoai; }
            set
            {
                if (value != _tayDoai)
                {
                    _tayDoai = value;
                    NotifyPropertyChanged("TayDoai");
                }
            }
        }

        private CungDetailModel _bacKham;

        /// <summary>
        /// Filled with DiaBan 1 from the Bac_Kham slot. A directly set value is not checked against
        /// TinhBan in any way.
        /// </summary>
        public CungDetailModel BacKham
        {
            get { return _bacKham; }
            set
            {
                if (value != _bacKham)
                {
                    _bacKham = value;
                    NotifyPropertyChanged("BacKham");
                }
            }
        }

        private CungDetailModel _dongNam;

        /// <summary>
        /// Filled with DiaBan 4 from the DongNam_Ton slot. The property name and the slot name
        /// differ.
        /// </summary>
        public CungDetailModel DongNam
        {
            get { return _dongNam; }
            set
            {
                if (value != _dongNam)
                {
                    _dongNam = value;
                    NotifyPropertyChanged("DongNam");
                }
            }
        }

        private CungDetailModel _tayBac;

        /// <summary>
        /// Filled with DiaBan 6 from the TayBac_Can slot. It is overwritten on each board change.
        /// </summary>
        public CungDetailModel TayBac
        {
            get { return _tayBac; }
            set
            {
                if (value != _tayBac)
                {
                    _tayBac = value;
                    NotifyPropertyChanged("TayBac");
                }
            }
        }

        private CungDetailModel _dongBac;

        /// <summary>
        /// Filled with DiaBan 8 from the DongBac_Can slot. It is null before the first board is
        /// loaded.
        /// </summary>
        public CungDetailModel DongBac
        {
            get { return _dongBac; }
            set
            {
                if (value != _dongBac)
                {
                    _dongBac = value;
                    NotifyPropertyChanged("DongBac");
                }
            }
        }

        private CungDetailModel _tayNam;

        /// <summary>
        /// Filled with DiaBan 2 from the TayNam_Khon slot, the last palace the TinhBan setter
        /// assigns.
        /// </summary>
        public CungDetailModel TayNam
        {
            get { return _tayNam; }
            set
            {
                if (value != _tayNam)
                {
                    _tayNam = value;
                    NotifyPropertyChanged("TayNam");
                }
            }
        }

        #endregion

        /// <summary>
        /// Raised only with the name of the board property or one of the nine palace properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The one place events are raised. Property names are passed as literal strings, so
        /// renaming a property without updating its string makes bindings miss the change with no
        /// error.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first. A handler removed on another thread between
            // the null check and the call then cannot leave a null delegate to invoke.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                // Handlers run synchronously on the caller's thread, inside the TinhBan setter
                // during a rebuild. A slow handler delays the remaining palace builds, and a
                // throwing one stops them, leaving later palaces on the old board.
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        /// <summary>
        /// Builds a new board from the four arguments and hands it to the TinhBan setter, which
        /// does all the palace work. The arguments reach the TinhBan constructor unchanged and in
        /// this order. It is internal, so only code in this assembly can call it.
        /// </summary>
        internal void LoadData(int namTinhVan, System.DateTime namXemPhongThuy, Son24Huong huong, bool isKiemHuong)
        {
            // A new instance is built on every call. Unless TinhBan defines its own equality, even
            // identical arguments pass the setter's != guard and trigger a full rebuild with
            // notifications.
            TinhBan = new TinhBan(namTinhVan, namXemPhongThuy, huong, isKiemHuong);
        }

        /// <summary>
        /// Releases nothing. The PropertyChanged subscribers and palace models stay attached, and
        /// the object keeps working after Dispose.
        /// </summary>
        public void Dispose()
        {
            // Tells the runtime not to run a finalizer for this object. This class declares none.
            System.GC.SuppressFinalize(this);
        }

    }
}
