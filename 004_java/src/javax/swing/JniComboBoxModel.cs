/*
 * Implements ComboBoxModel by forwarding to a Java object: the selection getter and setter each
 * hand their own MethodBase to CallMethod or CallVoidMethod. The constructors also pass
 * typeof(ComboBoxModel), the same type GetBaseType returns.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using java.awt;
using java.lang;

namespace javax.swing
{
    public class JniComboBoxModel : java.lang.Object, ComboBoxModel
    {
        /// <summary>
        /// Protected, so instances come only from subclasses or from the internal constructors.
        /// </summary>
        protected JniComboBoxModel()
            : base(MethodBase.GetCurrentMethod(), typeof(ComboBoxModel))
        {
        }
        protected internal JniComboBoxModel(java.JNI.JNIObjRef javaObject) : base(MethodBase.GetCurrentMethod(), typeof(ComboBoxModel), javaObject)
        {
        }
        protected internal JniComboBoxModel(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        protected override Type GetBaseType()
        {
           return typeof(ComboBoxModel);
        }

        public virtual object getSelectedItem()
        {
            return CallMethod<object>(MethodBase.GetCurrentMethod());
        }

        public virtual void setSelectedItem(object anItem)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), anItem);
        }
    }
}
