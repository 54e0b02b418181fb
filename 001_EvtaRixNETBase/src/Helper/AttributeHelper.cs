/*
 * Reads attributes by reflection, either from an object's runtime type or from the field behind an
 * enum value, and parses enum names case-insensitively; TryParse wraps Parse and turns any
 * exception into false.
 */
using System;
using System.Linq;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Helper
{
    public static class AttributeHelper
    {
        public static TAttribute GetCustomAttribute<TAttribute>(object input)
            where TAttribute : Attribute
        {
            // Looks at the runtime type, not TAttribute's declared type, and includes inherited
            // attributes; only the first match is used, and no match gives null.
            var member = input.CheckNull("input").GetType();
            return member.GetCustomAttributes(typeof (TAttribute), true).FirstOrDefault() as TAttribute;
        }

        public static TAttribute GetCustomEnumAttribute<TEnum, TAttribute>(this TEnum input)
            where TEnum : struct
            where TAttribute : Attribute
        {
            // ToString yields a member name only for a defined single value; an undefined value
            // such as (SomeEnum)7 gives "7", which matches no member, so default is returned.
            var member = input.CheckNull("input").GetType().GetMember(input.ToString()).FirstOrDefault();
            if (member == null)
            {
                return default(TAttribute);
            }
            return member.GetCustomAttributes(typeof (TAttribute), false).FirstOrDefault() as TAttribute;
        }

        public static TEnum Parse<TEnum>(string enumText)
            where TEnum : struct
        {
            return (TEnum) Enum.Parse(typeof (TEnum), enumText.CheckNullOrEmpty("enumText"), true);
        }

        public static bool TryParse<TEnum>(string enumText, out TEnum result)
            where TEnum : struct
        {
            result = default(TEnum);
            try
            {
                result = Parse<TEnum>(enumText);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
