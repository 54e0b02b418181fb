using java.JNI;
using org.xml.sax;
using org.xml.sax.helpers;

namespace evtarix.naming.document.annotate
{
    using System.Reflection;

    /// <summary>
    /// <para>== BINDINGS CLASS ==</para>
    /// <para>Original Java class path: evtarix.naming.document.annotate.XmlToHtmlConverter</para>
    /// </summary>
    public class XmlToHtmlConverter : DefaultHandler
    {
        /// <summary>
        /// <para>== BINDINGS CONSTRUCTOR ==</para>
        /// <para>Constructor signature: ()V</para>
        /// </summary>
        public XmlToHtmlConverter()
            : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        /// <summary>
        /// Wraps an existing Java reference.
        /// </summary>
        protected internal XmlToHtmlConverter(JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: characters([CII)V</para>
        /// </summary>
        public virtual void characters(char[] characters, int start, int length)
        {
            // The array, start and length go to Java together; this wrapper checks no bounds.
            CallVoidMethod(MethodBase.GetCurrentMethod(), characters, start, length);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: endElement(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V</para>
        /// </summary>
        public virtual void endElement(string uri, string localName, string qName)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), uri, localName, qName);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: preprocess(Ljava/io/InputStream;)Ljava/io/InputStream;</para>
        /// </summary>
        public virtual java.io.InputStream preprocess(java.io.InputStream @in)
        {
            // Returns whichever stream Java produces from the input.
            return CallMethod<java.io.InputStream>(System.Reflection.MethodBase.GetCurrentMethod(), @in);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: startElement(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/xml/sax/Attributes;)V</para>
        /// </summary>
        public virtual void startElement(string uri, string localName, string qName, org.xml.sax.Attributes attributes)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), uri, localName, qName, attributes);
        }

        /// <summary>
        /// Protected hook forwarded to Java with the element name.
        /// </summary>
        protected internal virtual bool isSafeHTMLElement(string localName)
        {
            return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), localName);
        }

        /// <summary>
        /// Forwards the content string to Java.
        /// </summary>
        protected internal virtual void write(string content)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), content);
        }
    }
}
