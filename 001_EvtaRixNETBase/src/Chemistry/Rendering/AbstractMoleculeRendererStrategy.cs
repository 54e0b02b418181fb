/*
 * Base for the renderer strategies: stores the ImageFormat given at construction and exposes it
 * read-only, while each subclass constructor decides which formats it accepts.
 */
using System;
using System.Drawing.Imaging;

namespace EvtaRix.NET.Base.Chemistry.Rendering
{
    [Serializable]
    public abstract class AbstractMoleculeRendererStrategy : IMoleculeRendererStrategy
    {
        private readonly ImageFormat imageFormat;

        #region Ctor
        protected AbstractMoleculeRendererStrategy(ImageFormat imageFormat)
        {
            this.imageFormat = imageFormat;
        }
        #endregion

        public ImageFormat ImageFormat
        {
            get { return imageFormat; }
        }
    }
}
