/*
 * Orders nullable ints from highest to lowest with nulls last. Compare returns b minus a, so
 * Compare(3, 7) is 4 and 7 sorts before 3. A non-null value against null gives -1, and two nulls
 * give 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace pelrero.colecciones
{
    public class ComparadorNullableInt : IComparer
    {
        public int Compare(Object x, Object y)
        {
            int? a = (int?)x;
            int? b = (int?)y;
            if (b != null)
            {
                if (a != null)
                {
                    return ((int) (b-a));
                }
                return 1;
            }
            else
            {
                if (a != null)
                {
                    return -1;
                }
                return 0;
            }
        }
    }
}
