// Stand-in of the WebView2 runtime (Windows only): CoreWebView2 with the members 006 calls. There is no
// browser: a navigation reads the page from the folder its virtual host name is mapped to and runs its
// scripts in Jint, with chrome.webview (postMessage, hostObjects and hostObjects.sync) and setTimeout.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Jint;
using Jint.Native;
using Jint.Native.Json;
using Jint.Runtime;
using Jint.Runtime.Interop;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2
    {
        private const string Prelude = @"
var window = globalThis;
var console = { log() {}, info() {}, warn() {}, error() {}, debug() {} };
function setTimeout(callback) { __defer(callback); return 0; }
window.chrome = { webview: {
    postMessage: message => __postMessage(JSON.stringify(message)),
    hostObjects: (function hostObjects(sync) {
        function hostObject(name) {
            return new Proxy({}, { get: (target, method) => typeof method !== 'string' ? undefined : (...args) => {
                if (sync) { return __invokeHost(name, method, args); }
                try { return Promise.resolve(__invokeHost(name, method, args)); } catch (e) { return Promise.reject(e); }
            } });
        }
        return new Proxy({}, { get: (target, name) => typeof name !== 'string' ? undefined
            : name === 'sync' && !sync ? hostObjects(true) : hostObject(name) });
    })(false)
} };
function __errorJson(e) { return JSON.stringify({ name: e && e.name || 'Error', message: e && e.message !== undefined ? e.message : String(e) }); }";

        private static readonly Regex ScriptTag = new Regex(
            @"<script(?:\s+[^>]*?\bsrc\s*=\s*[""'](?<src>[^""']+)[""'])?[^>]*>(?<code>.*?)</script>",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        // The page runs on one thread at a time; a script started from inside a page callback waits until it returns.
        private readonly object gate = new object();
        private readonly Dictionary<string, string> virtualHostFolders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, object> hostObjects = new Dictionary<string, object>();
        private readonly Queue<JsValue> deferred = new Queue<JsValue>();
        private Engine engine;

        internal CoreWebView2()
        {
        }

        public CoreWebView2Settings Settings { get; } = new CoreWebView2Settings();

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

        public void SetVirtualHostNameToFolderMapping(string hostName, string folderPath, CoreWebView2HostResourceAccessKind accessKind)
        {
            if (!Directory.Exists(folderPath))
            {
                throw new DirectoryNotFoundException($"Could not find a part of the path '{Path.GetFullPath(folderPath)}'.");
            }
            virtualHostFolders[hostName] = Path.GetFullPath(folderPath);
        }

        public void AddHostObjectToScript(string name, object rawObject)
        {
            hostObjects[name] = rawObject;
        }

        public async Task<string> ExecuteScriptAsync(string javaScript)
        {
            return (await ExecuteScriptWithResultAsync(javaScript)).ResultAsJson;
        }

        public async Task<CoreWebView2ExecuteScriptResult> ExecuteScriptWithResultAsync(string javaScript)
        {
            if (Monitor.IsEntered(gate))
            {
                await Task.Yield();
            }
            lock (gate)
            {
                try
                {
                    JsValue value = engine.Evaluate(javaScript);
                    RunDeferred();
                    return new CoreWebView2ExecuteScriptResult(ToJson(value), null);
                }
                catch (JavaScriptException e)
                {
                    return new CoreWebView2ExecuteScriptResult("null", new CoreWebView2ScriptException(engine.Invoke("__errorJson", e.Error).AsString()));
                }
            }
        }

        /// <summary>
        /// Loads the page of a mapped virtual host and runs its scripts; NavigationCompleted follows, then what the page deferred.
        /// </summary>
        internal void Navigate(Uri uri)
        {
            lock (gate)
            {
                string page = Path.Combine(virtualHostFolders[uri.Host], Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/'));
                engine = new Engine(options => options.CatchClrExceptions());
                engine.SetValue("__postMessage", new ClrFunction(engine, "postMessage", PostMessage));
                engine.SetValue("__invokeHost", new ClrFunction(engine, "invokeHost", InvokeHostObject));
                engine.SetValue("__defer", new ClrFunction(engine, "defer", (self, args) => { deferred.Enqueue(args[0]); return JsValue.Undefined; }));
                engine.Execute(Prelude);
                foreach (Match script in ScriptTag.Matches(File.ReadAllText(page)))
                {
                    engine.Execute(script.Groups["src"].Success
                        ? File.ReadAllText(Path.Combine(Path.GetDirectoryName(page), script.Groups["src"].Value))
                        : script.Groups["code"].Value);
                }
                NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
                RunDeferred();
            }
        }

        private void RunDeferred()
        {
            engine.Advanced.ProcessTasks();
            while (deferred.Count > 0)
            {
                engine.Invoke(deferred.Dequeue());
                engine.Advanced.ProcessTasks();
            }
        }

        private string ToJson(JsValue value)
        {
            JsValue json = new JsonSerializer(engine).Serialize(value);
            return json.IsUndefined() ? "null" : json.AsString();
        }

        private JsValue PostMessage(JsValue self, JsValue[] args)
        {
            if (Settings.IsWebMessageEnabled)
            {
                WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs(args[0].AsString()));
            }
            return JsValue.Undefined;
        }

        /// <summary>
        /// Calls a method of an object added by AddHostObjectToScript; method names match in any case, as through IDispatch.
        /// </summary>
        private JsValue InvokeHostObject(JsValue self, JsValue[] args)
        {
            string name = args[0].AsString(), methodName = args[1].AsString();
            object[] arguments = args[2].AsArray().Select(argument => argument.ToObject()).ToArray();
            if (!hostObjects.TryGetValue(name, out object hostObject))
            {
                throw new JavaScriptException(engine.Intrinsics.Error, $"No host object named {name}.");
            }
            MethodInfo method = hostObject.GetType().GetMethods()
                .FirstOrDefault(m => m.Name.Equals(methodName, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == arguments.Length)
                ?? throw new JavaScriptException(engine.Intrinsics.Error, $"Host object {name} has no method {methodName}.");
            try
            {
                return JsValue.FromObject(engine, method.Invoke(hostObject, arguments));
            }
            catch (TargetInvocationException e)
            {
                throw new JavaScriptException(engine.Intrinsics.Error, e.InnerException.Message);
            }
        }
    }
}
