/*
 * Holds one trigram in three linked forms: an Enum8Que value, its binary string, and a digit list
 * with the most significant digit first. It can be built from a binary string or from the enum
 * value, and either constructor sets all three properties to the same number. Equality compares
 * the binary strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DichHocLibs
{
    public class BatQuai
    {
        #region Properties
        public Enum8Que Que { get; set; } 
        public string NhiPhanNumber { get; set; }
        public List<int> NhiPhanArray { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Each character must be a digit. The list is reversed so index i carries weight 2^i:
        /// "011" becomes [1,1,0] and sums to 1+2=3. It is then reversed back so NhiPhanArray keeps
        /// the string's order.
        /// </summary>
        public BatQuai(string nhiPhan)
        {
            int soThapPhan = 0;
            char[] arrChar = nhiPhan.ToCharArray();
            List<int> nhiPhanArray = new List<int>();
            foreach (char item in arrChar)
            {
                nhiPhanArray.Add(int.Parse(item.ToString()));
            }
            nhiPhanArray.Reverse();
            for (int i = 0; i < nhiPhanArray.Count; i++)
            {
                soThapPhan += nhiPhanArray[i] * (int)Math.Pow(2,i);
            }
            this.Que = (Enum8Que)soThapPhan;
            this.NhiPhanNumber = nhiPhan;
            nhiPhanArray.Reverse();
            this.NhiPhanArray = nhiPhanArray;
        }

        public BatQuai(Enum8Que que) {
            this.Que = que;
            int iSoThapPhan =(int) que;
            this.NhiPhanNumber = GetNhiPhanNumber(iSoThapPhan);
            this.NhiPhanArray = GetNhiPhanArray(iSoThapPhan);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Prepends each remainder, then left-pads to three characters. 5 gives "101", and 0 skips
        /// the loop and gives "000".
        /// </summary>
        public string GetNhiPhanNumber(int iSoThapPhan) {
            string res = "";
            while(iSoThapPhan > 0) {
                res = iSoThapPhan%2 + res;
                iSoThapPhan = iSoThapPhan / 2;
            }

            while(res.Length<3) {
                res = "0" + res;
            }
            return res;
        }
        /// <summary>
        /// Remainders arrive least significant first, so the zero padding goes at the end before
        /// the reverse. 1 gives [1], then [1,0,0], then [0,0,1].
        /// </summary>
        public List<int> GetNhiPhanArray(int iSoThapPhan){
           List<int> res = new List<int>();
            while(iSoThapPhan > 0) {
                int isoNhiPhanLe = iSoThapPhan%2;
                res.Add(isoNhiPhanLe);
                iSoThapPhan = iSoThapPhan / 2;
            }

            while(res.Count<3) {
                res.Add(0);
            }
            res.Reverse();
            return res;
        }
        #endregion

        #region Equals Override
        public  override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;
            BatQuai other = (BatQuai)obj;
            return this.NhiPhanNumber == other.NhiPhanNumber;
        }

        public  override int GetHashCode()
        {
            return (int)this.Que;
        }

        #endregion
    }
}
