// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// options of a database search; only the members the .NET proxies' database jobs call.
package evtarix.sss.search;

public class JChemSearchOptions extends SearchOptions {
    private float dissimilarityThreshold = SearchConstants.DEFAULT_DISSIMILARITY_THRESHOLD;

    public JChemSearchOptions(int searchType) {
        super(searchType);
    }

    /** A similarity search finds the rows whose dissimilarity (1 - Tanimoto) is at most this. */
    public void setDissimilarityThreshold(float dissimilarityThreshold) {
        this.dissimilarityThreshold = dissimilarityThreshold;
    }

    public float getDissimilarityThreshold() {
        return dissimilarityThreshold;
    }
}
