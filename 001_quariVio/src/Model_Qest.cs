/*
 * Pairs a string QestValue with a QestDate and makes the type comparable by that date, so a List
 * of Model_Qest can be ordered with Sort. The comparison reads the date as numbers: year first,
 * then month, then day.
 */
using System;

namespace quariVio
{
    class Model_Qest : IComparable<Model_Qest>
    {
        public string QestValue { get; set; }
        public string QestDate { get; set; }

        const int StartIndex = 4;

        /// <summary>
        /// Slashes are removed first, so yyyy/MM/dd becomes yyyyMMdd, with the year, month and day
        /// at offsets 0, 4 and 6. A later year returns 1 and an earlier one -1; a tie falls through
        /// to month and then day, and 0 comes back only when all three match. Parts must be
        /// zero-padded, because an unpadded month or day leaves too few characters and Substring
        /// throws.
        /// </summary>
        public int CompareTo(Model_Qest other)
        {
            int thisCode = Convert.ToInt32(QestDate.Replace("/", "").Substring(6, 2));
            int otherCode = Convert.ToInt32(other.QestDate.Replace("/", "").Substring(6, 2));

            int thisCodee = Convert.ToInt32(QestDate.Replace("/", "").Substring(4, 2));
            int otherCodee = Convert.ToInt32(other.QestDate.Replace("/", "").Substring(4, 2));

            int thisCodeee = Convert.ToInt32(QestDate.Replace("/", "").Substring(0, 4));
            int otherCodeee = Convert.ToInt32(other.QestDate.Replace("/", "").Substring(0, 4));

            if (thisCodeee > otherCodeee)
            {
                return 1;
            }
            else if (thisCodeee == otherCodeee)
            {
                if (thisCodee > otherCodee)
                {
                    return 1;
                }
                else if (thisCodee == otherCodee)
                {
                    if (thisCode > otherCode)
                    {
                        return 1;
                    }
                    else if (thisCode == otherCode)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return -1;
            }
        }
    }
}
