using System;
using System.Collections.Generic;
using System.Linq;
using EvtaRix.NET.Base.Logger;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.JChemExcel.Base.Core;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Chemistry.Format;
using EvtaRix.NET.Base.Types;
using EvtaRix.NET.Base.Marvin.Formats;
using EvtaRix.NET.Base.Compression;
using EvtaRix.JChemExcel.Base.StructureSheet.Upgrade;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
    /// <summary>
    /// <para>
    ///     Structure Sheet packed into a hidden worksheet, content of the structure sheet built and maintained:
    ///     
    /// </para>
    ///     <para>
    /// On first activation (when the user opens the first JChemExcel document):<br />
    ///       - if the <em>ProjectBookGuid is empty</em>: create it and write it so that it could persist<br />
    /// When a workbook is opened (NotifyWorkbookOpen):<br />
    ///       - read the content of ProjectBookGuid of the workbook, add &amp;&amp; or reload its Structures <em>from the application structure
    ///         sheet</em><br />
    /// When a new workbook is created:<br />
    ///       - it's projectbookguid is empty: generate one and assing it<br />
    /// When a workbook is closed<br />
    ///       - remove the compoundbook from the application</para>
    /// 
    /// </summary>
    public class ApplicationStructureSheetStorage : IApplicationStructureSheetStorage, IStructureSheetOwner
    {
        public static readonly Version Internalversion = new Version("5.4.1");

        private StructureSheetUpgrader upgrader;

        private IMolConverter molConverter;

        private IBaseJChemExcelShell shell;

        private ILogger logger;

        private IExcelApplicationAdapter excelApplicationAdapter;

        private IStructureSheetProvider structureSheetProvider = null;

        private Dictionary<string, WorkbookStructureSheet> workbookStructureSheets;

        /// <summary>
        /// Constructor with out the structuresheetprovider to maintain backward compatibility 
        /// </summary>
        /// <param name="shell"></param>
        /// <param name="excelApplicationAdapter"></param>
        /// <param name="molConverter"></param>
        /// <param name="logger"></param>
        public ApplicationStructureSheetStorage(IBaseJChemExcelShell shell, IExcelApplicationAdapter excelApplicationAdapter, IMolConverter molConverter, ILogger logger)
        {
            if (shell == null)
            {
                throw new ArgumentNullException("shell");
            }
            if (null == excelApplicationAdapter)
            {
                throw new ArgumentNullException("excelApplicationAdapter");
            }
            if (molConverter == null)
            {
                throw new ArgumentNullException("molConverter");
            }
            this.shell = shell;
            this.excelApplicationAdapter = excelApplicationAdapter;
            this.molConverter = molConverter;
            this.logger = logger;
            this.upgrader = new StructureSheetUpgrader(ExcelAdapter,this.molConverter);
            this.workbookStructureSheets = new Dictionary<string, WorkbookStructureSheet>();
        }

        public IMolConverter MolConverter
        {
            get
            {
                return molConverter;
            }
        }

        public ILogger Logger
        {
            get
            {
                return logger;
            }
        }

        public Version Version
        {
            get
            {
                return Internalversion ;
            }
        }

        public IExcelApplicationAdapter ExcelAdapter
        {
            get
            {
                return excelApplicationAdapter;
            }
        }

        public IStructureSheetProvider StructureSheetProvider
        {
            get
            {
                if (structureSheetProvider == null)
                {
                    this.structureSheetProvider = new DefaultStructureSheetProvider(this);
                }
                return structureSheetProvider;
            }
            set
            {
                structureSheetProvider = value.CheckNull("StructureSheetProvider");
            }
        }

        public Dictionary<string , WorkbookStructureSheet> WorkbookStructureSheets
        {
            get
            {
                return workbookStructureSheets;
            }
        }

        /// <summary>
        /// Handle workbook closing, prevent the structures to stay alive longer than the corresponding document
        /// </summary>
        /// <param name="workbookName"></param>
        public void WorkbookClose(string workbookName)
        {
            try
            {
                string wbGuid = GetWorkbookGuid(workbookName);
                if (!String.IsNullOrEmpty(wbGuid))
                {
                    WorkbookStructureSheets.Remove(wbGuid);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called to prepare the storage when a workbook becomes visible 
        /// </summary>
        /// <param name="workbookName"></param>
        /// 
        public void WorkbookOpen(string workbookName)
        {
            try
            {
                ResetWorkbookGuidIfNecessary(workbookName);
            }
            catch (Exception)
            {
                //workbook has problems, skip. 
            }
        }

        /// <summary>
        /// Check if a workbook has structures in the application structuresheet
        /// </summary>
        /// <param name="wbGuid"></param>
        /// <returns></returns>
        public bool ContainsStructures(string wbGuid)
        {
            if (wbGuid == null)
                throw new ArgumentNullException("fullPath");
            WorkbookStructureSheet wss;
            if (!WorkbookStructureSheets.TryGetValue(wbGuid, out wss))
            {
                return false;
            }
            else
            {
                return wss.HashIndex.Count != 0;
            }
        }

        /// <summary>
        /// Prepare workbook structuresheet, and share it among the sheets of the workbook
        /// </summary>
        /// <param name="workbookName"></param>
        /// <param name="wbGuid"></param>
        /// <returns></returns>
        public WorkbookStructureSheet PrepareStructureSheet(string workbookName, string wbGuid)
        {
            WorkbookStructureSheet workbookStructureSheet;
            if (WorkbookStructureSheets.TryGetValue(wbGuid, out workbookStructureSheet))
            {
                workbookStructureSheet.LastWorkbookName = workbookName;
                workbookStructureSheet.LoadHashIndexIfEmpty(workbookName);
            }
            else
            {
                workbookStructureSheet = StructureSheetProvider.Current;
                var addResult =  workbookStructureSheet.PrepareWorkbookForStructureStorage(workbookName, wbGuid);
                if (addResult.Error.HasError == false)
                {
                    WorkbookStructureSheets.Add(wbGuid, workbookStructureSheet);
                    if (addResult.Existed)
                    {
                        workbookStructureSheet.LoadHashIndexIfEmpty(workbookName);
                    }
                }
            }

            return workbookStructureSheet;
        }

        public void AddStructure(string workbookName, Structure structure)
        {
            AddStructures(workbookName, new Structure[] { structure });
        }

        /// <summary>
        /// Check if application structuresheet contains structures 
        /// 
        /// WARNING!!!!!!!! never pass hash to the method being called, because a hash can be used in lots of workbooks - the behaviour is unpredictable in that case
        /// </summary>
        /// <param name="hash"></param>
        /// <returns></returns>
        public bool ContainsStructure(string hash)
        {
            if (hash == null)
            {
                throw new ArgumentNullException("hash");
            }
            return WorkbookStructureSheets.Keys.Any(x => WorkbookStructureSheets[x].HashIndex.ContainsKey(hash));
        }

        /// <summary>
        /// Check if application structuresheet contains structures 
        /// 
        /// WARNING!!!!!!!! never pass hash to the method being called, because a hash can be used in lots of workbooks - the behaviour is unpredictable in that case
        /// </summary>
        /// <param name="hash"></param>
        /// <returns></returns>
        public bool WorkbookContainsStructure(string workbookName, string hash)
        {
            if (hash == null)
            {
                throw new ArgumentNullException("hash");
            }
            string wbGuid = GetWorkbookGuid(workbookName);
            WorkbookStructureSheet wss;
            if (!WorkbookStructureSheets.TryGetValue(wbGuid, out wss))
            {
                return false;
            }
            else
            {
                return wss.ContainsStructure(hash);
            }
        }


        /// <summary>
        /// Check if structuresheet exists
        /// </summary>
        /// <param name="workbookName"></param>
        /// <returns></returns>
        public bool IsStructureSheetExists(string workbookName)
        {
            return WorkbookStructureSheet.IsStructureSheetExists(workbookName, ExcelAdapter);
        }


        /// <summary>
        /// Add structure to application structuresheet 
        /// </summary>
        /// <param name="hash"></param>
        public void AddStructures(string workbookName, Structure[] structures)
        {
            string wbGuid = GetWorkbookGuid(workbookName);
            WorkbookStructureSheet workbookStructureSheet = PrepareStructureSheet(workbookName, wbGuid);
            workbookStructureSheet.AddStructures(workbookName, structures);
        }

        /// <summary>
        /// Get all {{Structure}}s from dictionary of application structuresheet, by their {{hash}} values. 
        /// </summary>
        /// <param name="hash">Hash of {{Structure}}s</param>
        /// <returns> Molecule String</returns>
        public Structure[] GetStructures(string[] hashes)
        {
            return hashes.Select(x => GetStructure(x)).ToArray();
        }

        /// <summary>
        /// Get {{Structure}} from dictionary of application structuresheet, by its {{hash}} value. 
        /// </summary>
        /// <param name="hash">Hash of {{Structure}}</param>
        /// <returns> Molecule String</returns>
        public Structure GetStructure(string hash)
        {
            Structure structure;

            GetStructureFromWorkbooks(hash, out structure, WorkbookStructureSheets.Keys);

            return structure;
        }


        /// <summary>
        /// Get  {{Structure}}s from dictionary of application structuresheet,  
        /// by their  {{hash}} values from the workbook specified by its name. 
        /// </summary> 
        /// <param name="workbookName">Name of the workbook</param>
        /// <param name="hashes">Hash of {{Structure}}s</param>
        /// <returns> Molecule Strings</returns>
        public Structure[] GetStructures(string workbookName, string[] hashes)
        {
            return hashes.Select(x => GetStructure(workbookName, x)).ToArray();
        }


        /// <summary>
        /// Get {{Structure}} from dictionary of application structuresheet,
        /// by its {{hash}} value from the workbook specified by its name. 
        /// </summary>
        /// <param name="workbookName">Name of the workbook</param>
        /// <param name="hash">Hash of {{Structure}}</param>
        /// <returns> Molecule String</returns>
        public Structure GetStructure(string workbookName, string hash)
        {
            Structure structure;

            string wbGuid = GetWorkbookGuid(workbookName);
            WorkbookStructureSheet wss = PrepareStructureSheet(workbookName, wbGuid);

            if (GetStructureFromSpecificWorkbook(wss, hash, out structure))
            {
                return structure;
            }
            if (GetStructureFromOtherWorkbooks(hash, out structure, wbGuid))
            {
                AddStructure(workbookName, structure);
                return structure;
            }
            if (GetStructureFromOtherInstances(hash, out structure))
            {
                AddStructure(workbookName, structure);
                return structure;
            }
            return Structure.CreateWithError("Structure not found in any workbook.");
        }

        private bool GetStructureFromOtherInstances(string hash, out Structure structure)
        {
            string[] molstrings = null;
            try
            {
                molstrings = shell.GetStructureStringsFromDifferentInstances(new string[] { hash });
            }
            catch { }
            if (molstrings == null)
            {
                structure = null;
                return false;
            }
            else if (molstrings.Length != 1)
            {
                structure = null;
                return false;
            }
            structure = new Structure(molstrings[0], MRVFormat.CreateInstance());
            structure.MoleculeStringMD5Hash = hash;
            structure.CompressedMoleculeString = GzipCompressor.CompressBase64(structure.MoleculeString);
            return true;
        }

        private bool GetStructureFromSpecificWorkbook(WorkbookStructureSheet workbookStructureSheet, string hash, out Structure structure)
        {
            if (workbookStructureSheet.ContainsStructure(hash))
            {
                structure  = workbookStructureSheet.GetStructureExpectsInHashIndex(workbookStructureSheet.LastWorkbookName, hash);
                return true;
            }
            else
            {
                structure = null;
                return false;
            }
        }

        private bool GetStructureFromOtherWorkbooks(string hash, out Structure structure, string wbGuidToExclude)
        {
            IEnumerable<string> wbGuidsToSearchInOrder = WorkbookStructureSheets.Keys.Except(new string[] { wbGuidToExclude });
            return GetStructureFromWorkbooks(hash, out structure, wbGuidsToSearchInOrder);
        }

        private bool GetStructureFromWorkbooks(string hash, out Structure structure, IEnumerable<string> wbGuids)
        {
            foreach(string wbGuid in  WorkbookStructureSheets.Keys.Intersect(wbGuids))
            {
                if (GetStructureFromSpecificWorkbook(WorkbookStructureSheets[wbGuid], hash, out structure))
                {
                    return true;
                }
            }
            foreach(string wbGuid in  WorkbookStructureSheets.Keys.Except(wbGuids))
            {
                if (GetStructureFromSpecificWorkbook(WorkbookStructureSheets[wbGuid], hash, out structure))
                {
                    return true;
                }
            }
            structure = null;
            return false;
        }

        /// <summary>
        /// Get the workbook guid from the activeworkbook(from the name, path and guid triplet) and set/get the workbookguid as needed and return it.  
        /// </summary>
        /// <param name="wbName"></param>
        /// <returns></returns>
        public string GetWorkbookGuid(string wbName)
        {
            var wbGuidCustomProperty = ExcelAdapter.GetCustomDocumentProperty(wbName, WorkbookStructureSheet.GUID_PROPERTY_NAME);
            if (wbGuidCustomProperty == null)
            {
                var guid = Guid.NewGuid();
                ExcelAdapter.AddOrSetCustomDocumentProperty(wbName, WorkbookStructureSheet.GUID_PROPERTY_NAME, guid.ToString());
                return guid.ToString();
            }
            else
            {
                var val = Convert.ToString(wbGuidCustomProperty);
                if (val == String.Empty)
                {
                    var guid = Guid.NewGuid();
                    ExcelAdapter.AddOrSetCustomDocumentProperty(wbName, WorkbookStructureSheet.GUID_PROPERTY_NAME, guid.ToString());
                    return guid.ToString();
                }
                return val;
            }
        }

        private void ResetWorkbookGuidIfNecessary(string workbookName)
        {
            if (IsStructureSheetExists(workbookName))
            {
                var wbGuidCustomProperty = ExcelAdapter.GetCustomDocumentProperty(workbookName, WorkbookStructureSheet.GUID_PROPERTY_NAME);
                string wbGuid = String.Empty;
                if (wbGuidCustomProperty != null)
                {
                    wbGuid = Convert.ToString(wbGuidCustomProperty);
                }
                if (String.IsNullOrEmpty(wbGuid))
                {
                    wbGuid = Guid.NewGuid().ToString();
                    ExcelAdapter.AddOrSetCustomDocumentProperty(workbookName, WorkbookStructureSheet.GUID_PROPERTY_NAME, wbGuid);
                }
                else if (WorkbookStructureSheets.ContainsKey(wbGuid))
                {
                    WorkbookStructureSheet wss = WorkbookStructureSheets[wbGuid];
                    if (wss.LastWorkbookName != workbookName)
                    {
                        wbGuid = Guid.NewGuid().ToString();
                        ExcelAdapter.AddOrSetCustomDocumentProperty(workbookName, WorkbookStructureSheet.GUID_PROPERTY_NAME, wbGuid);
                        wss.LoadHashIndexIfEmpty(workbookName);
                    }
                }
            }
        }
    }
}
