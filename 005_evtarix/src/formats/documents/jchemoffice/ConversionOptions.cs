/*
 * Wraps a Java options object and exposes it through IConversionOptions and IGenericOptions. Its
 * public constructor passes the same class path as ClassName, so the two must be kept identical.
 */
using System;
using evtarix.formats.documents.jchemoffice;
using evtarix.util;
using java.JNI;
using java.lang;
namespace evtarix.formats.documents.jchemoffice {
    public class ConversionOptions : java.lang.Object, IConversionOptions, IGenericOptions {
          internal new const string ClassName = "evtarix/formats/documents/jchemoffice/ConversionOptions";

        public ConversionOptions() : base("evtarix/formats/documents/jchemoffice/ConversionOptions"){ }

        protected internal ConversionOptions(JNIObjRef javaObject) : base(javaObject) {
        }
    }
}
