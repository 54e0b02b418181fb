/*
 * Stores five string settings: a connection name, table name, key column, structure column and
 * molecule string format. The parameterless constructor leaves all of them null, and the copy
 * constructor copies each one from another instance.
 */
using System;

namespace EvtaRix.JChemExcel.Base.Settings.Actions
{
    public class ConvertByKeysFromDatabaseToStructureActionSettings
    {
        public ConvertByKeysFromDatabaseToStructureActionSettings()
        {
        }

        public ConvertByKeysFromDatabaseToStructureActionSettings(
            ConvertByKeysFromDatabaseToStructureActionSettings settings)
        {
            // A null source is rejected with ArgumentNullException before any property is read.
            if(settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            // Copying the string references is enough because strings are immutable, but any
            // property added later must also be copied here.
            ConnectionName = settings.ConnectionName;
            TableName = settings.TableName;
            KeyColumnName = settings.KeyColumnName;
            StructureColumnName = settings.StructureColumnName;
            MoleculeStringFormat = settings.MoleculeStringFormat;
        }

        public string ConnectionName { get; set; }
        public string TableName { get; set; }
        public string KeyColumnName { get; set; }
        public string StructureColumnName { get; set; }
        public string MoleculeStringFormat { get; set; }
    }
}
