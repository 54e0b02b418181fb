/*
 * Wraps a Java object whose public constructor creates it from the class path string given to the
 * base constructor. That string matches the ClassName constant, so the two must be changed
 * together.
 */
using System;
using evtarix.formats.documents.jchemoffice;
using evtarix.util;
using java.lang;

namespace evtarix.formats.documents.jchemoffice {
    public class BatchProcessingException : java.lang.Object {
        
        internal new const string ClassName = "evtarix/formats/documents/jchemoffice/BatchProcessingException";
           
        public BatchProcessingException() : base("evtarix/formats/documents/jchemoffice/BatchProcessingException") {
        }      

        protected internal BatchProcessingException(java.JNI.JNIObjRef javaObject) : base(javaObject) {
        }
    }
}
