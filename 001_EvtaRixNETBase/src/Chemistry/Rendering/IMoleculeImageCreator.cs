using System.Drawing;

namespace EvtaRix.NET.Base.Chemistry.Rendering
{
    /// <summary>
    /// Defines methods to create image of a molecule.
    /// </summary>
    public interface IMoleculeImageCreator<TMolecule, TStructureDrawingInfo>
        where TMolecule : IMolecule
        where TStructureDrawingInfo : IStructureDrawingInfo
    {
        /// <summary>
        /// Creates image of a molecule
        /// </summary>
        Image CreateImage(TMolecule molecule, TStructureDrawingInfo structureDrawingInfo);

        /// <summary>
        /// Create a series of bytes of an image that represents a molecule
        /// </summary>
        byte[] CreateImageBytes(TMolecule molecule, TStructureDrawingInfo structureDrawingInfo);
    }

    /// <summary>
    /// Defines properties of the strategy for how the molecules are rendered.
    /// </summary>
    public interface IMoleculeRendererStrategy
    {
        /// <summary>
        /// Format of the renderered image.
        /// </summary>
        System.Drawing.Imaging.ImageFormat ImageFormat { get; }
    }
}
