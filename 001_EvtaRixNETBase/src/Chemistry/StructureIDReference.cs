using System;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Chemistry
{
  /// <summary>
  /// The Value of this class is either the structure ID or the Reference ($n).
  /// IsReference is true when a Reference ($n) is used, or false when just a simple structure ID is used.
  /// Instances are created through the static builder methods.
  /// </summary>
  [Serializable]
  public class StructureIDReference
  {
    private readonly bool _isReference;
    private readonly string _value = string.Empty;


    public static StructureIDReference GetStructureIDReference(string value)
    {
      // One argument means a plain structure ID, not a reference.
      return GetStructureIDReference(value, false);
    }

    public static StructureIDReference GetStructureIDReference(string value, bool isReference)
    {
      // Null or empty input returns null instead of an instance, so a missing ID stays absent.
      if (string.IsNullOrEmpty(value))
      {
        return null;
      }

      return new StructureIDReference(value, isReference);
    }

    protected StructureIDReference(string value) : this(value, false) { }
    protected StructureIDReference(string value, bool isReference)
    {
      // Derived classes can reach this constructor without the builder's empty check, so the value
      // is checked here too.
      _value = value.CheckNullOrEmpty("value", "ID or Reference value cannot be empty! If this is the case please do not specify anything.");
      _isReference = isReference;
    }

    public string Value
    {
      get { return _value; }
    }

    public bool IsReference
    {
      get { return _isReference; }
    }
  }
}
