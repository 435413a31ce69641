/*
 * Holds a rectangle as three vectors: an origin and two sides.
 */
namespace CalvaVan.Mechanicus
{
    public class Rectangle
    {
        public Vector Origin;
        public Vector Side1;
        public Vector Side2;
    }
}
