/*
 * Proxy for a Java chemical structure object built around a MoleculeGraph. Its constructors pass
 * their arguments with their own MethodBase to MObject, and isEmpty goes through the base
 * CallMethod in the same way.
 */
namespace evtarix.struc.graphics
{

	using System.Reflection;
	using Exception = java.lang.Exception;
	using NumberFormatException = java.lang.NumberFormatException;
	using String = java.lang.String;
	using StringBuilder = java.lang.StringBuilder;
	using JniList = java.util.JniList<object>;
	using Color = java.awt.Color;
	using Font = java.awt.Font;
	using FontMetrics = java.awt.FontMetrics;
	using Graphics = java.awt.Graphics;
	using Graphics2D = java.awt.Graphics2D;
	using Image = java.awt.Image;
	using Rectangle = java.awt.Rectangle;
	using Rectangle2D = java.awt.geom.Rectangle2D;

	public class MChemicalStruct : MObject
	{

		/// <summary>
		/// Copy constructor; being protected, only this class and its subclasses can call it.
		/// </summary>
		protected MChemicalStruct(MChemicalStruct mcs) : base(System.Reflection.MethodBase.GetCurrentMethod(), mcs)
		{
		}

		public MChemicalStruct(MoleculeGraph m) : base(System.Reflection.MethodBase.GetCurrentMethod(), m)
		{
		}

		protected internal MChemicalStruct(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		protected internal MChemicalStruct(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		public virtual bool isEmpty()
		{
			// The bool comes straight back from the base call; nothing is computed on the C# side.
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod());
		}
	}
}
