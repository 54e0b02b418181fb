/*
 * Declares two delegate shapes that report an enabled flag for one named item or for several.
 */
using EvtaRix.NET.Base.Services;

namespace EvtaRix.JChemExcel.Base.Actions
{
    public delegate void ItemEnabledChangedDelegate(object sender, string item, bool isEnabled);

    public delegate void ItemsEnabledChangedDelegate(object sender, string[] items, bool isEnabled);
}
