/*
 * Wraps Java component orientations and exposes only RIGHT_TO_LEFT.
 */
using System;
using System.Reflection;
using java.lang;
using java.JNI;

namespace java.awt
{
    public class ComponentOrientation : java.lang.Object
    {
        protected ComponentOrientation() { }
        protected internal ComponentOrientation(JNIObjRef javaObject) : base(javaObject) { }
        protected internal ComponentOrientation(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        public static ComponentOrientation RIGHT_TO_LEFT
        {
            get
            {
                // Looks up the static field by name and JNI type descriptor on every read, with no
                // caching, so repeated reads repeat the lookup.
                return (ComponentOrientation)JavaNativeInterface.GetStaticField<ComponentOrientation>(typeof(ComponentOrientation), "RIGHT_TO_LEFT", "Ljava/awt/ComponentOrientation;");
            }
        }
    }
}
