/*
 * Declares a disposable command that is run with a string tag and carries enablement flags.
 */
using System;
namespace EvtaRix.JChemExcel.Base.Actions
{
    public interface IAction : IDisposable
    {
        void Execute(string tag);

        bool Enabled { get; set; }

        bool IsSingleCellAction { get; }

        bool LicenseRequired { get; }
    }
}
