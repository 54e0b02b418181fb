/*
 * Holds integer codes for chirality support, 0 through 3, plus DBS_MARKED, with no behaviour.
 */
using java.Helper;

namespace java.Helper
{
    public class StereoConstantsAdapter
    {

        public const int CHIRALITYSUPPORT_ALL =            2;
        public const int CHIRALITYSUPPORT_ALL_POSSIBLE =   3;
        public const int CHIRALITYSUPPORT_NONE =           0;
        public const int CHIRALITYSUPPORT_SELECTED =       1;
        public const int DBS_MARKED =                      1;

    }
}
