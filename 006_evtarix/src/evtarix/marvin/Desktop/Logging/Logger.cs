/*
 * Configures log4net once at startup. If log4net.config is found beside the executing assembly,
 * that file configures the repository of the entry assembly. Otherwise the embedded log4net
 * resource is used, after LogFileName points into the user's dot directory.
 */
using EvtaRix.Marvin.Desktop.Properties;
using log4net;
using log4net.Config;
using log4net.Repository;
using System;
using System.IO;
using System.Reflection;

namespace EvtaRix.Marvin.Desktop.Logging
{
    internal static class Logger
    {
        internal static readonly string ConfigurationFileName = "log4net.config";
        internal static readonly string FileNamePattern = "marvin-desktop-";

        internal static void Initialize()
        {
            if(IsConfigFilePresent())
            {
                InitializeConfiguredLogger();
            }
            else
            {
                InitializeDefaultLogger();
            }
        }

        private static bool IsConfigFilePresent()
        {
            return File.Exists(Path.Combine(GetAssemblyDirectory(), Logger.ConfigurationFileName));
        }

        private static string GetAssemblyDirectory()
        {
            // CodeBase is a file URI. UriBuilder.Path returns the escaped path, UnescapeDataString
            // turns "%20" back into spaces, and GetDirectoryName removes the DLL name.
            return System.IO.Path.GetDirectoryName(
                path: Uri.UnescapeDataString(
                    new UriBuilder(Assembly.GetExecutingAssembly().CodeBase).Path)
            );
        }

        private static void InitializeDefaultLogger()
        {
            java.io.File marvinDir = evtarix.common.util.DotfileUtil.getDotDir();
            // LogFileName is set before configuring so the configuration can use it. Log files go
            // under marvin/logs in the dot directory, with names starting "marvin-desktop-".
            log4net.GlobalContext.Properties["LogFileName"] = Path.Combine(marvinDir.ToString(), "marvin", "logs", FileNamePattern);

            using (var ms = new MemoryStream())
            using (var sw = new StreamWriter(ms))
            {
                sw.Write(Resources.log4net);
                // Flush pushes the writer's buffered text into the stream, and rewinding to
                // position 0 lets the configurator read the XML from the start. Without both steps
                // it would read nothing.
                sw.Flush();
                ms.Position = 0;
                log4net.Config.XmlConfigurator.Configure(ms);
            }
        }

        private static void InitializeConfiguredLogger()
        {
            // GetEntryAssembly can return null, for example when the code is loaded from unmanaged
            // code, so the executing assembly is used as a fallback.
            ILoggerRepository repo = LogManager.GetRepository(Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly());
            XmlConfigurator.Configure(repo, new FileInfo(Path.Combine(GetAssemblyDirectory(), ConfigurationFileName)));
        }
    }
}
