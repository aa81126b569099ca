/*
 * Stores a screen position for each screen size in a Hashtable keyed by Size, with overloads keyed
 * by the primary monitor's current size. It also remembers the position stored for the first size
 * seen, as a fallback for screens that have no entry.
 */
using System;
using System.Collections;

using System.Windows.Forms;
using System.Drawing;

namespace BrireNo.classes
{
    public class PointMap : Hashtable
    {
        private Point firstRecord;
        private Size firstSize;

        public void AddPoint(Size size, Point point)
        {
            // The first entry stored fixes firstSize; later stores update firstRecord only when
            // they rewrite that same size.
            if ((Count == 0) || (size.Equals(firstSize)))
            {
                firstRecord = point;
                firstSize = size;
            }
            this[size] = point;
        }

        public void AddPoint(Point point)
        {
            if ((Count == 0) || (SystemInformation.PrimaryMonitorSize.Equals(firstSize)))
            {
                firstRecord = point;
                firstSize = SystemInformation.PrimaryMonitorSize;
            }
            this[SystemInformation.PrimaryMonitorSize] = point;
        }

        public Point GetPoint(Size size)
        {
            if (!ContainsKey(size))
            {
                // An unknown size yields Point.Empty, that is (0, 0).
                return new Point();
            }

            return (Point)this[size];
        }

        public Point GetPoint()
        {
            if (!ContainsKey(SystemInformation.PrimaryMonitorSize))
            {
                return new Point();
            }

            return (Point)this[SystemInformation.PrimaryMonitorSize];
        }

        public Point GetFirstPoint()
        {
            if (!ContainsKey(SystemInformation.PrimaryMonitorSize))
            {
                return firstRecord;
            }

            return (Point)this[SystemInformation.PrimaryMonitorSize];
        }
    }
}
