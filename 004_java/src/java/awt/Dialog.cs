/*
 * Wraps a Java dialog window. Its only added operation, setModal, forwards its flag with this
 * method's reflection handle to CallVoidMethod.
 */
using System.Reflection;
using java.awt.peer;
using java.awt.image;
using java.lang;
using java.io;
using java.JNI;

namespace java.awt
{
    public class Dialog : java.awt.Window
    {
        public Dialog() : base(MethodBase.GetCurrentMethod()) { }
        protected internal Dialog(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        protected internal Dialog(JNIObjRef javaObject) : base(javaObject) { }

        public virtual void setModal(bool modal)
        {
            this.CallVoidMethod(MethodBase.GetCurrentMethod(), modal);
        }
    }
}
