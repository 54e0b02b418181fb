using System;
using System.Resources;
using System.Runtime;

namespace EvtaRix.Marvin.Rendering.Settings
{
    /// <summary>
    /// <para>Represents the type of circle sign shapes in the drawing.</para>
    /// </summary>
    /// <alpha_version/>
    [Serializable]
    public enum ChargeSign
    {
        /// <summary>
        /// Plain is zero, so it is the default; keep the member order to preserve serialized
        /// values.
        /// </summary>
        Plain,
        Circled
    }
}
