/*
 * Molecule settings type that adds nothing to the inherited RenderingSettings.
 */
using System;
using EvtaRix.NET.Base.Rendering;

namespace EvtaRix.NET.Base.Chemistry.Rendering
{
    [Serializable]
    public class MoleculeRenderingSettings : RenderingSettings, IMoleculeRenderingSettings
    {
    }
}
