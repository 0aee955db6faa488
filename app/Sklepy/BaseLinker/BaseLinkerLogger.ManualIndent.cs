/*
 * Appends timestamped, indented lines to a log file through the shared static Logger, and writes
 * nothing unless Enabled is set. IncreaseIndent and DecreaseIndent change a nesting level that Log
 * reads as three spaces per level. Separator also reads it, writing a dash line when nested and an
 * equals line at the top level, so callers pair the two indent calls around nested work.
 * LogResponse turns the response type name into a method name and logs its status, adding the
 * error code and message when the helper reports a failure.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Helpers;

namespace Sklepy.BaseLinker
{
    public class BaseLinkerLogger
    {
        private readonly string m_FilePath;
        private int m_Indent;

        public BaseLinkerLogger(string filePath)
        {
            m_FilePath = filePath;
        }

        public bool Enabled { get; set; }

        public void Log(string message)
        {
            if (Enabled)
            {
                var indent = new string(' ', m_Indent * 3);
                File.AppendAllText(m_FilePath, $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}] {indent}{message}" + Environment.NewLine);
            }
        }

        public void LogResponse(BaseLinkerResponse response)
        {
            if (Enabled)
            {
                var methodName = response.GetType().Name.Replace("Response", string.Empty);
                // For example, a type named GetOrdersResponse becomes "getOrders".
                methodName = char.ToLower(methodName[0]) + methodName.Substring(1);

                if (BaseLinkerResponseHelper.Failed(response))
                {
                    Log($"Wywołanie metody \"{methodName}\": status = \"{response.Status}\", kod błędu = \"{response.ErrorCode}\", komunikat błędu = \"{response.ErrorMessage}\"");
                }
                else
                {
                    Log($"Wywołanie metody \"{methodName}\": status = \"{response.Status}\"");
                }
            }
        }

        public void Separator()
        {
            if (Enabled)
            {
                if (m_Indent > 0)
                {
                    File.AppendAllText(m_FilePath, "------------------------------" + Environment.NewLine);
                }
                else
                {
                    File.AppendAllText(m_FilePath, "==============================" + Environment.NewLine);
                }
            }
        }

        public void IncreaseIndent()
        {
            m_Indent++;
        }

        public void DecreaseIndent()
        {
            m_Indent--;
            // Clamping at zero means an unmatched call can't leave a negative count, which would
            // make the padding string in Log throw.
            if (m_Indent < 0)
            {
                m_Indent = 0;
            }
        }

        private static string CreateFilePath()
        {
            // Removing the product name and version segment puts the log in the parent folder, so
            // every product version writes to the same file.
            var result = Application.UserAppDataPath
                .Replace(Application.ProductName + Path.DirectorySeparatorChar + Application.ProductVersion, string.Empty);
            result = Path.Combine(result, "LogBL.txt");
            return result;
        }

        public static BaseLinkerLogger Logger = new BaseLinkerLogger(CreateFilePath());
    }
}
