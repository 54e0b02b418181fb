/*
 * Bridges Java property-change notifications to .NET. When propertyChange runs, it copies the
 * event's new value, old value, propagation id and property name into a PropertyChangeEventArgs.
 * It then hands those arguments to the IPropertyChangeEventListener stored in MarvinEditorControl.
 */
using System;
using System.Reflection;

using java.util;
using java.Helper;
using java.JNI;

namespace java.beans
{

    [EvtaRix.NET.Base.JNI.CustomJniImplementation(InterfaceName = "java.beans.PropertyChangeListener")]
    public class MarvinPropertyChangeListener : java.lang.Object ,PropertyChangeListener
    {
        IPropertyChangeEventListener _owner;
        
        public MarvinPropertyChangeListener() : base() { }
        protected internal MarvinPropertyChangeListener(JNIObjRef javaObject) : base(javaObject) {}
        protected internal MarvinPropertyChangeListener(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        /// <summary>
        /// Uses slashes where the attribute above uses dots for the same interface name.
        /// </summary>
        public override string GetJavaClassName()
        {
            return "java/beans/PropertyChangeListener";
        }


        public virtual IPropertyChangeEventListener MarvinEditorControl
        {
            get
            {
                return _owner;
            }

            set
            {
                _owner = value;
            }
        }

        public virtual void propertyChange(PropertyChangeEvent pce)
        {
            // With no owner, the event is dropped before any of its getters run, so setting the
            // property to null stops forwarding.
            if (_owner == null)
                return;

            PropertyChangeEventArgs e = new PropertyChangeEventArgs();
            e.NewValue = pce.getNewValue();
            e.OldValue = pce.getOldValue();
            e.PropagationId = pce.getPropagationId();
            e.PropertyName = pce.getPropertyName();
            this._owner.OnPropertyChanged(e);

        }
    }
}
