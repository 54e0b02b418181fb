using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using EvtaRix.JChemExcel.OpenXml.Exceptions;
using EvtaRix.JChemExcel.OpenXml.Resources;

namespace EvtaRix.JChemExcel.OpenXml.Converters
{
    /// <summary>
    /// Copies a workbook to a new path. Old-format (.xls) workbooks are converted to .xlsx by the
    /// external converter: the command named by the <see cref="ConverterSetting"/> setting of the
    /// program's configuration file, run as COMMAND "input" "output".
    /// </summary>
    public static class WorkbookConverter
    {
        private const string ConverterSetting = "OfcExe";

        private const string OldFormatExtension = ".xls";

        public static bool IsOldFormatWorkbook(string filePath)
        {
            return string.Equals(Path.GetExtension(filePath), OldFormatExtension, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// "book.xls" becomes "book.xlsx"; other paths stay as they are.
        /// </summary>
        public static string ChangeWorkbookExtension(string filePath)
        {
            return IsOldFormatWorkbook(filePath) ? filePath + "x" : filePath;
        }

        /// <exception cref="OfcExeException">The converter is not set, or it failed.</exception>
        public static void ConvertFile(string inputFilePath, string outputFilePath, bool overwrite)
        {
            if (!IsOldFormatWorkbook(inputFilePath))
            {
                File.Copy(inputFilePath, outputFilePath, overwrite);
                return;
            }

            string command = ConfigurationManager.AppSettings[ConverterSetting];
            if (string.IsNullOrEmpty(command))
                throw new OfcExeException(string.Format(Messages.OfcExeNotSet, ConverterSetting));

            if (File.Exists(outputFilePath) && !overwrite)
                throw new IOException(string.Format(Messages.FileExists, outputFilePath));

            // A command beside the program is found there; any other is looked up on the PATH.
            string besideProgram = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, command);
            ProcessStartInfo startInfo = new ProcessStartInfo(File.Exists(besideProgram) ? besideProgram : command,
                string.Format("\"{0}\" \"{1}\"", Path.GetFullPath(inputFilePath), Path.GetFullPath(outputFilePath)))
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardError = true
            };
            string error;
            try
            {
                File.Delete(outputFilePath);
                using (Process process = Process.Start(startInfo))
                {
                    error = process.StandardError.ReadToEnd().Trim();
                    process.WaitForExit();
                    if (process.ExitCode == 0 && File.Exists(outputFilePath))
                        return;
                }
            }
            catch (Win32Exception ex)
            {
                error = ex.Message;
            }
            throw new OfcExeException(string.Format(Messages.OfcExeFailed, command, inputFilePath, error));
        }
    }
}
