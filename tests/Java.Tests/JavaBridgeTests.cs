using System;
using System.Linq;
using java.JNI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Java.Tests
{
    /// <summary>
    /// The jobs of the JNI bridge (004) against the JVM of this machine; one JVM per process, so
    /// the tests run one after another.
    /// </summary>
    public class JavaBridgeTests
    {
        [Fact]
        public void StartsTheJvmAndCallsStringMethods()
        {
            java.lang.String text = new java.lang.String("Hello");

            Assert.Equal(5, text.length());
            Assert.Equal("HELLO", text.toUpperCase());
            Assert.True(JavaNativeInterfaceFactory.GetJavaNativeInterface().Env.GetMajorVersion() >= 1);

            // A second bridge in this process joins the JVM that already runs.
            JavaNativeInterface second = (JavaNativeInterface)Activator.CreateInstance(typeof(JavaNativeInterface), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
                new object[] { JavaNativeInterfaceFactory.ServiceRegistryLocator, JavaNativeInterfaceFactory.GetJavaNativeInterface().Logger, JavaNativeInterfaceFactory.GetJavaNativeInterface().ApplicationPath }, null);
            Assert.Equal(JavaNativeInterfaceFactory.GetJavaNativeInterface().Env.GetMajorVersion(), second.Env.GetMajorVersion());
        }

        [Fact]
        public void AnotherThreadIsAttachedToTheSameJvm()
        {
            java.lang.String text = new java.lang.String("shared");

            int length = System.Threading.Tasks.Task.Run(() => new java.lang.String("other thread").length() + text.length()).Result;

            Assert.Equal(18, length);
        }

        [Fact]
        public void ListsAndMapsHoldJavaValues()
        {
            java.util.ArrayList<java.lang.String> list = new java.util.ArrayList<java.lang.String>();
            list.add(new java.lang.String("benzene"));
            list.add(new java.lang.String("toluene"));
            java.util.HashMap<java.lang.String, java.lang.Integer> map = new java.util.HashMap<java.lang.String, java.lang.Integer>();
            map.put(new java.lang.String("carbon"), new java.lang.Integer(6));

            Assert.Equal(2, list.size());
            Assert.Equal("toluene", list.get(1).ToString());
            Assert.Equal("[benzene, toluene]", list.ToString());
            Assert.Equal(6, map.get(new java.lang.String("carbon")).intValue());
            foreach (var entry in map)
            {
                Assert.Equal("carbon", entry.Key.ToString());
            }
            // Only MoveNext advances, so skipping reads no element and Current reads the same one.
            Assert.Equal("toluene", list.Skip(1).First().ToString());
            Assert.False(map.Skip(1).Any());
            Assert.Equal((3, 4), (new java.awt.Point(3, 4).x, new java.awt.Point(3, 4).y));
        }

        [Fact]
        public void ArraysConvertBothWays()
        {
            java.lang.String text = new java.lang.String(new[] { 'C', ',', 'O' });

            Assert.Equal(new[] { "C", "O" }, text.split(","));
            Assert.Equal(new byte[] { 67, 44, 79 }, text.getBytes());
            Assert.Equal("C,O", new java.lang.String(new byte[] { 67, 44, 79 }).ToString());
            JavaNativeInterface jni = JavaNativeInterfaceFactory.GetJavaNativeInterface();
            foreach (Array withNull in new Array[] { new[] { "a", null }, new java.lang.Object[] { new java.lang.String("a"), null } })
                Assert.Equal(new[] { "a", null }, jni.TypeConverters.ConvertJavaArrayToDotNetArray<string[]>(
                    jni.Env, jni.TypeConverters.ConvertDotNetArrayToJavaObjectArray(jni.Env, withNull)));
        }

        [Fact]
        public void ValueTypeElementsComeBackUnboxed()
        {
            java.util.ArrayList<int> list = new java.util.ArrayList<int>();
            list.add(42);

            Assert.Equal(42, list.get(0));
        }

        [Fact]
        public void InterfaceResultIsWrappedInItsProxy()
        {
            java.util.List<java.lang.String> list = JavaNativeInterface.CallStaticMethod<java.util.List<java.lang.String>>(
                "java/util/Arrays", "asList", "([Ljava/lang/Object;)Ljava/util/List;", new object[] { new[] { "a", "b" } });

            Assert.IsType<java.util.JniList<java.lang.String>>(list);
            Assert.Equal("b", list.get(1).ToString());
        }

        [Fact]
        public void FileReportsWhetherItExists()
        {
            string path = System.IO.Path.GetTempFileName();

            Assert.True(new java.io.File(path).exists());
            System.IO.File.Delete(path);
            Assert.False(new java.io.File(path).exists());
        }

        [Fact]
        public void ObjectRoundTripsThroughJavaSerialization()
        {
            java.util.ArrayList<java.lang.String> list = new java.util.ArrayList<java.lang.String>();
            list.add(new java.lang.String("phenol"));
            java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
            java.io.ObjectOutputStream output = new java.io.ObjectOutputStream(bytes);
            output.writeObject(list);
            output.close();

            java.io.JniObjectInputStream input = new java.io.JniObjectInputStream(
                new java.io.ByteArrayInputStream(bytes.toByteArray()), java.lang.ClassLoader.getSystemClassLoader());

            Assert.Equal("[phenol]", input.readObject().ToString());
        }

        [Fact]
        public void ProxyRoundTripsThroughDotNetSerialization()
        {
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            var stream = new System.IO.MemoryStream();
            java.lang.Object locale = JavaNativeInterface.CallStaticMethod<java.lang.Object>(
                "java/util/Locale", "forLanguageTag", "(Ljava/lang/String;)Ljava/util/Locale;", "de-DE");
            formatter.Serialize(stream, locale);
            stream.Position = 0;

            Assert.Equal("de_DE", formatter.Deserialize(stream).ToString());
        }

        [Fact]
        public void JavaExceptionReachesDotNetAsItsProxy()
        {
            var ex = Assert.Throws<java.lang.NumberFormatException>(() =>
                JavaNativeInterface.CallStaticMethod<int>("java/lang/Integer", "parseInt", "(Ljava/lang/String;)I", "x"));

            Assert.Contains("\"x\"", ex.Message);
        }

        [Fact]
        public void ArgumentsThatDoNotMatchTheSignatureAreRejected()
        {
            JNIObjRef[] keepAlive = new JNIObjRef[1];

            Assert.Throws<JNIException>(() => JavaNativeInterface.ParseParameters(
                JavaNativeInterfaceFactory.GetJavaNativeInterface().Env, "(II)V", ref keepAlive, 1));
        }
    }
}
