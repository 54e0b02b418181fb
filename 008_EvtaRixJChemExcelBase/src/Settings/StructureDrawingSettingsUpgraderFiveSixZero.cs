/*
 * Rewrites two stored structure-drawing strings in place. A DownWedgeOrientationPoints value
 * starting with the zero prefix gets that prefix swapped for the fixed coordinate prefix, and a
 * DrawAnyBondWith value starting with that coordinate prefix has it removed. Returns true when
 * either string changed.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    using System;
    using EvtaRix.NET.Base.Chemistry.Rendering;

    public class StructureDrawingSettingsUpgraderFiveSixZero : IJChemExcelSettingsUpgrader
    {
        public bool UpgradeSettings(IJChemExcelSettings settings)
        {
            bool perform = false;
            string oldCoord = "FALSE;0;0;0;0";
            string newCoord = "FALSE;-2.6666666666666665;-3.3333333333333335;2.6666666666666665;3.3333333333333335";
            int oldCoordLength;
            int newCoordLength;

            int diffLength = 0;

            if (settings.StructureDrawingSettings.DownWedgeOrientationPoints.StartsWith(oldCoord))
            {
                oldCoordLength = oldCoord.Length;
                diffLength = settings.StructureDrawingSettings.DownWedgeOrientationPoints.Length - oldCoordLength;
                // The tail after the old prefix is kept, so "FALSE;0;0;0;0;x" becomes newCoord
                // followed by ";x".
                settings.StructureDrawingSettings.DownWedgeOrientationPoints = newCoord + settings.StructureDrawingSettings.DownWedgeOrientationPoints.Substring(oldCoordLength, diffLength);
                perform = true;
            }

            if (settings.StructureDrawingSettings.DrawAnyBondWith.StartsWith(newCoord))
            {
                newCoordLength = newCoord.Length;
                diffLength = settings.StructureDrawingSettings.DrawAnyBondWith.Length - newCoordLength;
                // Only the prefix is cut, so newCoord followed by ";x" becomes ";x", keeping its
                // leading separator.
                settings.StructureDrawingSettings.DrawAnyBondWith = settings.StructureDrawingSettings.DrawAnyBondWith.Substring(newCoordLength, diffLength);
                perform = true;
            }

            return perform;
        }
        
    }
}
