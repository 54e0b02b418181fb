/*
 * A Reader proxy whose read(char[], int, int) and close overrides throw NotSupportedException. Its
 * other constructors pass metadata, arguments or an existing reference to Reader.
 */
using System;
using System.Reflection;

using java.JNI;
using java.lang;

namespace java.io
{
    public class JniReader : Reader
	{
        #region Constructor

        public JniReader()
        {
        }

        protected JniReader(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
		{
		}

		protected JniReader(JNIObjRef javaObject)			
            : base(javaObject)
        {
        }
        #endregion

		public override int read(char[] cbuf, int off, int len)
		{
			throw new NotSupportedException();
		}

		public override void close()
		{
			throw new NotSupportedException();
		}
    }
}
