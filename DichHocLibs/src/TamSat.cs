/*
 * Finds, for a year's branch, the branches at the Tuyệt, Thai and Dưỡng stages of the element
 * whose DichHoc.ChiTamHop group contains that branch. The list is rebuilt on each read. Equality
 * rests on the branch alone.
 */
using System.Collections.Generic;

namespace DichHocLibs
{
    public class TamSat
    {
        public EnumChi ChiCuaNam { get; set; }
        public List<KeyValuePair<Enum12VongTruongSinh, EnumChi>> SonTamSat
        {
            get
            {
                List<KeyValuePair<Enum12VongTruongSinh, EnumChi>> output = new List<KeyValuePair<Enum12VongTruongSinh, EnumChi>>();
                // Scans the groups in dictionary order and uses the first group that contains the
                // branch.
                foreach (KeyValuePair<Enum5Hanh, List<EnumChi>> item in DichHoc.ChiTamHop)
                {
                    if (item.Value.Contains(ChiCuaNam))
                    {
                        foreach (KeyValuePair<Enum12VongTruongSinh, EnumChi> itemVong in DichHoc.VongTruongSinh[item.Key])
                        {
                            // Only the last three Enum12VongTruongSinh stages are kept, in the
                            // order DichHoc.VongTruongSinh lists them.
                            switch (itemVong.Key)
                            {
                                case Enum12VongTruongSinh.Tuyệt:
                                case Enum12VongTruongSinh.Thai:
                                case Enum12VongTruongSinh.Dưỡng:
                                    output.Add(itemVong);
                                    break;
                            }
                        }
                        // Stops after the first match, so a branch found in two groups uses only
                        // the first.
                        break;
                    }
                }
                // The list is empty when no group contains ChiCuaNam.
                return output;
            }
        }

        public TamSat(EnumChi chi)
        {
            this.ChiCuaNam = chi;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            TamSat o = (TamSat)obj;
            return ChiCuaNam == o.ChiCuaNam;
        }

        /// <summary>
        /// The hash is the branch's enum value, which matches Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)ChiCuaNam;
        }
    }
}
