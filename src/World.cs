/*
 * Loads a world's rectangles from an XML stream using XmlSerializer.
 */
using System.IO;
using System.Xml.Serialization;

namespace CalvaVan.Mechanicus
{
    public class World
    {
        public Rectangle[] Objects;

        public World(Stream stream)
        {
            // Malformed XML makes Deserialize throw InvalidOperationException.
            Objects = (Rectangle[])new XmlSerializer(typeof(Rectangle[])).Deserialize(stream);
        }
    }
}
