/*
 * Holds the single window close-operation code EXIT_ON_CLOSE.
 */
using java.JNI;
using java.Helper;

namespace java.Helper
{
    public class WindowConstantsAdapter
    {
        public const int EXIT_ON_CLOSE = 3;
    }
}
