/*
 * Orders strings so that runs of digits compare by numeric value, which puts "9" before "13".
 * Compare walks both strings with separate indices. When both sides reach a digit, CompareNum uses
 * ScanNumEnd to measure each digit run and its leading zeros, then advances both indices to the
 * last digit of the run. Letters compare without regard to case, and other characters compare
 * ordinally.
 */
using System;

namespace ns
{
    /// <summary>
    /// This compares strings in a human-like sorting algorithm where '13' is
    /// greater than '9'
    /// </summary>
    public class StringLogicalComparer
    {
        /// <summary>
        /// Null sorts before empty, and empty sorts before any non-empty string. A string that
        /// starts with a letter or digit sorts after one that does not.
        /// </summary>
        public static int Compare(string s1, string s2)
        {
            //
            // Handle empty strings
            //
            if (s1 == null && s2 == null)
                return 0;
            if (s1 == null)
                return -1;
            if (s2 == null)
                return 1;
            if (s1.Equals(String.Empty) && s2.Equals(String.Empty))
                return 0;
            if (s1.Equals(String.Empty))
                return -1;
            if (s2.Equals(String.Empty))
                return 1;

            //
            // Handle strings starting with a non-letter or digit.
            //
            bool s1AlNum = Char.IsLetterOrDigit(s1, 0);
            bool s2AlNum = Char.IsLetterOrDigit(s2, 0);
            if (s1AlNum && !s2AlNum) return 1;
            if (!s1AlNum && s2AlNum) return -1;

            int i1 = 0, i2 = 0, cmpSignum = 0;
            do
            {
                bool s1Digit = Char.IsDigit(s1, i1);
                bool s2Digit = Char.IsDigit(s2, i2);

                // At the same position, a letter ranks above a non-letter, and a digit ranks below
                // any non-digit.
                if (!s1Digit && !s2Digit)
                {
                    // Neither is a digit - do regular character compare
                    bool l1Letter = Char.IsLetter(s1, i1);
                    bool l2Letter = Char.IsLetter(s2, i2);
                    if (l1Letter && l2Letter || !l1Letter && !l2Letter)
                    {
                        // Both letters or non-letters
                        if (l1Letter && l2Letter)
                        {
                            cmpSignum = Char.ToLower(s1[i1]).CompareTo(Char.ToLower(s2[i2]));
                        }
                        else
                        {
                            cmpSignum = s1[i1].CompareTo(s2[i2]);
                        }
                        if (cmpSignum != 0)
                            return cmpSignum;
                    }
                    else if (l1Letter && !l2Letter)
                    {
                        return 1;
                    }
                    else if (!l1Letter && l2Letter)
                    {
                        return -1;
                    }
                }
                else if (s1Digit && s2Digit)
                {
                    // If both chars are digits, we have to compare numerically
                    cmpSignum = CompareNum(s1, ref i1, s2, ref i2);
                    if (cmpSignum != 0)
                        return cmpSignum;
                }
                else if (s1Digit)
                {
                    return -1;
                }
                else if (s2Digit)
                {
                    return 1;
                }

                i1++;
                i2++;
                // If s1 runs out first, or it is a prefix of s2, s1 sorts first. If the loop ends
                // because s2 ran out, s1 sorts after it.
                if (i1 >= s1.Length && i2 >= s2.Length)
                {
                    return 0;
                }
                else if (i1 >= s1.Length)
                {
                    return -1;
                }
            } while (i2 < s2.Length);

            return 1;
        }

        /// <summary>
        /// Significant digits decide first: a run with fewer of them is smaller, and equal counts
        /// compare digit by digit. When the values are equal, the run with more leading zeros sorts
        /// first. For example, "007" against "7" gives -1.
        /// </summary>
        private static int CompareNum(string s1, ref int i1, string s2, ref int i2)
        {
            //
            // Handle standard digit compare
            //
            int nzStart1 = i1, nzStart2 = i2;
            int end1 = i1, end2 = i2;

            ScanNumEnd(s1, i1, ref end1, ref nzStart1);
            ScanNumEnd(s2, i2, ref end2, ref nzStart2);

            int start1 = i1; i1 = end1 - 1;
            int start2 = i2; i2 = end2 - 1;

            int nzLength1 = end1 - nzStart1;
            int nzLength2 = end2 - nzStart2;

            if (nzLength1 < nzLength2) return -1;
            if (nzLength1 > nzLength2) return 1;

            int cmpResult;
            for (int i = nzStart1, j = nzStart2; i <= i1; i++, j++)
            {
                cmpResult = s1[i].CompareTo(s2[j]);
                if (cmpResult != 0)
                    return cmpResult;
            }

            // It was a tie - return the longer one
            int length1 = end1 - start1;
            int length2 = end2 - start2;
            if (length1 == length2) return 0;
            if (length1 > length2) return -1;
            return 1;
        }

        /// <summary>
        /// This sets end to one past the last digit of the run, or to the string's length. nzStart
        /// skips leading '0' characters, so "00" leaves nzStart equal to end and a significant
        /// length of 0.
        /// </summary>
        private static void ScanNumEnd(string s, int start, ref int end, ref int nzStart)
        {
            nzStart = start;
            end = start;
            bool countZeros = true;
            while (Char.IsDigit(s, end))
            {
                if (countZeros && s[end].Equals('0'))
                {
                    nzStart++;
                }
                else
                {
                    countZeros = false;
                }
                end++;
                if (end >= s.Length) break;
            }
        }
    }
}
