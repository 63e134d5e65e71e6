/*
 * Filters route details by day: the int overload scans this list in order and adds each match to a
 * fresh collection, leaving this one untouched.
 */
using System.Collections.Generic;

namespace IxraVio.Model.Collection
{
    public class LineRouteDetailCollection : BaseEntityCollection<LineRouteDetail>
    {
        public BaseEntityCollection<LineRouteDetail> GetRouteDetailByDay()
        {
            return null;
        }

        /// <summary>
        /// No match gives an empty collection, never null.
        /// </summary>
        public LineRouteDetailCollection GetRouteDetailByDay(int day)
        {
            LineRouteDetailCollection other = new LineRouteDetailCollection();

            foreach (LineRouteDetail item in this)
                if (item.Day == day)
                    other.Add(item);

            return other;
        }
    }
}
