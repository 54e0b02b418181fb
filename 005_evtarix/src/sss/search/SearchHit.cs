/*
 * Wraps a Java hit object that can be built from a single int array and read back either as a
 * single array or as a jagged group array, each fetched from the Java peer on every call.
 */
using System;
using System.Reflection;
using java.lang;

namespace evtarix.sss.search
{
	public class SearchHit : java.lang.Object
	{
		protected SearchHit()
		{
		}

		protected internal SearchHit(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		public SearchHit(int[] singleHit) : base(MethodBase.GetCurrentMethod(), new object[]
		{
			singleHit
		})
		{
		}

		public virtual int[][] getGroupHit()
		{
			return base.CallMethod<int[][]>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual int[] getSingleHit()
		{
			return base.CallMethod<int[]>(MethodBase.GetCurrentMethod(), new object[0]);
		}
	}
}
