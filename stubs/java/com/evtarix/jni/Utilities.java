// Stand-in for the helper class of the toolkit's JNI helper jar (not to be had): only the members
// that Java.JNI calls (JavaNativeInterface.redirectJVMStdErr) and 002's Utilities proxy calls.
package com.evtarix.jni;

import java.awt.Component;
import java.io.FileNotFoundException;
import java.io.FileOutputStream;
import java.io.PrintStream;
import java.lang.reflect.Field;
import javax.swing.JFrame;

public final class Utilities {
    private Utilities() {
    }

    /** Appends everything the JVM writes to standard error to the file at path. */
    public static void redirectStdErr(String path) throws FileNotFoundException {
        System.setErr(new PrintStream(new FileOutputStream(path, true), true));
    }

    /**
     * The native window (HWND) of the shown frame, from its Windows peer (sun.awt.windows, opened
     * to this code by Java.JNI's JVM options); window handles exist only on Windows.
     */
    public static long getWindowHandle(JFrame jFrame) throws ReflectiveOperationException {
        if (!System.getProperty("os.name").startsWith("Windows")) {
            throw new UnsupportedOperationException("A window handle exists only on Windows.");
        }
        Field peer = Component.class.getDeclaredField("peer");
        peer.setAccessible(true);
        Object windowPeer = peer.get(jFrame);
        return (Long) windowPeer.getClass().getMethod("getHWnd").invoke(windowPeer);
    }
}
