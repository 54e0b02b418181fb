/*
 * Holds integer codes for result-set scroll type and concurrency, with no behaviour of its own.
 */
using java.JNI;

using java.sql;

namespace java.Helper
{
    public class ResultSetAdapter
    {
        public const int TYPE_SCROLL_INSENSITIVE = 1004;
        public const int TYPE_SCROLL_SENSITIVE = 1005;
        public const int CONCUR_READ_ONLY = 1007;
    }
}
