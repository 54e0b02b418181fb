using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.io.formats.smiles {
  /** Helper class to convert special Atom queries to SSS queries.
 * Attribute for query "L"
 * (no need for attribute for query "A" or "Q" because the query string is not specific
 **/
  public class SmartsAtomQuerifier : java.lang.Object {
    
    /// <summary>
    /// Java class path used by the static call and by the protected constructor.
    /// </summary>
    internal new const string ClassName = "evtarix/marvin/io/formats/smiles/SmartsAtomQuerifier";

    
    protected internal SmartsAtomQuerifier() {
      // Only the class is bound here; no Java object is created, because the one public method is
      // static.
      InitializeJavaClass(ClassName);
    }

    protected internal SmartsAtomQuerifier(JNIObjRef javaObject) : base(javaObject) {
    }

    /** parses and sets the textual atom query. Handles
     * queries beginning with A,Q,X and followed by a comma separated
     * list of element symbols (e.g A,C,O). Additionally a string
     * starting with an "L" and follwed with an alias (given in MarvinView)
     * is valid as well.
     * @param atom the valid MolAtom object. If this is not a MolAtom the
     * method doesn't work.
     */
    public static void setQuerystr(evtarix.struc.MolAtom atom, java.lang.String s) {
    // A static Java call, so no instance is needed; the atom and the string go to Java unchanged.
    JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { atom, s});
    
  }
  }
}
