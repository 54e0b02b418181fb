// Stand-in of the WebView2 runtime (Windows only): the environment, settings and event types 006 calls.
using System;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2HostResourceAccessKind
    {
        Deny,
        Allow,
        DenyCors
    }

    public class CoreWebView2EnvironmentOptions
    {
        public CoreWebView2EnvironmentOptions(string additionalBrowserArguments = null, string language = null,
            string targetCompatibleBrowserVersion = null, bool allowSingleSignOnUsingOSPrimaryAccount = false)
        {
        }
    }

    /// <summary>
    /// No browser process is started: the pages run in the process, in Jint.
    /// </summary>
    public class CoreWebView2Environment
    {
        private CoreWebView2Environment()
        {
        }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null,
            string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
        {
            return Task.FromResult(new CoreWebView2Environment());
        }
    }

    public class CoreWebView2Settings
    {
        public bool IsWebMessageEnabled { get; set; } = true;
    }

    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2InitializationCompletedEventArgs(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public bool IsSuccess { get; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs()
        {
        }
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        internal CoreWebView2WebMessageReceivedEventArgs(string webMessageAsJson)
        {
            WebMessageAsJson = webMessageAsJson;
        }

        public string WebMessageAsJson { get; }
    }

    public class CoreWebView2ScriptException
    {
        internal CoreWebView2ScriptException(string toJson)
        {
            ToJson = toJson;
        }

        public string ToJson { get; }
    }

    public class CoreWebView2ExecuteScriptResult
    {
        internal CoreWebView2ExecuteScriptResult(string resultAsJson, CoreWebView2ScriptException exception)
        {
            ResultAsJson = resultAsJson;
            Exception = exception;
        }

        public bool Succeeded => Exception == null;

        public string ResultAsJson { get; }

        public CoreWebView2ScriptException Exception { get; }
    }
}
