/*
 * Adds to the StandardizedMolSearch base the calls that return a Decomposition, a ligand count and
 * tables of molecules, plus setters for alignment and attachment type. Scalar calls use the
 * generic JNI helpers. The three methods that return a Molecule array do the JNI work by hand:
 * they look up the method id, marshal the arguments, make the call and wrap each returned Java
 * element in a new Molecule.
 */
using System;
using System.Reflection;
using java.JNI;
using java.lang;

namespace evtarix.sss.search
{
	public class RGroupDecomposition : StandardizedMolSearch
	{
		public RGroupDecomposition() : base(MethodBase.GetCurrentMethod())
		{
		}

		protected internal RGroupDecomposition(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		public virtual Decomposition findFirstDecomposition()
		{
			return base.CallMethod<Decomposition>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual evtarix.struc.Molecule[][] findLigandTable(int headerType, int addCols)
		{
			// The two-dimensional result relies on the generic CallMethod conversion, unlike the
			// row and header methods below, which unpack their arrays by hand.
			string methodName = "findLigandTable";
			string methodSignature = "(II)[[Levtarix/struc/Molecule;";
			return base.JNI.CallMethod<evtarix.struc.Molecule[][]>(base.JavaClass, base.JavaObject, methodName, methodSignature, new object[]
			{
				headerType,
				addCols
			});
		}

		public virtual evtarix.struc.Molecule[] findLigandTableRow(int addCols)
		{
			string methodName = "findLigandTableRow";
			string methodSignature = "(I)[Levtarix/struc/Molecule;";
			// The method id is looked up on every call; nothing here caches it.
			JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, methodSignature);
			// Holds one reference slot per argument and is filled by ParseParameters through ref;
			// the header overloads use two and three slots.
			JNIObjRef[] paramRefs = new JNIObjRef[1];
			JNIObjRef result = base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, base.JNI.ParseParameters(methodSignature, ref paramRefs, new object[]
			{
				addCols
			}));
			// A Java null arrives either as no reference or as a reference holding a zero pointer;
			// both cases return a .NET null rather than an empty array.
			if (result == null || result.getUnsafe() == System.IntPtr.Zero)
			{
				return null;
			}
			// For a three-element Java array the loop runs for i = 0, 1 and 2 and returns three
			// Molecule wrappers; an empty Java array yields an empty array, not null.
			JNIObjRef[] objectArray = base.JNIEnv.GetObjectArray(result);
			evtarix.struc.Molecule[] array = new evtarix.struc.Molecule[objectArray.Length];
			for (int i = 0; i < objectArray.Length; i++)
			{
				array[i] = new evtarix.struc.Molecule(objectArray[i]);
			}
			return array;
		}

		public virtual evtarix.struc.Molecule[] getLigandTableHeader(int headerType, int addCols)
		{
			string methodName = "getLigandTableHeader";
			string methodSignature = "(II)[Levtarix/struc/Molecule;";
			JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, methodSignature);
			JNIObjRef[] paramRefs = new JNIObjRef[2];
			JNIObjRef result = base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, base.JNI.ParseParameters(methodSignature, ref paramRefs, new object[]
			{
				headerType,
				addCols
			}));
			if (result == null || result.getUnsafe() == System.IntPtr.Zero)
			{
				return null;
			}
			JNIObjRef[] objectArray = base.JNIEnv.GetObjectArray(result);
			evtarix.struc.Molecule[] array = new evtarix.struc.Molecule[objectArray.Length];
			for (int i = 0; i < objectArray.Length; i++)
			{
				array[i] = new evtarix.struc.Molecule(objectArray[i]);
			}
			return array;
		}

		/// <summary>
		/// Follows the same flow as the two-argument overload, with a Java String added to the
		/// descriptor so that colorTag is passed through.
		/// </summary>
		public virtual evtarix.struc.Molecule[] getLigandTableHeader(int headerType, int addCols, string colorTag)
		{
			string methodName = "getLigandTableHeader";
			string methodSignature = "(IILjava/lang/String;)[Levtarix/struc/Molecule;";
			JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, methodSignature);
			JNIObjRef[] paramRefs = new JNIObjRef[3];
			JNIObjRef result = base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, base.JNI.ParseParameters(methodSignature, ref paramRefs, new object[]
			{
				headerType,
				addCols,
				colorTag
			}));
			if (result == null || result.getUnsafe() == System.IntPtr.Zero)
			{
				return null;
			}
			JNIObjRef[] objectArray = base.JNIEnv.GetObjectArray(result);
			evtarix.struc.Molecule[] array = new evtarix.struc.Molecule[objectArray.Length];
			for (int i = 0; i < objectArray.Length; i++)
			{
				array[i] = new evtarix.struc.Molecule(objectArray[i]);
			}
			return array;
		}

		public virtual int getRLigandCount()
		{
			return base.JNI.CallMethod<int>(base.JavaClass, base.JavaObject, "getRLigandCount", "()I", new object[0]);
		}

		public virtual void setAlign(bool align)
		{
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAlign", "(Z)V", new object[]
			{
				align
			});
		}

		public virtual void setAttachmentType(int type)
		{
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAttachmentType", "(I)V", new object[]
			{
				type
			});
		}

		/// <summary>
		/// COL_MOLECULE shares the value 1 with HEADER_RGROUP, so passing a constant from the wrong
		/// group to an int parameter compiles and cannot be told apart by its value.
		/// </summary>
		public const int COL_MOLECULE = 1;

		public const int COL_SCAFFOLD = 2;

		public const int HEADER_NONE = 0;

		public const int HEADER_RGROUP = 1;
	}
}
