using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  /** Generates IUPAC and traditional names of a given molecule
   * presented as an molecule string or a {@link evtarix.struc.MolAtom Molecule}
   * object. The plugin supports only organic type molecules (containing C, H, N, S, O, Hal),
   * organometallic and organophosphorus compounds are currently not handled.
   * @since JChem 3.0*/
  public class IUPACNamingPlugin : evtarix.marvin.plugin.CalculatorPlugin, evtarix.license.Licensable {
    
    /// <summary>
    /// Builds the Java naming plugin.
    /// </summary>
    public IUPACNamingPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    /// <summary>
    /// Wraps an existing Java reference.
    /// </summary>
    protected internal IUPACNamingPlugin(JNIObjRef javaObject) : base(javaObject) {
    }
 
 /** Returns {@code true} if the plugin is in an ok state to repeat
  *  the calculation
  *  @return boolean */
    public virtual bool canRepeat() {
      // Tells whether the plugin's current state allows another run.
      return CallMethod<bool>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }
    /** Checks the given molecule and sets the other parameters of the given
     * object to generate names. Since structures containing isotopes or
     * pseudo atoms are not supported it checks the atoms of the molecule and
     * throws an exception if these structures are detected. */
    public override void checkMolecule(evtarix.struc.Molecule mol) {
      // Overrides the base check; isotopes or pseudo atoms cause the Java side to throw.
      CallVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { mol});
    }
    /** Gets the CAS number of the molecule that is currently handled by
     * the plugin.
     * @return the CAS number stored in a molecule property
     * @since JChem 4.3 */
    public virtual string getCASNumber() {
      // Only filled in if setGenerateCASNumber(true) was set before run().
      return CallMethod<string>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }
    /** Returns the error message, which is generated during the calculation
     * @return string */
    public virtual string getErrorMessage() {
      // Read after run() returns true, which signals an error.
      return CallMethod<string>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }
    /** Gets the preferred IUPAC name generated for the given molecule.
     * <p>This name is related to new IUPAC recommendations on organic and
     * biochemical nomenclature (published by the IUPAC Division VIII. Commission
     * on the Nomenclature of Organic Chemistry).
     * @return the preferred IUPAC name stored in the molecule as a property
     * @since JChem 4.3 */
    public virtual string getPreferredIUPACName() {
      // Needs setGeneratePreferredIUPACName(true) before run().
      return CallMethod<string>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }
    /** Gets the product name of the given molecule. If the molecule is a
     * substituent ({@link #setIsSubstituent} was called), the substituent
     * prefix is returned.
     * @return the product name as a {@link java.lang.String String}
     * @since JChem 4.3 */
    public virtual string getProductName() {
      // Returns the substituent prefix instead if setIsSubstituent was called.
      return CallMethod<string>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }

    /** Gets a result (name) of the calculation. The object is specified with a type and
     * an index (number) if there are more than one structures of that type.
     * @param type {@link IUPACNamingPlugin#SUBSTITUENT_PREFIX} or
     * {@link IUPACNamingPlugin#PRODUCT_NAME} or
     * {@link IUPACNamingPlugin#FUNCTIONAL_CLASS_NAME} or
     * {@link IUPACNamingPlugin#STEREOCHEMICAL_DESCRIPTOR} or
     * {@link IUPACNamingPlugin#PART_NAME}
     * @param index
     * @return an {@link java.lang.Object Object}, the name of the given resultnumber
     * @throws java.lang.IndexOutOfBoundsException
     * @throws NamingException
     * @since JChem 4.3 */
    public virtual object getResult(object type, int index) {
      // type must be one of the result type constants; an index out of range throws
      // IndexOutOfBoundsException from Java.
      return CallMethod<object>(MethodBase.GetCurrentMethod(), new Object[] { type, index});
    }
    /** Gets a result of the calculation as a string. If the result object is
     * an atom set ({@link java.util.Set Set}) the set elements are in brackets.
     * (optional check not implemented yet: If the substituents can be
     * merged the seemingly duplicated substituent are in brackets too, for example
     * (5-ch3-name)methyl. These types of names are not to be used in new
     * nomenclature, but this is the solution if the algorithmus can not be divided).
     * @throws NamingException
     * @since JChem 4.3 */
    public virtual string getResultAsString(object type, int index, object result) {
      // Set results come back in brackets.
      return CallMethod<string>(MethodBase.GetCurrentMethod(), new Object[] { type, index, result});
    }
    /** Returns the main atom set of the molecule. The main atom set is the longest path
     * of the molecule.*/
    public virtual evtarix.struc.Molecule getResultMolecule() {
      // Calls through reflection; the result is wrapped as a Molecule.
      return CallMethod<evtarix.struc.Molecule>(MethodBase.GetCurrentMethod(), Array.Empty<Object>()); 
    }
    /** Gets the available result types.
     * @since JChem 4.3 */
    public virtual object[] getResultTypes() {
      // The elements are Java objects and can be passed back as the type argument.
      return CallMethod<object[]>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }

    /** Gets the trivial name generated for the given molecule.
     * @return the trivial name stored in the molecule as a property
     * @since JChem 4.3 */
    public virtual string getTraditionalName() {
      // Needs setGenerateTraditionalIUPACName(true) before run().
      return CallMethod<string>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }
    /** Gets the type of the result as a string. */
    public virtual string getTypeString(object type) {
      // Turns a type object from getResultTypes into readable text.
      return CallMethod<string>(MethodBase.GetCurrentMethod(), new Object[] { type});
    }
    /** Returns false, this plugin does not support multifragment molecules */
    public virtual bool handlesMultiFragmentMolecules() {
      // Returns false: multi-fragment input is not handled.
      return CallMethod<bool>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }
    /** Start the naming process. Tries to generate the given types of names.
     * This calculation must be called after {@link #setGenerateCASNumber} or
     * {@link #setGeneratePreferredIUPACName} or {@link #setGenerateTraditionalIUPACName}
     * and {@link #setInputMolecule}.
     * @return true if the calculation ended in error, false otherwise
     * @throws NamingException
     * @throws PluginException
     * @since JChem 4.3 */
    public virtual bool run() {
      // Note the reversed meaning: true means the calculation failed, so read getErrorMessage
      // then.
      return CallMethod<bool>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }
    /** Specifies if the plugin should generate the CAS number of the
     * input molecule. The CAS number is calculated from the International
     * Chemical Identifier (INCHI).
     * @since JChem 4.3 */
    public virtual void setGenerateCASNumber(bool g) {
      // Must be set before run().
      CallVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { g});
    }
    /** Specifies if the plugin should generate the preferred IUPAC name */
    public virtual void setGeneratePreferredIUPACName(bool g) {
      // Must be set before run().
      CallVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { g});
    }
    /** Specifies if the plugin should generate the traditional IUPAC name
     * for the input molecule. */
    public virtual void setGenerateTraditionalIUPACName(bool g) {
      // Must be set before run().
      CallVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { g});
    }

    /** Sets the input molecule, which has to be named later. The molecule can be
     * in molstring format or Molecule object. */
    protected virtual void setInputMolecule(evtarix.struc.Molecule mol) {
      // Protected; it must be set before run().
      CallVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { mol});
    }
    /** Sets the standardization properties for the calculation.
     * @param parameters a Properties object with key-value pairs.
     * @since JChem 5.0
     */
    public override void setParameters(java.util.Properties parameters) {
      // These are standardization settings used by standardize.
      CallVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { parameters});
    }
    /** Calls molecule {@link evtarix.standardizer.Standardizer Standardizer}
     * with the values set by {@link #setParameters(Properties)}.
     * @param mol the reference of the molecule which will be standardized
     * @throws PluginException */
    public virtual void standardize(evtarix.struc.Molecule mol) {
      // Standardizes the given molecule in place with the settings from setParameters.
      CallVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { mol});
    }
}}
