/*
 * Checks that World parses the example world.xml into two rectangles with the expected component
 * values.
 */
using System.IO;
using Xunit;

namespace CalvaVan.Mechanicus
{
    public class WorldTests
    {
        [Fact]
        public void ReadsRectanglesOfExampleWorld()
        {
            World world = new World(File.OpenRead("world.xml"));
            Assert.Equal(2, world.Objects.Length);
            Assert.Equal(8, world.Objects[0].Side1.X);
            Rectangle r = world.Objects[1];
            Assert.Equal(-2, r.Side2.X);
            // Origin is treated as the rectangle's centre, so subtracting half of each side lands
            // on one corner.
            Vector corner = r.Origin - r.Side1 / 2 - r.Side2 / 2;
            Assert.Equal(18, corner.X);
            Assert.Equal(11, corner.Y);
        }
    }
}
