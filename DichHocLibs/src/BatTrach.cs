/*
 * Builds, for one trigram, eight GhepQue pairings. Starting from the input, each step flips one
 * digit of the previous result and tags the new trigram with the next Enum8Cung. The flips go
 * last, middle, first, middle, last, middle, first, middle, so the chain
 * 000→001→011→111→101→100→110→010→000 in the region labels is the mask applied to the input. Every
 * pairing keeps the input trigram as QueVao. The constructor fills GhepQuais once.
 */
using System.Collections.Generic;

namespace DichHocLibs
{
    public class BatTrach
    {
        #region Properties
        public List<GhepQue> GhepQuais { get; set; }
        #endregion

        #region Constructor
        public BatTrach(Enum8Que que)
        {
            this.GhepQuais = BatBienDuNien( que);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The eight cumulative masks are all different and the last is 000. So the eight QueRa
        /// values cover each trigram once, and Phục_Vị's QueRa equals the input. For example, input
        /// 101 gives 100, 110, 010, 000, 001, 011, 111, 101.
        /// </summary>
        private List<GhepQue> BatBienDuNien(Enum8Que que)
        {
            List<GhepQue> res = new List<GhepQue>();
            BatQuai bq = new BatQuai(que);

            int numBD;
            string strBD;

            #region Sinh_Khí 0 - 000 -> 001
            //Que vào
            int numV = bq.NhiPhanArray[0];
            // Indexes 0, 1 and 2 are the first, middle and last digits of the binary string. A
            // BatQuai built from an enum always has at least three entries.
            int numC = bq.NhiPhanArray[1];
            int numT = bq.NhiPhanArray[2];
            numT = numT == 0 ? 1 : 0;
            // numC.ToString() turns the + chain into string concatenation, so 0, "0", 1 gives
            // "001". The string constructor then turns that back into a trigram.
            strBD = (numV) + numC.ToString() + numT;
            BatQuai batQuaiBD = new BatQuai(strBD);

            //Que ra
            GhepQue ghepBD = new GhepQue { QueVao = bq, QueRa = batQuaiBD, Cung = Enum8Cung.Sinh_Khí };
            res.Add(ghepBD);
            #endregion

            #region Ngũ_Quỷ 0 - 001 -> 011
            // Each later step reads the previous step's result, not bq, so the order of the
            // regions fixes which mask each Cung gets.
            numV = batQuaiBD.NhiPhanArray[0];
            numC = batQuaiBD.NhiPhanArray[1];
            numT = batQuaiBD.NhiPhanArray[2];
            numC = numC == 0 ? 1 : 0;

            strBD = (numV) + numC.ToString() + numT;
            BatQuai batQuaiBD2 = new BatQuai(strBD);

            ghepBD = new GhepQue { QueVao = bq, QueRa = batQuaiBD2, Cung = Enum8Cung.Ngũ_Quỷ };
            res.Add(ghepBD);
            #endregion

            #region Phúc_Đức 0 - 011 -> 111
            numV = batQuaiBD2.NhiPhanArray[0];
            numC = batQuaiBD2.NhiPhanArray[1];
            numT = batQuaiBD2.NhiPhanArray[2];
            numV = numV == 0 ? 1 : 0;

            strBD = (numV) + numC.ToString() + numT;
            BatQuai batQuaiBD3 = new BatQuai(strBD);

            ghepBD = new GhepQue { QueVao = bq, QueRa = batQuaiBD3, Cung = Enum8Cung.Phúc_Đức };
            res.Add(ghepBD);
            #endregion

            #region Lục_Sát  0 - 111 -> 101
            numV = batQuaiBD3.NhiPhanArray[0];
            numC = batQuaiBD3.NhiPhanArray[1];
            numT = batQuaiBD3.NhiPhanArray[2];
            numC = numC == 0 ? 1 : 0;

            strBD = (numV) + numC.ToString() + numT;
            BatQuai batQuaiBD4 = new BatQuai(strBD);

            ghepBD = new GhepQue { QueVao = bq, QueRa = batQuaiBD4, Cung = Enum8Cung.Lục_Sát };
            res.Add(ghepBD);
            #endregion

            #region Họa_Hại 0 - 101 -> 100
            numV = batQuaiBD4.NhiPhanArray[0];
            numC = batQuaiBD4.NhiPhanArray[1];
            numT = batQuaiBD4.NhiPhanArray[2];
            numT = numT == 0 ? 1 : 0;

            strBD = (numV) + numC.ToString() + numT;
            BatQuai batQuaiBD5 = new BatQuai(strBD);

            ghepBD = new GhepQue { QueVao = bq, QueRa = batQuaiBD5, Cung = Enum8Cung.Họa_Hại };
            res.Add(ghepBD);
            #endregion

            #region Thiên_Y 0 - 100 -> 110
            numV = batQuaiBD5.NhiPhanArray[0];
            numC = batQuaiBD5.NhiPhanArray[1];
            numT = batQuaiBD5.NhiPhanArray[2];
            numC = numC == 0 ? 1 : 0;

            strBD = (numV) + numC.ToString() + numT;
            BatQuai batQuaiBD6 = new BatQuai(strBD);

            ghepBD = new GhepQue { QueVao = bq, QueRa = batQuaiBD6, Cung = Enum8Cung.Thiên_Y };
            res.Add(ghepBD);
            #endregion

            #region Tuyệt_Mệnh 0 - 110 -> 010
            numV = batQuaiBD6.NhiPhanArray[0];
            numC = batQuaiBD6.NhiPhanArray[1];
            numT = batQuaiBD6.NhiPhanArray[2];
            numV = numV == 0 ? 1 : 0;

            strBD = (numV) + numC.ToString() + numT;
            BatQuai batQuaiBD7 = new BatQuai(strBD);

            ghepBD = new GhepQue { QueVao = bq, QueRa = batQuaiBD7, Cung = Enum8Cung.Tuyệt_Mệnh };
            res.Add(ghepBD);
            #endregion

            #region Phục_Vị  0 - 010 -> 000
            numV = batQuaiBD7.NhiPhanArray[0];
            numC = batQuaiBD7.NhiPhanArray[1];
            numT = batQuaiBD7.NhiPhanArray[2];
            numC = numC == 0 ? 1 : 0;
            strBD = (numV) + numC.ToString() + numT;
            BatQuai batQuaiBD8 = new BatQuai(strBD);

            ghepBD = new GhepQue { QueVao = bq, QueRa = batQuaiBD8, Cung = Enum8Cung.Phục_Vị };
            res.Add(ghepBD);
            #endregion
            // The list is in generation order, with Sinh_Khí first and Phục_Vị last.
            return res;
        }
        #endregion
    }
}
