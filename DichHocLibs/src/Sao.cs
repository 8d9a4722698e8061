using System.Runtime.Serialization.Json;

namespace DichHocLibs
{
    /// <summary>
    /// Đây là lớp Sao trong Kinh Dịch hoặc trong Tử Vi
    /// </summary>
    public class Sao
    {
        /// <summary>
        /// Name of the star. Nothing here validates it, so it may be null.
        /// </summary>
        public string TenSao { get; set; }
        /// <summary>
        /// Nature of the star, stored as free text.
        /// </summary>
        public string TinhChat { get; set; }
    }
}
