/*
 * Collects the details of an exception for a report: type, message, the source file, line and
 * column of the throwing frame, the app name and version, and a timestamp. Parse reads these from
 * the stack trace and the entry assembly, and ToString lays them out as a text block with the full
 * exception text at the end.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System;
using System.Text;
using SolvoRix.Text;
namespace SolvoRix.ExceptionInfo
{
    public class ExceptionInfo
    {
        public string ExceptionTypeName { set; get; }
        public string Message { set; get; }
        public int LineNumber { set; get; }
        public int ColNumber { set; get; }
        public string FileName { set; get; }
        public string Detail { set; get; }
        public string Version { set; get; }
        public string AppName { set; get; }
        public DateTime Date { set; get; }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("App: " + AppName + " Version:" + Version);
            sb.AppendLine("Exception: " + ExceptionTypeName + " Message:" + Message);
            // No space is put before "Line:", so the file name and "Line:" run together.
            sb.AppendLine("Source Code: " + FileName + "Line:" + LineNumber + " Col:" + ColNumber);
            sb.AppendLine("-----------------------------");
            sb.AppendLine(Detail);
            return sb.ToString();
        }

        public static ExceptionInfo Parse(Exception x)
        {
            // Passing true asks for file and line data, which is present only when debug symbols
            // are available; otherwise the line and column are 0 and the file is null.
            StackTrace st = new StackTrace(x, true);
            StackFrame frame = st.GetFrame(0);
            int line = frame.GetFileLineNumber();
            int col = frame.GetFileColumnNumber();
            string exfilename = frame.GetFileName();
            // The directory of the outermost frame's source file is used as a base for shortening
            // the throwing frame's path.
            var directory = Path.GetDirectoryName(st.GetFrame(st.FrameCount - 1)?.GetFileName());
            if (!string.IsNullOrEmpty(directory) && !string.IsNullOrEmpty(exfilename))
            {
                int i = exfilename.IndexOf(directory);
                // The path is trimmed only when the directory text is found after position 0.
                // Everything up to and including the directory is cut, along with any leading
                // slashes.
                if (i > 0)
                {
                    exfilename = (exfilename.Substring(i + directory.Length))?.TrimStart('\\', '/');
                }
            }
            // Both values are null when there is no entry assembly or when it lacks a file version
            // attribute.
            string apVer = Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version;
            string apName = Assembly.GetEntryAssembly()?.ManifestModule?.Name;
            // Local time, taken when Parse runs rather than when the exception was thrown.
            DateTime date = DateTime.Now;
            ExceptionInfo ex = new ExceptionInfo() { Version = apVer, LineNumber = line, ColNumber = col, Date = date, Detail = x.ToString(), FileName = exfilename, AppName = apName };
            ex.ExceptionTypeName = x.GetType().ToString();
            ex.Message = x.Message;

            return ex;
        }
    }
}
