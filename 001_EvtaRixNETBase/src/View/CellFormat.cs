/*
 * Describes how a table cell is drawn: alignment, autofit, font, colours and size, with attributes
 * for a property grid and for XML serialization. The Font is not written to XML directly;
 * FontSerialized wraps it in a FontSerializationAdapter when saving and unwraps it when loading.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvtaRix.NET.Base.View
{
    [Serializable()]
    public class CellFormat
    {
        private Font font;

        public CellFormat()
        {
        }

        /// <summary>
        /// Values are distinct bits: 8, 16 and 32 here, and 1, 2 and 4 for vertical. A horizontal
        /// and a vertical value therefore never share a bit.
        /// </summary>
        public enum HorizontalAlignmentValues
        {
            Default = 0,
            Left = 1 << 3,
            Center = 1 << 4,
            Right = 1 << 5
        }

        public enum VerticalAlignmentValues
        {
            Default = 0,
            Top = 1 << 0,
            Center = 1 << 1,
            Bottom = 1 << 2
        }

        public HorizontalAlignmentValues HorizontAlignment { get; set; }
        public VerticalAlignmentValues VerticalAlignment { get; set; }

        [Category("Alignment")]
        [Description("Autofit columns to content")]
        public Boolean Autofit { get; set; }

        [XmlIgnore]
        public Font Font
        {
            get { return this.font; }
            set { font = value; }
        }

        /// <summary>
        /// Hidden from the property grid and written as the "Font" element in XML; each get builds
        /// a new adapter around the current font.
        /// </summary>
        [Browsable(false)]
        [XmlElement("Font")]
        public FontSerializationAdapter FontSerialized
        {
            get { return new FontSerializationAdapter(this.font); }
            set { this.font = value.Font; }
        }

        [DisplayName("Background Color")]
        [Description("Background Color")]
        public Color BackColor { get; set; }

        [Description("Font Color")]
        [DisplayName("Font Color")]
        public Color ForeColor { get; set; }

        [Description("Cell Width")]
        [DisplayName("Cell Width")]
        public Double Width { get; set; }

        [Description("Cell Height")]
        [DisplayName("Cell Height")]
        public Double Height { get; set; }
    }
}
