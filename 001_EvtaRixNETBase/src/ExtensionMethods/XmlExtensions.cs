/*
 * Reads typed values from the child elements or attributes of an XML node, and falls back to a
 * default when the lookup finds nothing. Each element reader looks up the first child element with
 * the given name through the node indexer and parses its InnerText, while the attribute readers
 * look in node.Attributes instead. Most parsing errors propagate. GetEnum is the exception: it
 * returns its default both for a missing element and for text that fails to parse.
 */
using System;
using System.Xml;

namespace EvtaRix.NET.Base.ExtensionMethods
{
    public static class XmlExtensions
    {
        /// <summary>
        /// bool.Parse accepts only true or false, in any letter case, and throws on other text,
        /// including empty text.
        /// </summary>
        public static bool GetBoolean(this XmlNode node, string name) { var element = node[name]; if (element == null) { return false; } else { return bool.Parse(element.InnerText); } }
        public static double GetDouble(this XmlNode node, string name, IFormatProvider numberFormat) { var element = node[name]; if (element == null) { return 0; } else { return double.Parse(element.InnerText, numberFormat); } }
        /// <summary>
        /// The catch covers both the lookup and Enum.Parse, so invalid or differently cased enum
        /// text returns defaultValue instead of throwing.
        /// </summary>
        public static T GetEnum<T>(this XmlNode node, string name, T defaultValue) { try { var element = node[name]; if (element == null) { return defaultValue; } else { var enumValue = (T)Enum.Parse(typeof(T), element.InnerText); return (enumValue); } } catch (Exception) { return defaultValue; } }
        public static T GetNullableEnum<T>(this XmlNode node, string name) { var element = node[name]; if (element == null) { return default(T); } else { return (T)Enum.Parse(typeof(T), element.InnerText); } }
        /// <summary>
        /// Empty text also gives null. int.Parse here and float.Parse below use the current
        /// culture, unlike GetDouble, which takes its format provider.
        /// </summary>
        public static int? GetNullableInt32(this XmlNode node, string name) { var element = node[name]; if (element == null) { return null; } if (string.IsNullOrEmpty(element.InnerText)) { return null; } return int.Parse(element.InnerText); }
        public static float? GetNullableSingle(this XmlNode node, string name) { var element = node[name]; if (element == null) { return null; } if (string.IsNullOrEmpty(element.InnerText)) { return null; } return float.Parse(element.InnerText); }
        public static String GetString(this XmlNode node, string name) { var element = node[name]; if (element == null) { return null; } else { return element.InnerText; } }
        public static String GetStringOrDefaultIfEmpty(this XmlNode node, string name, string defaultString) { var element = node[name]; if (element == null) { return defaultString; } if (string.IsNullOrEmpty(element.InnerText)) { return defaultString; } return element.InnerText; }

        public static bool GetBooleanAttribute(this XmlNode node, string name) { var attribute = node.Attributes[name]; if (attribute == null) { return false; } else { return bool.Parse(attribute.InnerText); } }
        public static float? GetNullableSingleAttribute(this XmlNode node, string name) { var attribute = node.Attributes[name]; if (attribute == null) { return null; } if (string.IsNullOrEmpty(attribute.InnerText)) { return null; } return float.Parse(attribute.InnerText); }
        public static String GetStringAttribute(this XmlNode node, string name) { var attribute = node.Attributes[name]; if (attribute == null) { return null; } else { return attribute.InnerText; } }
    }
}
