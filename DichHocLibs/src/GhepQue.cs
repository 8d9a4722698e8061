/*
 * Pairs an input trigram with a derived trigram and an Enum8Cung, and reads direction and
 * Enum5Hanh values from DichHoc tables on every access.
 */
namespace DichHocLibs
{
    public class GhepQue
    {
        #region Properties
        public BatQuai QueVao { get; set; }
        public BatQuai QueRa { get; set; }
        public Enum8Huong HuongQueRa
        {
            get
            {
                return DichHoc.Que8Huong[(this.QueRa.Que)];
            }
        }
        public Enum5Hanh HanhQueRa
        {
            get
            { 
               return DichHoc.Que5Hanh[(this.QueRa.Que)];
            }
        }
        public Enum8Cung Cung { get; set; }
        public Enum5Hanh HanhCung
        {
            get
            {
                return DichHoc.Cung5Hanh[(this.Cung)];
            }
        }
        /// <summary>
        /// Compares the input trigram's Enum5Hanh with the Cung's. The result is "+" when they are
        /// equal or when the input's Sinh matches, "-" when its Khac or Cha matches, and empty
        /// otherwise. The "-" test runs second, so it wins if both tests match.
        /// </summary>
        public string Level
        {
            get
            {
                string strLevel = string.Empty;
                Enum5Hanh queVaoHanh = DichHoc.Que5Hanh[(this.QueVao.Que)];
                HanhInfo queVaoInfo = DichHoc.GetHanhInfo(queVaoHanh);

                Enum5Hanh cungBienDu_Hanh = DichHoc.Cung5Hanh[(this.Cung)];
                if (queVaoHanh == cungBienDu_Hanh || queVaoInfo.Sinh == cungBienDu_Hanh)
                {
                    strLevel = "+";
                }
                if (queVaoInfo.Khac == cungBienDu_Hanh || queVaoInfo.Cha == cungBienDu_Hanh)
                {
                    strLevel = "-";
                }
                return strLevel;
            }
        }
        #endregion

    }
}
