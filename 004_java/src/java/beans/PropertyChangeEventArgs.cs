/*
 * Carries the four values of a property-change notification as settable auto-properties that stay
 * null until a caller fills them.
 */
using java.JNI;
using java.beans;

namespace java.beans
{
    public class PropertyChangeEventArgs
    {
        public virtual object PropagationId
        {
            get;
            set;
        }

        public virtual string PropertyName
        {
            get;
            set;
        }

        public virtual object NewValue
        {
            get;
            set;
        }

        public virtual object OldValue
        {
            get;
            set;
        }
    }
}
