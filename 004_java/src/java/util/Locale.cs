using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace java.util {

    /// <summary>
    /// A Locale object represents a specific geographical, political, or cultural region. 
    /// An operation that requires a Locale to perform its task is called Locale-sensitive and uses the Locale to tailor information for the user.
    /// </summary>
    public class Locale : java.lang.Object, java.io.Serializable, java.lang.Cloneable {

        #region Enumerations
        /// <summary>
        /// new hides a member with the same name that is inherited from the base class.
        /// </summary>
        public new class Category : java.lang.Enum {
            #region Enumerations
            /// <summary>
            /// The order of these values has to match the Java declarations.
            /// </summary>
            [CLSCompliant(false)] public enum CategoryValues { DISPLAY, FORMAT };
            #endregion


            #region Constructors
            protected internal Category() : base() { }

            protected internal Category(JNIObjRef javaObject) : base(javaObject) { }
            #endregion


            #region Static Properties

            /// <summary>
            /// Returns the DISPLAY category.
            /// </summary>
            public static Category DISPLAY {
                // The property name selects which Java enum constant is returned.
                get { return GetEnumValue<Category, CategoryValues>(MethodBase.GetCurrentMethod()); }
            }

            /// <summary>
            /// Returns the FORMAT category.
            /// </summary>
            public static Category FORMAT {
                // The property name FORMAT is mapped to the Java constant.
                get { return GetEnumValue<Category, CategoryValues >(MethodBase.GetCurrentMethod()); }
            }
            #endregion
        }
        #endregion


        #region Constants

        /// <summary>
        /// The key for the private use subtag extension '-x-'.
        /// </summary>
        public const char PRIVATE_USE_EXTENSION = 'x';

        /// <summary>
        /// The key for Unicode locale extension '-u-'.
        /// </summary>
        public const char UNICODE_LOCALE_EXTENSION = 'u';
        #endregion


        #region Constructors
        /// <summary>
        /// Subclasses attach the Java object themselves.
        /// </summary>
        protected internal Locale() : base() { }

        /// <summary>
        /// Wraps an existing Java Locale.
        /// </summary>
        protected internal Locale(JNIObjRef javaObject) : base(javaObject) { }
        protected internal Locale(MethodBase methodBase, params object[] param) : base(methodBase, param) { }


        /// <summary>
        /// Constructs a locale from a language code.
        /// </summary>
        /// <param name="language">language code as defined in ISO 639</param>
        public Locale(string language) : base(MethodBase.GetCurrentMethod(), language) { }

        /// <summary>
        /// Constructs a locale form a language and a country code.
        /// </summary>
        /// <param name="language">language code as defined in ISO 639</param>
        /// <param name="country">country code ia defined in ISO 3166</param>
        public Locale(string language, string country) : base(MethodBase.GetCurrentMethod(), language, country) { }

        /// <summary>
        /// Constructs a locale from a language, a country and a variant code.
        /// </summary>
        /// <param name="language">language code as defined in ISO 639</param>
        /// <param name="country">country code ia defined in ISO 3166</param>
        /// <param name="variant">arbitrary value used to indicate a variation of a locale</param>
        public Locale(string language, string country, string variant) : base(MethodBase.GetCurrentMethod(), language, country, variant) { }

        /// <summary>
        /// Serialization constructor; it creates no Java object.
        /// </summary>
        protected Locale(SerializationInfo info, StreamingContext context) { }
        #endregion


        #region Fields
        /// <summary>
        /// These fields are not assigned in this class, so they hold null unless set elsewhere.
        /// </summary>
        public static readonly Locale ENGLISH, ROOT, CANADA, US, UK, TAIWAN, PRC, CHINA, KOREA, JAPAN, CANADA_FRENCH, GERMANY, FRANCE;
        public static readonly Locale TRADITIONAL_CHINESE, SIMPLIFIED_CHINESE, CHINESE, KOREAN, JAPANESE, ITALIAN, GERMAN, FRENCH, ITALY;
        #endregion


        #region Static methods

        /// <summary>
        /// Returns a locale for the specified IETF BCP 47 language tag string.
        /// </summary>
        /// <param name="languageTag">the language tag</param>
        /// <returns>the locale that best represents the language tag</returns>
        public static Locale forLanguageTag(string languageTag) {
            // Java parses the tag, for example "en-US".
            return JavaNativeInterface.CallStaticMethod<Locale>(MethodBase.GetCurrentMethod(), languageTag);
        }

        /// <summary>
        /// Sets the default locale for the specified Category for this instance of the Java Virtual Machine.
        /// </summary>
        /// <param name="category">the specified category to set the default locale</param>
        /// <param name="newLocale">the new default locale</param>
        public static void setDefault(Category category, Locale newLocale) {
            // Changes the default for the whole JVM, not just for the calling thread.
            JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), category, newLocale);
        }

        /// <summary>
        /// Sets the default locale for this instance of the Java Virtual Machine.
        /// </summary>
        /// <param name="newLocale">the new default locale</param>
        public static void setDefault(Locale newLocale) {
            // Sets the default locale for every category at once.
            JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), newLocale);
        }
        #endregion
    }
}
