/*
 * Runs an external program as a child process with its standard streams redirected, and forwards
 * each output line, each error line and the exit to an optional observer. The constructors put the
 * program path and arguments on the process's start info. Execute applies redirection settings
 * through a virtual hook, attaches the event handlers, starts the process and begins reading lines
 * asynchronously, then waits if asked to. While the process runs, the stream properties expose its
 * pipes directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace EvtaRix.NET.Base.Services
{
    public class CommandLineService : ICommandLineService
    {
        /// <summary>
        /// A single Process instance backs every property and each Execute call, so settings made
        /// through the properties take effect when Execute starts it.
        /// </summary>
        protected Process process = new Process();

        public CommandLineService(string fileName)
        {
            FileName = fileName;
        }

        public CommandLineService(string fileName, string arguments)
            : this(fileName)
        {
            Arguments = arguments;
        }

        public ICommandLineServiceObserver Observer { get; set; }

        /// <summary>
        /// Returns the live start info object, so callers can change settings, but Execute resets
        /// the five flags set in InitProcessStartInfo.
        /// </summary>
        public ProcessStartInfo StartInfo { get { return process.StartInfo; } }

        public string Arguments
        {
            get { return process.StartInfo.Arguments; }
            set
            {
                // Null is rejected with the property name as the parameter name; an empty string
                // is accepted.
                if (value == null)
                {
                    throw new ArgumentNullException("Arguments", "Arguments is null");
                }
                process.StartInfo.Arguments = value;
            }
        }

        public string FileName
        {
            get { return process.StartInfo.FileName; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("FileName", "FileName is null");
                }
                process.StartInfo.FileName = value;
            }
        }

        public StreamWriter StandardInput
        {
            // Null once the process has exited, so callers must check for it; HasExited throws if
            // the process was never started.
            get { return process.HasExited ? null : process.StandardInput; }
        }

        public StreamReader StandardOutput
        {
            get { return process.HasExited ? null : process.StandardOutput; }
        }

        public StreamReader StandardError
        {
            get { return process.HasExited ? null : process.StandardError; }
        }

        /// <summary>
        /// Execute calls this just before attaching handlers, so an override decides the final
        /// settings; Execute then reads both redirect flags to choose which handlers to attach.
        /// </summary>
        protected virtual void InitProcessStartInfo()
        {
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
        }

        public void Execute(bool block, int? timeOut)
        {
            // Locking the instance and then the process makes concurrent Execute calls on one
            // instance run one at a time; the finally block releases the process monitor even when
            // Start throws.
            lock (this)
            {
                Monitor.Enter(process);
                try
                {
                    InitProcessStartInfo();

                    if (process.StartInfo.RedirectStandardOutput)
                    {
                        process.OutputDataReceived += new DataReceivedEventHandler(process_OutputDataReceived);
                    }

                    if (process.StartInfo.RedirectStandardError)
                    {
                        process.ErrorDataReceived += new DataReceivedEventHandler(process_ErrorDataReceived);
                    }

                    process.Exited += new EventHandler(process_Exited);
                    // The Exited handler only fires with this set.
                    process.EnableRaisingEvents = true;

                    process.Start();

                    // Lines then arrive on another thread, so observer callbacks can run while the
                    // caller is still inside or past Execute.
                    process.BeginOutputReadLine();
                    if (process.StartInfo.RedirectStandardError)
                    {
                        process.BeginErrorReadLine();
                    }

                    // When block is false, Execute returns right after starting and the observer
                    // is the only way to learn about output and exit.
                    if (block)
                    {
                        // A timeout is in milliseconds; the wait returns when it elapses even if
                        // the process is still running, and Execute gives no sign of which
                        // happened.
                        if (timeOut != null)
                        {
                            process.WaitForExit(timeOut.Value);
                        }
                        else
                        {
                            process.WaitForExit();
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(process);
                }
            }
        }

        /// <summary>
        /// e.Data is null when the stream closes, and that null is passed on to the observer as the
        /// last call.
        /// </summary>
        private void process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (Observer != null)
            {
                Observer.OutputDataReceived(e.Data);
            }
        }

        private void process_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (Observer != null)
            {
                Observer.ErrorDataReceived(e.Data);
            }
        }

        private void process_Exited(object sender, EventArgs e)
        {
            if (Observer != null)
            {
                Observer.Exited();
            }
        }
    }
}
