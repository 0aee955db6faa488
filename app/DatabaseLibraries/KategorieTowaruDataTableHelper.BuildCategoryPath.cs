/*
 * Keeps the Path column of a category DataTable consistent with its IdKategorii,
 * IdKategoriiRodzica and Nazwa columns, in both directions. SetCategoryPaths builds each Path by
 * walking parent ids upward and joining names with "/". AddMissingParentCategories goes the other
 * way: it splits each Path, sets Nazwa and the parent id from it, and appends rows for ancestor
 * paths that no row holds. A doubled "//" is kept inside a name rather than read as a separator.
 */
using BaseClasses.Helpers;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public static class KategorieTowaruDataTableHelper
    {
        public static void AddMissingParentCategories(this DataTable table)
        {
            // Rows.Count is re-read on every pass, so parent rows appended during the loop are
            // visited as well.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];

                AddMissingParentCategories(row, table);
            }
        }

        public static void SetCategoryPaths(this DataTable table)
        {
            // The column is added on demand so tables loaded without a Path column can still be
            // filled.
            if (!table.Columns.Contains("Path"))
            {
                table.Columns.Add("Path", typeof(string));
            }

            List<DataRow> rows = table.Rows.Cast<DataRow>().ToList();
            // With duplicate IdKategorii values the later row wins.
            Dictionary<System.Guid, DataRow> categoryLookup = new Dictionary<System.Guid, DataRow>();

            foreach (DataRow row in rows)
            {
                System.Guid id = DataGettingHelper.ToGuid(row["IdKategorii"]);
                categoryLookup[id] = row;
            }

            foreach (DataRow row in rows)
            {
                row["Path"] = BuildCategoryPath(row, categoryLookup);
            }

        }

        private static string BuildCategoryPath(DataRow row, Dictionary<System.Guid, DataRow> categoryLookup)
        {
            // Each row starts a fresh visited set, so cycle detection is per chain.
            return BuildCategoryPath(row, categoryLookup, new HashSet<System.Guid>());
        }

        /// <summary>
        /// Walks up through the parents, joining names with "/". A missing parent, a parent
        /// equal to the row itself or one already on the chain makes the row a root.
        /// </summary>
        private static string BuildCategoryPath(DataRow row, Dictionary<System.Guid, DataRow> categoryLookup, HashSet<System.Guid> visited)
        {
            System.Guid parentId = DataGettingHelper.ToGuid(row["IdKategoriiRodzica"]);
            visited.Add(DataGettingHelper.ToGuid(row["IdKategorii"]));

            // Jeśli rodzic nie istnieje lub wskazuje sam na siebie - to korzeń
            if (!categoryLookup.TryGetValue(parentId, out DataRow parentRow) ||
                parentId == DataGettingHelper.ToGuid(row["IdKategorii"]) || visited.Contains(parentId))
            {
                return DataGettingHelper.ToString(row["Nazwa"]);
            }

            // Example: rows A (root) and B (parent A) give "A" and "A/B"; in a two-row cycle the
            // walk stops when it returns to a visited id.
            string parentPath = BuildCategoryPath(parentRow, categoryLookup, visited);

            return parentPath + "/" + DataGettingHelper.ToString(row["Nazwa"]);
        }
        private static void AddMissingParentCategories(DataRow row, DataTable table)
        {
            // Reading a deleted row's fields throws DeletedRowInaccessibleException, so such rows
            // are left alone.
            if (row.RowState == DataRowState.Deleted)
                return;

            // "A/B/C" gives parts A, B and C, parent path "A/B" and name "C"; parts are trimmed,
            // but parentPath is matched against other rows' stored Path as is.
            string[] categoryPath = SplitCategoryPath(DataGettingHelper.ToString(row["Path"])).Select(c => c.Trim()).ToArray();
            string parentPath = string.Join("/", categoryPath.Take(categoryPath.Length - 1));
            string nazwa = categoryPath.LastOrDefault() ?? string.Empty;


            // An empty parentPath never matches and gets no row, so a one-part path, or one such as
            // "/A", gets Guid.Empty as its parent. An empty path gets an empty name.
            DataRow parentRow = table.Rows.Cast<DataRow>().FirstOrDefault(pRow => pRow.RowState != DataRowState.Deleted && DataGettingHelper.ToString(pRow["Path"]) == parentPath && !string.IsNullOrEmpty(parentPath));
            bool hasParent = !string.IsNullOrEmpty(parentPath);
            if (parentRow == null & hasParent)
            {
                // The new row gets only ids and Path; the recursive call then sets its Nazwa and
                // real parent and creates further ancestors, so "A/B/C" with no matching rows adds
                // "A/B" and "A".
                parentRow = table.NewRow();
                parentRow["IdKategorii"] = System.Guid.NewGuid();
                parentRow["IdKategoriiRodzica"] = System.Guid.Empty;
                parentRow["Path"] = parentPath;
                table.Rows.Add(parentRow);
                AddMissingParentCategories(parentRow, table);
            }

            // Rows with no parent path get Guid.Empty as parent.
            row["IdKategoriiRodzica"] = parentRow?["IdKategorii"] ?? System.Guid.Empty;
            row["Nazwa"] = nazwa;
        }

        /// <summary>
        /// Examples: "A//B/C" gives A//B and C; "/A" gives an empty part, then A; "A///B" gives A//
        /// and B, since the pair is consumed before the third slash splits.
        /// </summary>
        private static string[] SplitCategoryPath(string path)
        {
            List<string> parts = new List<string>();
            System.Text.StringBuilder current = new System.Text.StringBuilder();

            int i = 0;
            while (i < path.Length)
            {
                char ch = path[i];

                if (ch == '/')
                {
                    // Para "//" nie jest separatorem - oba znaki zostają w nazwie
                    if (i + 1 < path.Length && path[i + 1] == '/')
                    {
                        current.Append(ch);
                        current.Append(path[i + 1]);
                        i += 2;
                    }
                    else
                    {
                        // To jest separator!
                        parts.Add(current.ToString());
                        current.Clear();
                        i++;
                    }
                }
                else
                {
                    current.Append(ch);
                    i++;
                }
            }

            // Only non-empty trailing text is added, so a trailing "/" adds no empty part and an
            // empty path gives no parts.
            if (current.Length > 0)
                parts.Add(current.ToString());

            return parts.ToArray();
        }
    }
}
