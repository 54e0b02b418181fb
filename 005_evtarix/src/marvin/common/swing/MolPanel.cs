using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.common.swing {
  /** A component designed to be a viewing or editing device for
   * <code>MolViewIface</code> (which makes it ideal for uses such as a chemical
   * structure flip book or simple thumbnail).
   ***/
  public class MolPanel : javax.swing.JPanel, evtarix.marvin.util.CallbackIface, java.awt.@event.ActionListener, java.util.EventListener, java.beans.PropertyChangeListener {

    /** Which type of argument: a URL */
    public const int LS_FILE = 0;
    /** Which type of argument: a string format */
    public const int LS_FMT = 1;
    /** Which type of argument: a search string */
    public const int LS_CMD = 2;
    /** Which type of argument: a molecule */
    public const int LS_MOL = 3;
    /// <summary>
    /// Follows LS_FILE to LS_MOL (0 to 3), so a new argument type needs a number not already used.
    /// </summary>
    public const int LS_MOLCOUNT = 4;

    /// <summary>
    /// Action command string; Java compares incoming action events with it, so the value must stay
    /// as it is.
    /// </summary>
    protected internal const string FILE_OPEN_ACTION = "file";
    /** Only when 2DP on */
    protected internal const string CHIRALIZE_NEW_INPUT_ACTION = "chiralizeNewInput";

    /** Default constructor */
    public MolPanel() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    /// <summary>
    /// The parent and settings are passed to the Java constructor, which picks the overload from
    /// the argument types.
    /// </summary>
    public MolPanel(java.awt.Component parent, UserSettings settings) : base(MethodBase.GetCurrentMethod(), new Object[] { parent, settings}) {
    }

    /// <summary>
    /// Lets subclasses pick a Java constructor through their own method and arguments.
    /// </summary>
    protected MolPanel(MethodBase methodBase, params object[] param) : base(methodBase, param) {
    }

    protected internal MolPanel(JNIObjRef javaObject) : base(javaObject) {
    }

    public virtual void centralizeMoleculeDisplay() {
      // Explicit name and "()V" signature; no C# state is involved.
      JNI.CallVoidMethod(JavaClass, JavaObject, "centralizeMoleculeDisplay", "()V", Array.Empty<Object>());
    }

    /** Tries to explicitly dispose this MolPanel.
     * Attempts to close the menu listeners, timer , parent window.
     * MolPanel can no longer be used!
     * @since JDK1.0
     */
    public virtual void destroy() {
      // After this returns the Java panel should not be used again, although this .NET wrapper
      // still holds its reference.
      JNI.CallVoidMethod(JavaClass, JavaObject, "destroy", "()V", Array.Empty<Object>());
    }

    /** This method is implemented to synchronize this MolPanel with the userSettings.
     * @param serSettings UserSettings
     */
    public virtual void setUserSettings(UserSettings settings) {
      // Resolved by reflection; the Java method takes a UserSettings object.
      CallVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { settings});
    }
    /** Sets the atom numberring type.
     * @param type the numbering type (0--none, 1--source order, 2--prefered)
     */
    public virtual void setAtomNumberingType(int type) {
      // Values are 0 for none, 1 for source order and 2 for preferred, as in
      // ParameterConstants.ATOM_NUMBERING_TYPE.
      JNI.CallVoidMethod(JavaClass, JavaObject, "setAtomNumberingType", "(I)V", new Object[] { type});
    }

    /** Sets atom property visibility in the molecule display. shows the inserted properties
     * in the 2D black background (aliases, atomNumberingType etc.)
     * @param v the value of atom properties visibility: 0 or 1 are the truble
     * values.
     */
    public virtual void setAtomPropertiesVisible(bool v) {
      // Sent as a Java boolean through the "(Z)V" signature.
      JNI.CallVoidMethod(JavaClass, JavaObject, "setAtomPropertiesVisible", "(Z)V", new Object[] { v});
    }
    /** enable or disable automatic reaction detection support.
     * Automatic reaction detection
     * @see UserSettings#setAutomaticReactionEnabled
     */
    public virtual void setAutomaticReactionEnabled(bool automaticReactionEnabled) {
      // The setting is made on this panel; UserSettings has its own method of the same name.
      JNI.CallVoidMethod(JavaClass, JavaObject, "setAutomaticReactionEnabled", "(Z)V", new Object[] { automaticReactionEnabled});
    }
    /** Sets the scale factor used by zoom in and zoom out methods. This method
     * doesn't set explicitely the scale of the rendering (this is done by
     * the zoom in / zoom out methods) unless it's specified in the second
     * parameter.
     * @param scale the new scale
     * @param v repaint when the flag is true.
     */
    public virtual void setScale(double scale, bool v) {
      // "(DZ)V" is the double scale followed by the repaint flag; the order must match the C#
      // parameters.
      JNI.CallVoidMethod(JavaClass, JavaObject, "setScale", "(DZ)V", new Object[] { scale, v});
    }
    
    /** Updates the MolCanvas component size preferences as well as the scroll parameters
     */
    public virtual void updateCanvas() {
      // A Java void call with no arguments.
      JNI.CallVoidMethod(JavaClass, JavaObject, "updateCanvas", "()V", Array.Empty<Object>());
    }
    /** sets the current AromatizeMethod
     * Warning! This method will not change the method attributes at molecules that are loaded
     * into MarvinView after using this method.
     * @since 6.5
     **/
    public virtual void setAromatizeMethod(int method) {
      // Only affects molecules loaded afterwards, as the warning above says.
      CallVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { method});
    }
    
    /// <summary>
    /// Implements CallbackIface by forwarding to the Java panel.
    /// </summary>
    public virtual object callback(string str, object obj) {
      return CallMethod<object>(MethodBase.GetCurrentMethod(), new Object[] { str, obj});
    }
    public virtual void actionPerformed(java.awt.@event.ActionEvent e) {
      // The Swing event is handled by Java; this wrapper only forwards it.
      CallVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { e});
    }
    public virtual void propertyChange(java.beans.PropertyChangeEvent evt) {
      // Forwards the property change event to the Java listener.
      CallVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { evt});
    }

	  
}}
