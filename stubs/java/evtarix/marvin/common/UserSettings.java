// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): the
// editor's settings; the stand-in panels read none, so it holds nothing.
package evtarix.marvin.common;

public class UserSettings {
    public UserSettings() {
    }
}
