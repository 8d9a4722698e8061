using System.Collections.Generic;

namespace DichHocLibs
{
    public partial class DichHoc
    {
        /// <summary>
        /// Favourable stars keyed first by a stem-branch pair, then by lunar month (1 to 12). Only
        /// four pairs are listed, each for the three months of its season. For example, Giáp Ngọ has
        /// months 4, 5 and 6. Any other pair or month is simply absent, so callers should use
        /// TryGetValue rather than the indexer, which throws KeyNotFoundException for a missing
        /// key.
        /// </summary>
        public static Dictionary<CanChi, Dictionary<int, List<EnumSaoTot>>> SaoTotTheoCanChi
        {
            // A new dictionary and new lists are built on every read. Changes a caller makes to
            // the result are never seen by later reads, and each access allocates the whole table
            // again. Cache the result if it is read in a loop.
            get
            {
                // Lookups create a new CanChi as the key. Such a lookup matches an entry here only
                // if CanChi compares by value (Equals and GetHashCode) rather than by reference.
                // Adding two entries with equal keys throws ArgumentException when the getter
                // runs.
                return new Dictionary<CanChi, Dictionary<int, List<EnumSaoTot>>>
                {
                    { new CanChi( EnumCan.Mậu , EnumChi.Dần), new Dictionary< int, List< EnumSaoTot > >
                        { 
                            {1, new List<EnumSaoTot>{EnumSaoTot.Thiên_Xá}},
                            {2, new List<EnumSaoTot>{EnumSaoTot.Thiên_Xá}},
                            {3, new List<EnumSaoTot>{EnumSaoTot.Thiên_Xá}}
                        }
                    },
                    { new CanChi( EnumCan.Giáp , EnumChi.Ngọ), new Dictionary< int, List< EnumSaoTot > >
                        { 
                            {4, new List<EnumSaoTot>{EnumSaoTot.Thiên_Xá}},
                            {5, new List<EnumSaoTot>{EnumSaoTot.Thiên_Xá}},
                            {6, new List<EnumSaoTot>{EnumSaoTot.Thiên_Xá}}
                        }
                    },
                    { new CanChi( EnumCan.Mậu , EnumChi.Thân), new Dictionary< int, List< EnumSaoTot > >
                        { 
                            {7, new List<EnumSaoTot>{EnumSaoTot.Thiên_Xá}},
                            {8, new List<EnumSaoTot>{EnumSaoTot.Thiên_Xá}},
                            {9, new List<EnumSaoTot>{EnumSaoTot.Thiên_Xá}}
                        }
                    },
                    { new CanChi( EnumCan.Giáp , EnumChi.Tý), new Dictionary< int, List< EnumSaoTot > >
                        { 
                            {10, new List<EnumSaoTot>{EnumSaoTot.Thiên_Xá}},
                            {11, new List<EnumSaoTot>{EnumSaoTot.Thiên_Xá}},
                            {12, new List<EnumSaoTot>{EnumSaoTot.Thiên_Xá}}
                        }
                    }
                };
            }
        }
    }
}
