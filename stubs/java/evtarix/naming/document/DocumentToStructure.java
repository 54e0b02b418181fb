// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the member that the .NET proxies' jobs call. Finds the chemical names in a plain text: at each
// word, the longest run of up to MAX_WORDS words, without the conjunctions "and" and "or", that
// OPSIN converts (NameConverters) is taken as a name, and the search goes on after it.
package evtarix.naming.document;

import evtarix.formats.MolImporter;
import evtarix.naming.NameConverters;
import evtarix.naming.NameFormatException;
import evtarix.struc.Molecule;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.List;

public class DocumentToStructure {
    private static final int MAX_WORDS = 4;

    /** An importer that reads the structures named in the text, in the order of the text. */
    public static MolImporter process(String text) {
        String[] words = text.trim().split("\\s+");
        List<Molecule> found = new ArrayList<>();
        for (int start = 0; start < words.length; start++) {
            int limit = start;
            while (limit < Math.min(words.length, start + MAX_WORDS) && !words[limit].matches("(?i)and|or")) {
                limit++;
            }
            for (int end = limit; end > start; end--) {
                try {
                    found.add(NameConverters.convert(String.join(" ", Arrays.copyOfRange(words, start, end))));
                    start = end - 1;
                    break;
                } catch (NameFormatException e) {
                    // not a name: try a shorter run
                }
            }
        }
        return new MolImporter(found.iterator());
    }
}
