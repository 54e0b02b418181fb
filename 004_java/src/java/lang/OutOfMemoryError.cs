using System.Runtime.Serialization;
using System;

namespace java.lang
{
	/**
	* Thrown when the Java Virtual Machine cannot allocate an object because it is out of memory, and no more memory could be made available by the garbage collector.
	*/
	[Serializable]
	public class OutOfMemoryError : VirtualMachineError
	{
		/// <summary>
		/// Java's OutOfMemoryError surfaced in .NET through VirtualMachineError.
		/// </summary>
		public OutOfMemoryError() { }

		public OutOfMemoryError(string message) : base(message) { }

		protected internal OutOfMemoryError(JNI.JNIObjRef javaObject) : base(javaObject) { }

		/// <summary>
		/// Needed so the error survives .NET serialization.
		/// </summary>
		protected OutOfMemoryError(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
