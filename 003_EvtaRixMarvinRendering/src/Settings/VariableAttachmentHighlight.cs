using System;
using System.Resources;
using System.Runtime;

namespace EvtaRix.Marvin.Rendering.Settings
{
    /// <summary>
    /// <para>Describes the highlight property of atoms with variable attachment.</para>
    /// </summary>
    /// <alpha_version/>
    [Serializable]
    public enum VariableAttachmentHighlight
    {
        /// <summary>
        /// Gray is zero and therefore the default; None sits last, so reordering shifts stored
        /// numbers.
        /// </summary>
        Gray,
        Color,
        None
    }
}
