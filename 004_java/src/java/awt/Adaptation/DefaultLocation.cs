/*
 * Supplies a location strategy for a Windows Forms control and its Java component, with the actual
 * lookup done across the Java bridge by the inherited object plumbing.
 */
namespace java.awt.Adaptation
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using java.JNI;
    
    public class DefaultLocation : java.lang.Object, ILocationStrategy
    {
        /// <summary>
        /// Constructor for DefaultLocation
        /// </summary>
        public DefaultLocation() : 
                base()
        {
        }
        
        /// <summary>
        /// JNI constructor for DefaultLocation
        /// </summary>
        protected internal DefaultLocation(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for DefaultLocation
        /// </summary>
        protected internal DefaultLocation(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
        
        public virtual System.Drawing.Point GetLocation(System.Windows.Forms.Control control, java.awt.Component target)
        {
            // GetCurrentMethod identifies this wrapper to CallMethod, which receives control and
            // target and returns the result as a System.Drawing.Point.
            return this.CallMethod<System.Drawing.Point>(MethodInfo.GetCurrentMethod(), control, target);
        }
    }
}
