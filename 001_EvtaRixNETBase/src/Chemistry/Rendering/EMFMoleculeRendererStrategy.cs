/*
 * Metafile renderer strategy that defaults to Emf and accepts only Emf or Wmf.
 */
using System;
using System.Drawing.Imaging;

namespace EvtaRix.NET.Base.Chemistry.Rendering
{
    [Serializable]
    public class EMFMoleculeRendererStrategy : AbstractMoleculeRendererStrategy, IEMFMoleculeRendererStrategy
    {
        #region Ctor
        public EMFMoleculeRendererStrategy() : this(ImageFormat.Emf)
        {
        }

        public EMFMoleculeRendererStrategy(ImageFormat imageFormat)
            : base(imageFormat)
        {
            // Any other format, such as Png or Bmp, throws here, the reverse of the bitmap
            // strategy's check.
            if (ImageFormat.Emf != imageFormat && ImageFormat.Wmf != imageFormat)
            {
                throw new InvalidOperationException("Please specify ImageFormat.Emf or ImageFormat.Wmf.");
            }
        }
        #endregion
    }
}
