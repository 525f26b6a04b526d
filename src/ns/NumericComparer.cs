using System.Collections;

namespace ns
{
    /// <summary>
    /// Sorts strings with StringLogicalComparer, so "COM2" comes before "COM10".
    /// </summary>
    public class NumericComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            return StringLogicalComparer.Compare(x as string, y as string);
        }
    }
}
