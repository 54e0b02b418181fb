using System;
using System.Drawing;
using System.Xml.Serialization;

namespace EvtaRix.NET.Base.View
{
    /// <summary>
    /// Lets XmlSerializer write a Font: its family name, size, style and unit. No font gives
    /// no family and reads back as null.
    /// </summary>
    [Serializable]
    public class FontSerializationAdapter
    {
        public FontSerializationAdapter()
        {
            Unit = GraphicsUnit.Point;
        }

        public FontSerializationAdapter(Font font)
            : this()
        {
            if (font != null)
            {
                FontFamily = font.FontFamily.Name;
                Size = font.Size;
                Style = font.Style;
                Unit = font.Unit;
            }
        }

        public string FontFamily { get; set; }

        public float Size { get; set; }

        public FontStyle Style { get; set; }

        public GraphicsUnit Unit { get; set; }

        [XmlIgnore]
        public Font Font
        {
            get { return FontFamily == null ? null : new Font(FontFamily, Size, Style, Unit); }
        }
    }
}
