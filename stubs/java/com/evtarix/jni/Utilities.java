// Stand-in for the helper class of the toolkit's JNI helper jar (not to be had): only the member
// that Java.JNI calls (JavaNativeInterface.redirectJVMStdErr).
package com.evtarix.jni;

import java.io.FileNotFoundException;
import java.io.FileOutputStream;
import java.io.PrintStream;

public final class Utilities {
    private Utilities() {
    }

    /** Appends everything the JVM writes to standard error to the file at path. */
    public static void redirectStdErr(String path) throws FileNotFoundException {
        System.setErr(new PrintStream(new FileOutputStream(path, true), true));
    }
}
