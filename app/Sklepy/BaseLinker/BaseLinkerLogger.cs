/*
 * Creates BaseLinker loggers and provides a plain-text logger with nested regions. The factory
 * holds one log file path per process, made from a timestamp when the type is first used. Create
 * returns a JSON logger when Enabled is set and a no-op logger otherwise. The text logger buffers
 * an indented block for each region and hands a finished child block to its parent on Dispose.
 * Only a root writes to the file, so a region's block lands in its parent at the point where the
 * region is disposed.
 */
using BaseClasses.Helpers;
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Helpers;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace Sklepy.BaseLinker
{
    public class BaseLinkerLoggerFactory
    {
        private readonly string m_FilePath;

        /// <summary>
        /// Created once per process, so every logger made through Instance appends to the same
        /// timestamped file.
        /// </summary>
        public static BaseLinkerLoggerFactory Instance = new BaseLinkerLoggerFactory(CreateFilePath());

        public BaseLinkerLoggerFactory(string filePath)
        {
            this.m_FilePath = filePath;
        }

        /// <summary>
        /// Defaults to false, so logging is off until a caller enables it.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// CallerMemberName makes the calling method's name the root region, e.g. 'ImportOrders'.
        /// </summary>
        public IBLLogger Create([CallerMemberName] string region = null)
        {
            if (this.Enabled)
            {
                return new BLJsonLogger(this.m_FilePath, region);
            }
            else
            {
                return new NoOpBLLogger();
            }
        }

        private static string CreateFilePath()
        {
            string appDataPath = Application.UserAppDataPath;
            string productName = Application.ProductName;
            // Removes the 'ProductName\ProductVersion' part of the per-user data path, so logs go
            // to the parent folder that all versions share.
            string specifiedFolder = appDataPath.Replace($"{productName}{Path.DirectorySeparatorChar}{Application.ProductVersion}", string.Empty);

            // The sortable timestamp is used in the name, and characters the helper treats as
            // invalid in a path are replaced by '_'.
            string fileName = StringHelper.ReplaceInvalidPathChars($"LogBL_{DateTime.Now:s}.json", "_");

            return Path.Combine(specifiedFolder, fileName);
        }
    }

    public class BLLogger : IBLLogger
    {
        public BLLogger(BLLogger parent, string regionName, int indentLevel) : this(null, parent, regionName, indentLevel)
        {
        }

        public BLLogger(string filePath, string regionName, int indentLevel) : this(filePath, null, regionName, indentLevel)
        {
        }

        private BLLogger(string filePath, BLLogger parent, string regionName, int indentLevel)
        {
            this.FilePath = filePath;
            this.Parent = parent;
            this.RegionName = regionName;
            this.IndentLevel = indentLevel;
            this.Messages = new StringBuilder();

            var now = DateTime.Now;

            // Opens the block with a header at this level's indent. Messages go one level deeper,
            // e.g. level 0 puts the header at column 0 and messages after 3 spaces.
            this.Messages.AppendLine($"[{now:s}] {Indent(this.IndentLevel)}>>> {this.RegionName} >>>");
        }

        public BLLogger Parent { get; }

        public string FilePath { get; }

        public string RegionName { get; }

        public int IndentLevel { get; }

        public StringBuilder Messages { get; }

        public IBLLogger Region(string name)
        {
            return new BLLogger(this, name, this.IndentLevel + 1);
        }

        public void Log(string message)
        {
            var now = DateTime.Now;

            this.Messages.AppendLine($"[{now:s}] {Indent(this.IndentLevel + 1)}{message}");
        }

        public void LogResponse(BaseLinkerResponse response)
        {
            var responseName = response.GetType().Name.Replace("Response", string.Empty);
            responseName = char.ToLower(responseName[0]) + responseName.Substring(1);

            if (BaseLinkerResponseHelper.Failed(response))
            {
                Log($"Wywołanie metody \"{responseName}\": status = \"{response.Status}\", kod błędu = \"{response.ErrorCode}\", komunikat błędu = \"{response.ErrorMessage}\"");
            }
            else
            {
                Log($"Wywołanie metody \"{responseName}\": status = \"{response.Status}\"");
            }
        }

        public void Dispose()
        {
            var now = DateTime.Now;

            // Closes the block with a footer. A root appends its whole buffer plus a newline to
            // FilePath, and a child copies its buffer into the parent.
            this.Messages.AppendLine($"[{now:s}] {Indent(this.IndentLevel)}<<< {this.RegionName} <<<");

            if (this.Parent == null)
            {
                File.AppendAllText(this.FilePath, this.Messages + Environment.NewLine);
            }
            else
            {
                // The child's block is placed after whatever the parent logged while the child was
                // open. Append adds a line break after text that already ends in one, which leaves
                // an empty line after each child block.
                this.Parent.Append(this.Messages.ToString());
            }
        }

        private string Indent(int indentLevel)
        {
            // Three spaces per level, so level 2 gives 6 spaces.
            return new string(' ', indentLevel * 3);
        }

        private void Append(string messages)
        {
            this.Messages.AppendLine(messages);
        }

        public override string ToString() => this.Messages.ToString();
    }
}
