/*
 * Collects log messages as a tree of JSON regions and writes the tree to a file when the root
 * logger is disposed. A root logger owns the file path. Each Region call creates a child and puts
 * the child's own message list inside an entry of the parent's list, so whatever the child logs
 * later appears in the parent's tree without copying. Disposing a child only adds 'Leave'; nothing
 * reaches the file until the root's Dispose, so messages logged after that are never written. A
 * no-op logger and the entry type that Newtonsoft.Json serializes sit alongside.
 */
using Dalbeno.BaseLinker.Client;
using Newtonsoft.Json;
using Sklepy.BaseLinker.Helpers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Sklepy.BaseLinker
{
    public class BLJsonLogger : IBLLogger
    {
        public List<LogEntry> Logs { get; set; }
        public LogEntry Root { get; set; }

        /// <summary>
        /// Child constructor: it logs 'Enter' as the region's first message but does not link
        /// itself into the parent's list. Region does that linking, so children should be created
        /// through Region.
        /// </summary>
        public BLJsonLogger(BLJsonLogger parent, string regionName) : this(null, parent, regionName)
        {
            Log("Enter");
        }

        public BLJsonLogger(string filePath, string regionName) : this(filePath, null, regionName)
        {
        }

        private BLJsonLogger(string filePath, BLJsonLogger parent, string regionName)
        {
            this.FilePath = filePath;
            this.Parent = parent;
            this.RegionName = regionName;

            Logs = new List<LogEntry>();

            // The root entry holds this region's list under the region name, so it serializes as
            // {"name": [ ... ]}. A null regionName throws here, because it becomes a dictionary
            // key.
            Root = new LogEntry
            {
                Regions = new Dictionary<string, object>
                {
                    { RegionName, Logs }
                }
            };
        }

        public BLJsonLogger Parent { get; }

        public string FilePath { get; }

        public string RegionName { get; }

        public IBLLogger Region(string name)
        {
            var child = new BLJsonLogger(this, name);
            // The entry holds the child's list object itself, not a copy, so the child's later
            // messages are included when the root is serialized. T and Msg stay null here, so the
            // entry serializes as just {"name": [ ... ]}.
            Logs.Add(new LogEntry
            {
                Regions = new Dictionary<string, object>
                {
                    { name , child.Logs }
                }
            });
            return child;
        }

        public void Log(string message)
        {
            Logs.Add(new LogEntry { T = DateTime.Now, Msg = message });
        }

        public void LogResponse(BaseLinkerResponse response)
        {
            var responseName = response.GetType().Name.Replace("Response", string.Empty);
            responseName = char.ToLower(responseName[0]) + responseName.Substring(1);

            if (BaseLinkerResponseHelper.Failed(response))
            {
                Log($"Wywołanie metody '{responseName}': status = '{response.Status}', kod błędu = '{response.ErrorCode}', komunikat błędu = '{response.ErrorMessage}'");
            }
            else
            {
                Log($"Wywołanie metody '{responseName}': status = '{response.Status}'");
            }
        }

        /// <summary>
        /// Only the root writes: it appends the indented JSON plus a newline to FilePath, so each
        /// root logger adds one JSON document to the file. A child only records 'Leave' in its own
        /// list.
        /// </summary>
        public void Dispose()
        {
            if (Parent == null)
            {
                var json = JsonContent;
                File.AppendAllText(FilePath, json + Environment.NewLine);
            }
            else
            {
                Log("Leave");
            }
        }

        protected string JsonContent => JsonConvert.SerializeObject(Root, Formatting.Indented);

        public override string ToString()
        {
            return JsonContent;
        }
    }

    public class NoOpBLLogger : IBLLogger
    {
        public void Dispose()
        {
            // We do not need to do anything here
        }

        /// <summary>
        /// Returns itself, so nested regions share this instance and every Dispose does nothing.
        /// </summary>
        public IBLLogger Region(string name)
        {
            return this;
        }

        public void Log(string message)
        {
            // We do not need to do anything here
        }

        public void LogResponse(BaseLinkerResponse response)
        {
            // We do not need to do anything here
        }
    }

    public class LogEntry
    {
        /// <summary>
        /// A null T or Msg is left out of the JSON, which is why region entries show only their
        /// region key.
        /// </summary>
        [JsonProperty(PropertyName = "t", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public DateTime? T { get; set; }

        [JsonProperty(PropertyName = "msg", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Msg { get; set; }

        /// <summary>
        /// Extension data: each key is written as a property of the entry object, with the region's
        /// message list as its value.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, object> Regions { get; set; } = new Dictionary<string, object>();
    }
}
