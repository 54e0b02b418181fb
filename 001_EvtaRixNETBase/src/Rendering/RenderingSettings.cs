/*
 * Holds the background color and font choices for rendering. The Font property builds a new Font
 * from the stored family, size and style, and an assigned Font is split back into them. Because
 * FontFamily is not serialized, only its name is written, and the family is rebuilt after reading.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace EvtaRix.NET.Base.Rendering
{
    [Serializable]
    public class RenderingSettings
    {
        private Color backgroundColor = Color.White;
        /// <summary>
        /// Kept out of serialization; fontFamilyName carries it across a round trip.
        /// </summary>
        [NonSerialized]
        private FontFamily fontFamily = FontFamily.GenericSansSerif;
        private string fontFamilyName;
        private float fontSize = 12.0F;
        private FontStyle fontStyle;

        #region Properties

        public virtual Color BackgroundColor
        {
            get { return backgroundColor; }
            set { backgroundColor = value; }
        }

        public virtual FontFamily FontFamily
        {
            get { return fontFamily; }
            set { fontFamily = value; }
        }

        public virtual float FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }

        public virtual FontStyle FontStyle
        {
            get { return fontStyle; }
            set { fontStyle = value; }
        }

        #endregion

        public virtual Font Font
        {
            // Each read creates a new Font; with the defaults it is generic sans-serif, size 12,
            // Regular style.
            get { return new Font(fontFamily, fontSize, fontStyle); }
            set
            {
                fontFamily = value.FontFamily;
                fontSize = value.Size;
                fontStyle = value.Style;
            }
        }

        [OnSerializing]
        private void OnSerializing(StreamingContext context)
        {
            // Captures the name just before the object is written; a null family writes null.
            fontFamilyName = fontFamily != null ? fontFamily.Name : null;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Rebuilds the family from the stored name after reading, so an object saved with a
            // null family comes back with null, not GenericSansSerif.
            fontFamily = fontFamilyName != null ? new FontFamily(fontFamilyName) : null;
        }
    }
}
