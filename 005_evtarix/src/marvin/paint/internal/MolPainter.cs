/*
 * Wraps a Java molecule painter built from a shared MolPainterCommon. It can measure a molecule
 * graph's bounds, set bounds from a document, turn centring on or off and set a scale. Each call
 * names its Java method and JNI descriptor explicitly.
 */
using java.lang;
using java.awt.geom;
using java.JNI;
using System.Runtime.Serialization;

namespace evtarix.marvin.paint.@internal
{
    public class MolPainter : Object
    {
        public MolPainter(MolPainterCommon common) : base(System.Reflection.MethodBase.GetCurrentMethod(), common)
        {
        }

        protected internal MolPainter(JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// The serialization constructor has an empty body, so it binds no Java object and ignores
        /// info and context.
        /// </summary>
        protected MolPainter(SerializationInfo info, StreamingContext context)
        {
        }

        public virtual Rectangle2D getBoundsFor(evtarix.struc.MoleculeGraph mol)
        {
            // The descriptor takes a MoleculeGraph and returns java.awt.geom.Rectangle2D, which
            // the bridge maps to the Rectangle2D wrapper.
            return JNI.CallMethod<Rectangle2D>(JavaClass, JavaObject, "getBoundsFor", "(Levtarix/struc/MoleculeGraph;)Ljava/awt/geom/Rectangle2D;", mol);
        }

        public virtual void setCentralized(bool v)
        {
            // The descriptor (Z)V takes one boolean; setScale uses (D)V for one double.
            JNI.CallVoidMethod(JavaClass, JavaObject, "setCentralized", "(Z)V", v);
        }

        public virtual void setBoundsFor(evtarix.struc.MDocument doc)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setBoundsFor", "(Levtarix/struc/MDocument;)V", doc);
        }

        public virtual void setScale(double z)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setScale", "(D)V", z);
        }
    }
}
