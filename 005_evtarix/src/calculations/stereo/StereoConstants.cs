/*
 * Integer codes for stereo descriptors, used as bit flags together with matching masks. Several
 * values repeat across groups: TRANS and ATOMSTEREO_EITHER are both 64, and CIS and CHIRALITY_P
 * are both 128. A value therefore only has meaning together with the field or mask it is read
 * with.
 */
namespace evtarix.calculations.stereo {
    public class StereoConstants {
        public const int PARITY_NONE = 0;
        public const int PARITY_TETRAHEDRAL = 1;
        public const int PARITY_ALLENE = 2;
        public const int PARITY_ODD = 1;
        public const int PARITY_EVEN = 2;
        public const int PARITY_UNSPEC = 4;
        public const int PARITY_EITHER = 3;
        /// <summary>
        /// 7 covers the bits of PARITY_ODD (1), PARITY_EVEN (2) and PARITY_UNSPEC (4).
        /// PARITY_EITHER is 1 | 2 = 3.
        /// </summary>
        public const int PARITY_MASK = 7;
        public const int CHIRALITYSUPPORT_NONE = 0;
        public const int CHIRALITYSUPPORT_SELECTED = 1;
        public const int CHIRALITYSUPPORT_ALL = 2;
        public const int CHIRALITYSUPPORT_ALL_POSSIBLE = 3;
        public const int CHIRALITY_R = 8;
        public const int CHIRALITY_S = 16;
        public const int CHIRALITY__r = 32;
        public const int CHIRALITY__s = 64;
        public const int CHIRALITY_P = 128;
        public const int CHIRALITY_M = 256;
        public const int SYN = 512;
        public const int ANTI = 1024;
        public const int ENDO = 2048;
        public const int EXO = 4096;
        /// <summary>
        /// 24 is CHIRALITY_R | CHIRALITY_S (8 | 16). In the same way, ATOMSTEREO_MASK 96 is 32 |
        /// 64.
        /// </summary>
        public const int CHIRALITY_MASK = 24;
        public const int ATOMSTEREO_MASK = 96;
        public const int ATOMSTEREO_NONE = 0;
        public const int ATOMSTEREO_SPECIFIC = 32;
        public const int ATOMSTEREO_EITHER = 64;
        public const int TRANS = 64;
        public const int CIS = 128;
        public const int CIS_TRANS = 192;
        public const int CTUNSPEC = 256;
        /// <summary>
        /// 448 is TRANS | CIS | CTUNSPEC (64 + 128 + 256). CIS_TRANS, at 192, sets both the cis bit
        /// and the trans bit.
        /// </summary>
        public const int CTUMASK = 448;
        public const int DBS_ALL = 0;
        public const int DBS_MARKED = 1;
        public const int DBS_NONE = 2;
        public const int STGRP_NONE = 0;
        public const int STGRP_ABS = 1;
        public const int STGRP_OR = 2;
        public const int STGRP_AND = 3;
        public StereoConstants() {
        }
    }
}
