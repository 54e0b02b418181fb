/*
 * Wraps a Java request object holding one image as a Base64 string. The setter and getter forward
 * directly to the Java methods of the same names.
 */
using System;
using java.JNI;
using System.Reflection;

namespace com.evtarix.marvin.service.imageconverter
{
    public class ImageConverterRequest : java.lang.Object
    {
        public ImageConverterRequest() : base(MethodBase.GetCurrentMethod()) { }

        protected internal ImageConverterRequest(JNIObjRef objRef) : base(objRef) { }

        public void setImageBase64(java.lang.String imageBase64)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), imageBase64);
        }

        public java.lang.String getImageBase64()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }
    }
}
