/*
 * Wraps a Java search object that looks up structures in an indexed table, optionally across
 * distributed nodes chosen at construction. Setters place the connection handler, structure table,
 * query (as a string or a Molecule), search options, run mode, result table mode and target
 * collection on the wrapped Java object. run is then issued against that same object, and
 * isRunning, getProgressMessage, getResults, getResultCount and getException read its state back.
 * getHitsAsMolecules turns a list of IDs into Molecule objects. Each member forwards its own
 * reflection info with an argument array.
 */
namespace evtarix.jchem.db
{
    public class JChemSearch : java.lang.Object
    {
        public JChemSearch() : base(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>()) { }
        public JChemSearch(global::evtarix.jchem.db.distributed.DistributedNodes distributedNodes) : base(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { distributedNodes }) { }
        public JChemSearch(string indexedTable, string indexedColumn) : base(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { indexedTable, indexedColumn }) { }
        public JChemSearch(global::evtarix.jchem.db.distributed.DistributedNodes distributedNodes, string indexedTable, string indexedColumn) : base(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { distributedNodes, indexedTable, indexedColumn }) { }
        protected internal JChemSearch(global::java.JNI.JNIObjRef javaObject) : base(javaObject) { }
        /// <summary>
        /// NO_RESULT_TABLE is a value for setResultTableMode, and the RUN_MODE_* constants are
        /// values for setRunMode. NO_RESULT_TABLE and RUN_MODE_SYNCH_COMPLETE are both 0, so
        /// passing a constant to the wrong setter still compiles and sends a valid-looking int.
        /// </summary>
        public const int NO_RESULT_TABLE = 0;
        public const int RUN_MODE_SYNCH_COMPLETE = 0;
        public const int RUN_MODE_ASYNCH_COMPLETE = 1;
        public virtual global::evtarix.util.ConnectionHandler getConnectionHandler()
        {
            return this.CallMethod<global::evtarix.util.ConnectionHandler>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual global::java.lang.Exception getException()
        {
            return this.CallMethod<global::java.lang.Exception>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        /// <summary>
        /// Sends the ID array, the coloring and alignment options, and two java.util.List wrappers,
        /// in that order. The data field names and values travel as two separate lists rather than
        /// as one map.
        /// </summary>
        public virtual global::evtarix.struc.Molecule[] getHitsAsMolecules(int[] idList, global::evtarix.util.HitColoringAndAlignmentOptions options, global::java.util.List<global::java.lang.String> dataFieldNames, global::java.util.List<global::java.lang.Object> dataFieldValues)
        {
            return this.CallMethod<global::evtarix.struc.Molecule[]>(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { idList, options, dataFieldNames, dataFieldValues });
        }
        public virtual string getProgressMessage()
        {
            return this.CallMethod<string>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual int getResultCount()
        {
            return this.CallMethod<int>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual string getQueryStructure()
        {
            return this.CallMethod<string>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual int[] getResults()
        {
            return this.CallMethod<int[]>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual bool isRunning()
        {
            return this.CallMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        /// <summary>
        /// run returns void, so its outcome is visible only through the getters above, for example
        /// getResults, getResultCount and getException.
        /// </summary>
        public virtual void run()
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual void setConnectionHandler(global::evtarix.util.ConnectionHandler connectionHandler)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { connectionHandler });
        }
        /// <summary>
        /// This overload and the Molecule one share a name. Because GetCurrentMethod returns the
        /// specific overload, the two stay distinguishable by parameter type when forwarded.
        /// </summary>
        public virtual void setQueryStructure(string queryStructure)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { queryStructure });
        }
        public virtual void setQueryStructure(global::evtarix.struc.Molecule queryMol)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { queryMol });
        }
        public virtual void setResultTableMode(int resultTableMode)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { resultTableMode });
        }
        public virtual void setRunning(bool run)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { run });
        }
        public virtual void setRunMode(int runMode)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { runMode });
        }
        public virtual void setSearchOptions(global::evtarix.sss.search.JChemSearchOptions options)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { options });
        }
        public virtual void setStructureTable(string structureTable)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { structureTable });
        }
        public virtual void setTargetCollection(global::evtarix.jchem.@base.storage.search.CurrentTargetCollection targetCollection)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { targetCollection });
        }
    }
}
