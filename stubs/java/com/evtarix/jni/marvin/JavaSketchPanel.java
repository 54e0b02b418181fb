// Stand-in for the class of this name in the toolkit's JNI helper jar (not to be had): a panel
// around the stand-in sketch pane; only the members that the .NET proxies' jobs read.
package com.evtarix.jni.marvin;

import evtarix.marvin.beans.MSketchPane;
import evtarix.marvin.common.UserSettings;
import java.awt.BorderLayout;
import javax.swing.JPanel;

public class JavaSketchPanel extends JPanel {
    public final MSketchPane sketchPane;

    public JavaSketchPanel() {
        this(new UserSettings());
    }

    public JavaSketchPanel(UserSettings userSettings) {
        super(new BorderLayout());
        sketchPane = new MSketchPane(userSettings);
        add(sketchPane);
    }
}
