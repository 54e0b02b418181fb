// Stand-in for the helper class of the toolkit's JNI helper jar (not to be had): an object input
// stream that resolves the classes of the objects it reads through a given class loader, as
// Java.JNI's java.io.JniObjectInputStream proxy expects.
package com.evtarix.jni;

import java.io.IOException;
import java.io.InputStream;
import java.io.ObjectInputStream;
import java.io.ObjectStreamClass;

public class JniObjectInputStream extends ObjectInputStream {
    private final ClassLoader classLoader;

    public JniObjectInputStream(InputStream in, ClassLoader classLoader) throws IOException {
        super(in);
        this.classLoader = classLoader;
    }

    @Override
    protected Class<?> resolveClass(ObjectStreamClass desc) throws IOException, ClassNotFoundException {
        try {
            return Class.forName(desc.getName(), false, classLoader);
        } catch (ClassNotFoundException e) {
            return super.resolveClass(desc);
        }
    }
}
