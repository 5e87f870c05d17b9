/*
 * Orders boxed double keys for SortedList, and never returns 0, so equal keys sort as greater and
 * can be added again without a duplicate-key clash.
 */
using System.Collections.Generic;
using System.Collections;

namespace CalculatorCoreModule
{
    public class Comparer : IComparer
    {
        public int Compare(object t1, object t2)
        {
            double d = (double)t1 - (double)t2;
            if (d < 0)
            {
                return -1;
            }
            else return 1;
        }
    }
}
