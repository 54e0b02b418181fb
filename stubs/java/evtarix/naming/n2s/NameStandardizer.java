// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the member that the .NET proxies' jobs call; cleans a chemical name as written in a text before
// it is handed on to OPSIN.
package evtarix.naming.n2s;

import java.util.regex.Matcher;
import java.util.regex.Pattern;

public final class NameStandardizer {
    private static final Pattern ENTITY = Pattern.compile("&(#x?)?(\\w+);");
    private static final Pattern SURROUNDING = Pattern.compile("^[\\s\"'`]+|[\\s\"'`,.;:!?]+$");

    private NameStandardizer() {
    }

    /**
     * The name with HTML character references decoded, its white space collapsed to single
     * spaces, the quotes and punctuation around it removed, and brackets removed that enclose
     * all of it.
     */
    public static String get(String name) {
        StringBuffer decoded = new StringBuffer();
        Matcher entity = ENTITY.matcher(name);
        while (entity.find()) {
            entity.appendReplacement(decoded, Matcher.quoteReplacement(decode(entity)));
        }
        entity.appendTail(decoded);
        String cleaned = SURROUNDING.matcher(decoded.toString().replaceAll("\\s+", " ")).replaceAll("");
        return cleaned.matches("\\(.*\\)|\\[.*\\]") ? cleaned.substring(1, cleaned.length() - 1) : cleaned;
    }

    private static String decode(Matcher entity) {
        String value = entity.group(2);
        if (entity.group(1) != null) {
            return new String(Character.toChars(Integer.parseInt(value, entity.group(1).length() == 2 ? 16 : 10)));
        }
        switch (value) {
            case "amp": return "&";
            case "lt": return "<";
            case "gt": return ">";
            case "quot": return "\"";
            case "apos": return "'";
            case "nbsp": return " ";
            default: return entity.group();
        }
    }
}
