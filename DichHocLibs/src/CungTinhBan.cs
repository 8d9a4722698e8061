namespace DichHocLibs
{
    /// <summary>
    /// Cửu cung dùng để hiển thị ra giao diện gồm có <br/>
    /// Tên phương hướng =&gt; cửu cung,<br/>
    /// Dương vận, Vận bàn, Hướng bàn, Sơn bàn, Niên, Nguyệt, Nhật, Thời bàn
    /// bằng số của nó
    /// </summary>
    public class CungTinhBan
    {
        #region Properties

        public Enum8Huong Huong { get; set; }
        public int DuongVan { get; set; }
        public int VanNum{ get; set; }
        public int HuongNum { get; set; }
        public int SonNum { get; set; }
        public int NienNum { get; set; }
        public int NguyetNum { get; set; }
        public int NhatNum { get; set; }
        public int ThoiNum { get; set; }
        
        #endregion

        #region Constructor
        /// <summary>
        /// One palace row for display. It reads every chart at the same direction, and each chart
        /// is rebuilt on each property read.
        /// </summary>
        public CungTinhBan(Enum8Huong huong,TinhBan tinhBan) {
            this.Huong = huong;
            this.DuongVan = tinhBan.TamNguyenVanBan.Van;
            this.VanNum = tinhBan.VanBan.CuuCung[huong];
            this.HuongNum = tinhBan.HuongBan.CuuCung[huong];
            this.SonNum = tinhBan.SonBan.CuuCung[huong];
            this.NienNum = tinhBan.LuuNienTinhBan.CuuCung[huong];
            this.NguyetNum = tinhBan.LuuNguyetTinhBan.CuuCung[huong];
            this.NhatNum = tinhBan.LuuNhatTinhBan.CuuCung[huong];
            this.ThoiNum = tinhBan.LuuThoiTinhBan.CuuCung[huong];
        }
        #endregion
    }
}
