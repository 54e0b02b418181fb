// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): how hits
// are coloured and aligned; the stand-in's database search takes it and colours nothing.
package evtarix.util;

public class HitColoringAndAlignmentOptions {
}
