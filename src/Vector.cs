/*
 * Two-dimensional vector whose operators each build a new Vector, leaving both operands unchanged.
 */
namespace CalvaVan.Mechanicus
{
    public class Vector
    {
        public double X;
        public double Y;

        public static Vector operator -(Vector a, Vector b)
        {
            Vector r = new Vector();
            r.X = a.X - b.X;
            r.Y = a.Y - b.Y;
            return r;
        }

        /// <summary>
        /// Division by zero yields infinity or NaN components rather than throwing, since these are
        /// doubles.
        /// </summary>
        public static Vector operator /(Vector v, double d)
        {
            Vector r = new Vector();
            r.X = v.X / d;
            r.Y = v.Y / d;
            return r;
        }
    }
}
