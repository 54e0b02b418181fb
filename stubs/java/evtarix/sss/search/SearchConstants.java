// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// search types and the default similarity threshold that the stand-in's searches use.
package evtarix.sss.search;

public class SearchConstants {
    public static final int SUBSTRUCTURE = 2;
    public static final int SIMILARITY = 3;
    public static final int FULL = 4;
    public static final int DUPLICATE = 5;
    public static final float DEFAULT_DISSIMILARITY_THRESHOLD = 0.3f;
}
