/*
 * Gives concrete molecule and image caches their shared dependencies and leaves the structure and
 * cell lookups to subclasses. The constructor rejects missing services or a missing mapper, so
 * every later property and method can use them without null checks. Settings, file system and
 * logger are read through the application services on each access rather than copied. Batch
 * loading by hash goes straight to the structure mapper.
 */
using System;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Renderer;
using EvtaRix.JChemExcel.Base.Services;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.JChemExcel.Base.StructureMapper;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Logger;

namespace EvtaRix.JChemExcel.Base.Cache {
    public abstract class MoleculeAndImageCache : IMoleculeAndImageCache {

        protected int maximumCacheCount;
        private readonly IJChemExcelApplicationServices applicationServices;
        private readonly IStructureMapStrategy structureMapper;

        protected MoleculeAndImageCache(IJChemExcelApplicationServices applicationServices,
            IStructureMapStrategy structureMapper) {
            if (applicationServices == null) {
                throw new ArgumentNullException("applicationServices");
            }
            if (structureMapper == null) {
                throw new ArgumentNullException("structureMapper");
            }
            this.applicationServices = applicationServices;
            this.structureMapper = structureMapper;
            // Subclasses read this protected limit and may overwrite it; the base class only sets
            // the starting value of 500.
            maximumCacheCount = 500;
        }

        public IStructureMapStrategy StructureMapper {
            get { return structureMapper; }
        }
        /// <summary>
        /// Each read asks the services again, so callers get whatever Settings returns at that
        /// moment.
        /// </summary>
        public IJChemExcelSettings JChemExcelSettings {
            get { return applicationServices.Settings; }
        }

        public IFileSystemProvider FileProvider {
            get { return applicationServices.FileSystemProvider; }
        }

        protected ILogger Logger {
            get { return applicationServices.Logger; }
        }

        public abstract StructureCellInfoPair[] GetStructureCellInfoPairs(
            string workbookName, CellDrawingInfo[] cellDrawingInfoArray);

        public abstract StructureCellInfoPair GetStructureCellInfoPair(
            string workbookName, CellDrawingInfo cellDrawingInfo);

        /// <summary>
        /// Calls the mapper once per hash, in array order, and discards each returned value. An
        /// empty array does nothing, and a null array throws before any call is made.
        /// </summary>
        public void FetchAndStoreStructureByHash(string wbName, string[] hashes) {
            for (int i = 0; i < hashes.Length; ++i) {
                var hash = hashes[i];
                StructureMapper.GetStructureByHash(wbName, hash);
            }

        }


    }
}
