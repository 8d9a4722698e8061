/*
 * Checks whether a palace's HuongNum equals the current Van number.
 */
namespace DichHocLibs
{
    public static class TinhBanInfo
    {
        public static bool VuongHuong(CungTinhBan cung) { 
            return (cung.DuongVan == cung.HuongNum);
        }
    }
}
