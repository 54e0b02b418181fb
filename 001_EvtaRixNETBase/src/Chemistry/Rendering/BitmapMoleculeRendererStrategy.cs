/*
 * Raster renderer strategy that defaults to Bmp and refuses the two metafile formats.
 */
using System;
using System.Drawing.Imaging;
using EvtaRix.NET.Base.Rendering;

namespace EvtaRix.NET.Base.Chemistry.Rendering
{
    [Serializable]
    public class BitmapMoleculeRendererStrategy : AbstractMoleculeRendererStrategy, IBitmapMoleculeRendererStrategy
    {
        #region Ctor
        public BitmapMoleculeRendererStrategy()
            : this(ImageFormat.Bmp)
        {
        }

        public BitmapMoleculeRendererStrategy(ImageFormat imageFormat)
            : base(imageFormat)
        {
            // The check runs after the base constructor has stored the format, so an Emf or Wmf
            // request throws instead of yielding an instance; Png and other raster formats pass.
            if (ImageFormat.Emf == imageFormat || ImageFormat.Wmf == imageFormat)
            {
                throw new InvalidOperationException("Please specify ImageFormat.Png instead");
            }
        }
        #endregion
    }
}
