using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.common {
  /**
   * The default user setting is read from the marvin.config file (users can't modify this file). After that users can save their modified user settings
   * in their home directory (in `.marvin/marvin_&lt;username&gt;.config`.
   * Reinitializes the user's specific setting from the default settings, that default user settings over the previously defined user setting -
   * not existing parameters have default value of the default or previously defined user settings.
   **/
  public class UserSettings : java.lang.Object {

    /** the default and user settings are placed in the "user home directory/.marvin/" and
     * the file name is marvin_"system username".config. For example
     * in nt the UserSettings.Java file is in C:/Documents and Settings/your_user_name/.marvin/marvin_your_user_name.config
     * Only users can modify this file, administrators can't  modify this file.
     */
    public UserSettings() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    /// <summary>
    /// Wraps an existing Java settings object instead of creating a new one.
    /// </summary>
    protected internal UserSettings(JNIObjRef javaObject) : base(javaObject) {
    }

    /** creates user setting file that contents are stored in this inputStream. Not
     *existing parameters have default values
     * @param input the input stream from the properties will be loaded.
     */
    public UserSettings(java.io.InputStream input) : base(MethodBase.GetCurrentMethod(), new Object[] { input}) {
    }
    /**
     * create user specific settings from the default settings file (see default
     * constructor for more information)
     */
    public UserSettings(UserSettings settings) : base(MethodBase.GetCurrentMethod(), new Object[] { settings}) {
    }

    /** creates default user settings and overrides only the defined paramets
     * from "configFileName"
     */
    public UserSettings(string configFileName) : base(MethodBase.GetCurrentMethod(), new Object[] { configFileName}) {
    }

    /** gets the default frame (window) size of MarvinSketch.
     *@return the size
     */
    public virtual java.awt.Dimension getLastSketchFrameSize() {
      // The method ID is looked up on every call, not cached.
      var methodId = JNIEnv.GetMethodId(JavaClass, "getLastSketchFrameSize", "()Ljava/awt/Dimension;");
      return new java.awt.Dimension(JNIEnv.CallObjectMethod(JavaObject, methodId, Array.Empty<JValue>()));
    }

    /** Gets all of the parameters and their values as a Map. The key and the value
     * are the same as a property, but the given Map does not contain the
     * global parameters
     * (eg. internal.superatom, or atomColor_*)
     * @return a Map containing the key-value pairs of all parameters
     */
    public virtual java.util.Map<string,string> getPropertyMap() {
      // The result is read through JniMap, the map wrapper, and handed back under the Map
      // interface.
      return CallMethod<java.util.JniMap<string,string>>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }

    /** The "MRV save preferences" are set by calling this method true. It
     * specifies GUI information read from and written to MRV files.
     * Currently it specifies only the gui.smiles.coordmode parameter
     * (to be extended)
     * @see #setSaveGUIPropertiesInMRV(boolean)
     */
    public virtual bool getSaveGUIPropertiesInMRV() {
      // Calls Java by explicit name and "()Z" signature, so a rename on either side has to update
      // this string.
      return JNI.CallMethod<bool>(JavaClass, JavaObject, "getSaveGUIPropertiesInMRV", "()Z", Array.Empty<Object>());
    }

    /** Verbose description: saves the user settings into the "userhome/.marvin/marvin_"system username".config" file
     * in userhome/.marvin/" and the file name is marvin_"system username".config
     * Only users can modify this file, administrators can't  modify this file.
     */
    public virtual void save(string comment) {
      // The comment string is passed straight to Java's save, which writes the user settings file.
      JNI.CallVoidMethod(JavaClass, JavaObject, "save", "(Ljava/lang/String;)V", new Object[] { comment});
    }

    /** enable or disable automatic reaction detection support.
     * This will be in effect for ReactionAction-s, until the next call to this method.*/
    public virtual void setAutomaticReactionEnabled(bool enable) {
      // "(Z)V" must match a Java boolean parameter; a C# bool maps to it.
      JNI.CallVoidMethod(JavaClass, JavaObject, "setAutomaticReactionEnabled", "(Z)V", new Object[] { enable});
    }

    /** query whether automatic reaction detection is currently requested by the user.*/
    public virtual bool isAutomaticReactionEnabled() {
      // Resolved through reflection on this method rather than an explicit signature.
      return CallMethod<bool>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }

    /** The "MRV save preferences" can be set here. It specifies GUI information
     * read from and written to Marvin Format MRV files.
     * Currently it specifies only the gui.smiles.coordmode parameter
     * (to be extended)
     * @param flag "MRV save preferences" true/false
     */
    public virtual void setSaveGUIPropertiesInMRV(bool flag) {
      // Pairs with getSaveGUIPropertiesInMRV, which reads back the flag set here.
      JNI.CallVoidMethod(JavaClass, JavaObject, "setSaveGUIPropertiesInMRV", "(Z)V", new Object[] { flag});
    }

    /** These parameters temporarily set/override previous value of a parameter set
     * in a config file. Using this method is preferred to setting these values
     * to a UserSettings member manually
     * Setting parameters using this method will prevent overwriting such
     * overwritten values with that were loaded from a config file.
     * Parameters set by this method will persist even if this UserSettings
     * object is used to to load more config files.
     * Note: Setting properties with keys prefixed with "parameter" instead of
     * replacing the prefix with the object name's first letter will result in
     * not finding the property by using ParamHandler.getStrParam().
     */
    public virtual void setProperty(string key, string value) {
      // The two-argument form picks the Java overload whose signature has no persistence flag.
      JNI.CallVoidMethod(JavaClass, JavaObject, "setProperty", "(Ljava/lang/String;Ljava/lang/String;)V", new Object[] { key, value});
    }

    /** These parameters temporarily set/override previous value of a parameter set
     * in a config file. Using this method is preferred to setting these values
     * to a UserSettings member manually
     * Setting parameters using this method will prevent overwriting such
     * overwritten values with that were loaded from a config file.
     * Parameters set by this method will persist even if this UserSettings
     * object is used to to load more config files.
     * Note: Setting properties with keys prefixed with "parameter" instead of
     * replacing the prefix with the object name's first letter will result in
     * not finding the property by using ParamHandler.getStrParam().
     */
    public virtual void setProperty(string key, string value, bool isPersistent) {
      // The trailing "Z" in the signature selects the Java overload that takes the persistence
      // flag.
      JNI.CallVoidMethod(JavaClass, JavaObject, "setProperty", "(Ljava/lang/String;Ljava/lang/String;Z)V", new Object[] { key, value, isPersistent});
    }
    /** gets the default Aromatize Method
     **/
    public virtual int getAromatizeMethod() {
      // The integer is an aromatization method code whose meaning is defined on the Java side.
      return CallMethod<int>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }
    /** sets the default Aromatize Method
     **/
    public virtual void setAromatizeMethod(int method) {
      // Sets the same value that getAromatizeMethod reads.
      CallVoidMethod(MethodBase.GetCurrentMethod(), new Object[] { method});
    }
}}
