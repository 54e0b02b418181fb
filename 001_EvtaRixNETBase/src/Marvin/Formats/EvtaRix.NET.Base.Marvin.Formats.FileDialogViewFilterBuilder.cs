/*
 * Builds the pipe-separated filter strings that file dialogs take, with one
 * description-and-pattern pair per format from MoleculeStringFormats, and reports the default
 * format's 1-based position through defaultIndex, or 0 when none matches. The open filter lists
 * every registered format plus All Files and matches the default by Extension. The save filter
 * lists only formats whose SupportsSave shares a flag with structureType and matches by ShortName.
 */
using System.Linq;
using System.Text;

using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class FileDialogViewFilterBuilder
    {
        /// <summary>
        /// Gives entries such as EvtaRix Marvin Documents (*.mrv)|*.mrv, with the description first
        /// and the pattern after the pipe.
        /// </summary>
        private const string FILTER = "{0} (*.{1})|*.{2}";
        private const string SEPARATOR = "|";

        public static string GetFilterForOpenDialog(IMoleculeStringFormat defaultFormat, out int defaultIndex)
        {
            defaultIndex = 0;
            
            var formats = new MoleculeStringFormats();

            StringBuilder filterBuilder = new StringBuilder();
            int index = 0;
            foreach (var format in formats.Formats.Values)
            {
                if (filterBuilder.Length > 0)
                {
                    filterBuilder.Append(SEPARATOR);
                }
                
                filterBuilder.Append(string.Format(FILTER, format.Description, format.Extension, format.Extension));

                index++;

                // index is raised before this test, so the first entry is 1; with no break, the
                // last format sharing the extension wins.
                if (format.Extension == defaultFormat.Extension)
                {
                    defaultIndex = index;
                }
            }

            if (filterBuilder.Length > 0)
            {
                filterBuilder.Append(SEPARATOR);
            }

            filterBuilder.Append(string.Format(FILTER, "All Files", "*", "*"));


            return filterBuilder.ToString();
        }

        public static string GetFilterForSaveAsDialog(IMoleculeStringFormat defaultFormat, StructureTypeForSave structureType, out int defaultIndex)
        {
            defaultIndex = 0;

            var formats = new MoleculeStringFormats();

            StringBuilder filterBuilder = new StringBuilder();

            int index = 1;
            // With structureType Reaction, MolFormat (Molecule only) drops out, RXNFormat stays,
            // and formats flagged None never appear.
            foreach (var format in formats.Formats.Values.Where(x => (x.SupportsSave & structureType) > 0))
            {
                if (filterBuilder.Length > 0)
                {
                    filterBuilder.Append(SEPARATOR);
                }

                // Uses Extension as the pattern, so each entry offers the format's real file
                // extension.
                filterBuilder.Append(string.Format(FILTER, format.Description, format.Extension, format.Extension));

                if (format.ShortName == defaultFormat.ShortName)
                {
                    defaultIndex = index;
                }
                index++;
            }

            return filterBuilder.ToString();
        }

    }
}
