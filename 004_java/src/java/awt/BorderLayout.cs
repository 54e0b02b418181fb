/*
 * Wraps a Java border layout that implements LayoutManager. The constructors and the gap getters
 * and setters forward their reflection handle and arguments to the base wrapper.
 */
using System;
using System.Reflection;
using java.lang;
using java.JNI;

namespace java.awt
{
    public class BorderLayout : java.lang.Object ,LayoutManager
    {
        /// <summary>
        /// These are the region strings passed as constraints. Values do not always match names:
        /// LINE_END is "After", LINE_START "Before", PAGE_END "Last" and PAGE_START "First".
        /// </summary>
        public const string CENTER = "Center";
        public const string SOUTH = "South";
        public const string EAST = "East";
        public const string NORTH = "North";
        public const string WEST = "West";
        public const string LINE_END = "After";
        public const string LINE_START = "Before";
        public const string PAGE_END = "Last";
        public const string PAGE_START = "First";

        public BorderLayout() : base(MethodBase.GetCurrentMethod()) { }
        public BorderLayout(int hgap, int vgap) : base(MethodBase.GetCurrentMethod(), hgap, vgap) { }
        protected internal BorderLayout(JNIObjRef javaObject) : base(javaObject) { }
        protected internal BorderLayout(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        public virtual int getHgap()
        {
            return this.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getVgap()
        {
            return this.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// No gap value is cached here, so getHgap asks the Java object again on every call.
        /// </summary>
        public virtual void setHgap(int hgap)
        {
            this.CallVoidMethod(MethodBase.GetCurrentMethod(), hgap);
        }

        public virtual void setVgap(int vgap)
        {
            this.CallVoidMethod(MethodBase.GetCurrentMethod(), vgap);
        }
    }
}
