using System;
using java.JNI;

namespace JavaBridge
{
    /// <summary>
    /// Starts the JVM through Java.JNI (Java.JNI.dll.config beside the dll names the JDK) and calls
    /// java.* through the proxies: strings, lists, maps, a file, Java serialization and a Java exception.
    /// Usage: mono JavaBridge.exe [file]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Resolved first: starting the bridge changes the current directory.
            string path = System.IO.Path.GetFullPath(args.Length > 0 ? args[0] : typeof(Program).Assembly.Location);
            JavaNativeInterface jni = JavaNativeInterfaceFactory.GetJavaNativeInterface();
            Console.WriteLine($"JVM started, JNI version {jni.JavaVersion}");

            java.lang.String text = new java.lang.String("Hello from .NET");
            Console.WriteLine($"String: \"{text}\" has {text.length()} chars, upper case \"{text.toUpperCase()}\"");

            java.util.ArrayList<java.lang.String> list = new java.util.ArrayList<java.lang.String>();
            list.add(new java.lang.String("benzene"));
            list.add(new java.lang.String("toluene"));
            Console.WriteLine($"List: size {list.size()}, first {list.get(0)}, as Java prints it {list}");

            java.util.HashMap<java.lang.String, java.lang.Integer> map = new java.util.HashMap<java.lang.String, java.lang.Integer>();
            map.put(new java.lang.String("carbon"), new java.lang.Integer(6));
            map.put(new java.lang.String("oxygen"), new java.lang.Integer(8));
            foreach (var entry in map)
            {
                Console.WriteLine($"Map: {entry.Key} -> {entry.Value.intValue()}");
            }

            java.io.File file = new java.io.File(path);
            Console.WriteLine($"File: {file.getAbsolutePath()} exists: {file.exists()}, length {file.length()}");

            java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
            java.io.ObjectOutputStream output = new java.io.ObjectOutputStream(bytes);
            output.writeObject(list);
            output.close();
            byte[] serialized = bytes.toByteArray();
            java.io.ObjectInputStream input = new java.io.ObjectInputStream(new java.io.ByteArrayInputStream(serialized));
            java.lang.Object copy = input.readObject();
            Console.WriteLine($"Serialization: {serialized.Length} bytes, read back {copy} (equal: {copy.Equals(list)})");

            try
            {
                JavaNativeInterface.CallStaticMethod<int>("java/lang/Integer", "parseInt", "(Ljava/lang/String;)I", "x");
            }
            catch (java.lang.Exception ex)
            {
                Console.WriteLine($"Java exception: {ex.GetType().FullName}: {ex.Message}");
            }
            return 0;
        }
    }
}
