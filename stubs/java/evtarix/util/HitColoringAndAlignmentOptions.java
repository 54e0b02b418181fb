// Stand-in for the chemistry toolkit's class of this name (the toolkit is not to be had): only
// the members that the .NET proxies' jobs call; the colours that HitDisplayTool gives a hit
// (the stand-in's database search takes them and colours nothing).
package evtarix.util;

import java.awt.Color;

public class HitColoringAndAlignmentOptions {
    boolean coloringEnabled = true;
    Color hitColor = Color.RED;
    Color nonHitColor;

    public HitColoringAndAlignmentOptions() {
    }

    public void setColoringEnabled(boolean coloringEnabled) {
        this.coloringEnabled = coloringEnabled;
    }

    /** null: no colouring. */
    public void setHitColor(Color hitColor) {
        this.hitColor = hitColor;
    }

    /** null: no colouring. */
    public void setNonHitColor(Color nonHitColor) {
        this.nonHitColor = nonHitColor;
    }
}
