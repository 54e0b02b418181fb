using System;
using System.Reflection;
using java.JNI;
using java.lang;

namespace evtarix.util
{
    /// <summary>
    /// Settings for how hits are colored and aligned in the molecule returned by HitDisplayTool.
    /// </summary>
    public class HitColoringAndAlignmentOptions : java.lang.Object
	{
		/// <summary>
		/// The only mode constant defined here. The alignment and score display setters take plain
		/// ints with no validation.
		/// </summary>
		public const int SIMILARITY = 1;
		public HitColoringAndAlignmentOptions() : base(MethodBase.GetCurrentMethod())
		{
		}

		protected internal HitColoringAndAlignmentOptions(JNIObjRef javaObject) : base(javaObject)
		{
		}
        /// <summary>
        /// The returned Java reference is wrapped in a new Color object on every call.
        /// </summary>
        public virtual java.awt.Color getHitColor()
        {
            JNIMethodIdRef methodId = JNIEnv.GetMethodId(JavaClass, @"getHitColor", "()Ljava/awt/Color;");
            return new java.awt.Color(JNIEnv.CallObjectMethod(JavaObject, methodId));
        }
		/// <summary>
		/// Returns the color in which the non-hit parts are displayed  in the resulting molecule.
		/// </summary>
		/// <returns>Color</returns>
        public virtual java.awt.Color getNonHitColor()
        {
            JNIMethodIdRef methodId = JNIEnv.GetMethodId(JavaClass, @"getNonHitColor", "()Ljava/awt/Color;");
            return new java.awt.Color(JNIEnv.CallObjectMethod(JavaObject, methodId));
        }
        public virtual int getAlignmentMode()
        {
            return JNI.CallMethod<int>(JavaClass, JavaObject, "getAlignmentMode", "()I");
        }
		/// <summary>
		/// Sets the hit alignment mode.
		/// </summary>
		/// <param name="alignmentMode">int</param>
        public virtual void setAlignmentMode(int alignmentMode)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setAlignmentMode", "(I)V", alignmentMode);
        }
		/// <summary>
		/// Enables/disables coloring.
		/// </summary>
		/// <param name="coloringEnabled">bool</param>
		public virtual void setColoringEnabled(bool coloringEnabled)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setColoringEnabled", "(Z)V", coloringEnabled);
        }
		/// <summary>
		/// Sets the color in which the hit parts are displayed in the resulting
		/// molecule. If the <code>hitColor</code> is <code>null</code>, no coloring will be performed.
		/// </summary>
		/// <param name="hitColor">Color</param>
        public virtual void setHitColor(java.awt.Color hitColor)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setHitColor", "(Ljava/awt/Color;)V", hitColor);
        }
		/// <summary>
		/// Sets the color in which the non-hit parts are displayed  in the resulting molecule. If <code>nonHitColor</code>
		/// is <code>null</code>, no coloring will be performed.
		/// </summary>
		/// <param name="nonHitColor">Color</param>
        public virtual void setNonHitColor(java.awt.Color nonHitColor)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setNonHitColor", "(Ljava/awt/Color;)V", nonHitColor);
        }
		/// <summary>
		/// Sets how the similarity values should be displayed.
		/// </summary>
		/// <param name="similarityScoreDisplay">The similarityScoreDisplay to set.</param>
        public virtual void setSimilarityScoreDisplay(int similarityScoreDisplay)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setSimilarityScoreDisplay", "(I)V", similarityScoreDisplay);
        }
    }
}
