/*
 * Marked obsolete. Creates images of a molecule given either as a string plus a format name or as
 * a MoleculeValueFormat. It returns an Image or the image as bytes, using
 * IMarvinStructureDrawingInfo settings in every case, and it also inherits the generic creator for
 * IMolecule values.
 */
using System.Drawing;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Chemistry.Rendering;

namespace EvtaRix.NET.Base.Marvin.Paint
{
    [System.Obsolete]
    public interface IMoleculeStringImageCreator : IMoleculeImageCreator<IMolecule, IMarvinStructureDrawingInfo>
    {
        Image CreateImage(string moleculeString, string format, IMarvinStructureDrawingInfo structureDrawingInfo);
        Image CreateImage(MoleculeValueFormat moleculeValueFormat, IMarvinStructureDrawingInfo structureDrawingInfo);

        byte[] CreateImageBytes(string moleculeString, string format, IMarvinStructureDrawingInfo structureDrawingInfo);
        byte[] CreateImageBytes(MoleculeValueFormat moleculeValueFormat, IMarvinStructureDrawingInfo structureDrawingInfo);
    }
}
