/*
 * Groups one element with four related elements, all set by callers and not computed.
 */
namespace DichHocLibs
{
    public class HanhInfo
    {
        public Enum5Hanh TenHanh { get; set; }
        public Enum5Hanh Cha { get; set; }
        public Enum5Hanh Sinh { get; set; }
        public Enum5Hanh Khac { get; set; }
        public Enum5Hanh BiKhac { get; set; }
    }
}
