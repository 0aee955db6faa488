/*
 * Extension methods that treat a DataTable of categories as a tree, where each row's ProdId points
 * at another row's Id. SetCategoryPaths walks those links upward to fill PeˆnaSciezka with
 * slash-joined names. AddMissingParentCategories goes the other way: it splits each row's
 * PeˆnaSciezka to set its Nazwa and ProdId, and creates rows for any ancestor path that is not yet
 * present. That method needs the PeˆnaSciezka column to exist already.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public static class KategorieTowaruDataTableHelper
    {
        public static void AddMissingParentCategories(this DataTable table)
        {
            // Rows.Count is read again on every pass, so parent rows appended during the loop are
            // visited as well.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                AddMissingParentCategories(table.Rows[i], table);
            }
        }

        public static void SetCategoryPaths(this DataTable table)
        {
            // The column is created on demand, so this method can run on a table that has only Id,
            // ProdId and Nazwa.
            if (!table.Columns.Contains("PeˆnaSciezka"))
                table.Columns.Add("PeˆnaSciezka", typeof(string));

            var dic = table.Rows.Cast<DataRow>().ToList();
            // This lookup by Id drives the parent walk; if an Id repeats, the last row seen wins.
            var dictionary = new Dictionary<Guid, DataRow>();

            foreach (DataRow row in dic)
            {
                Guid id = row["Id"].ToGuid();
                dictionary[id] = row;
            }

            foreach (DataRow row in dic)
            {
                row["PeˆnaSciezka"] = GetCategoryPath(row, dictionary);
            }
        }

        private static string GetCategoryPath(DataRow row, Dictionary<Guid, DataRow> dictionary)
        {
            return GetCategoryPath(row, dictionary, new HashSet<Guid>());
        }

        /// <summary>
        /// The visited set is shared along one chain, so a loop of parents ends instead of
        /// recursing forever: with A under B and B under A, A gets "B/A".
        /// </summary>
        private static string GetCategoryPath(DataRow row, Dictionary<Guid, DataRow> dictionary, HashSet<Guid> visited)
        {
            Guid parentId = row["ProdId"].ToGuid();
            visited.Add(row["Id"].ToGuid());
            // The chain ends at a row whose parent is missing, is the row itself or is already on
            // the chain, giving just its name.
            if (!dictionary.TryGetValue(parentId, out DataRow parentRow) || parentId == row["Id"].ToGuid() || visited.Contains(parentId))
            {
                return DataGettingHelper.ToString(row["Nazwa"]);
            }
            else
            {
                var parentPath = GetCategoryPath(parentRow, dictionary, visited);
                // A parent path made only of slashes is dropped, so a child of a row named "/"
                // gets just its own name.
                if (Regex.IsMatch(parentPath, @"^/+$"))
                {
                    return DataGettingHelper.ToString(row["Nazwa"]);
                }
                var fullPath = parentPath + "/" + DataGettingHelper.ToString(row["Nazwa"]);
                return fullPath;
            }
        }

        private static void AddMissingParentCategories(DataRow childRow, DataTable table)
        {
            if (childRow.RowState == DataRowState.Deleted) return;
            // Segments are trimmed, so Nazwa and the rebuilt parent path carry no surrounding
            // spaces.
            var categories = GetCategories(DataGettingHelper.ToString(childRow["PeˆnaSciezka"]))
                             .Select(c => c.Trim()).ToArray();
            var parent = String.Join("/", categories.Take(categories.Length - 1));
            // An empty path yields no segments and an empty name.
            var name = categories.LastOrDefault() ?? string.Empty;
            // Only a non-deleted row whose PeˆnaSciezka matches exactly counts as the parent.
            DataRow parentRow =
                        table.Rows
                            .Cast<DataRow>()
                            .FirstOrDefault(
                                c =>
                                    c.RowState != DataRowState.Deleted
                                    && DataGettingHelper.ToString(c["PeˆnaSciezka"]) == parent
                                    && !String.IsNullOrEmpty(parent) );

            // An empty parent never matches and gets no row, so a one-segment path, or one such as
            // "/A", is linked to Guid.Empty.
            if (parentRow == null && !String.IsNullOrEmpty(parent))
            {
                // For "A/B/C" with no "A/B" row, a row for "A/B" is added. The recursive call then
                // gives it Nazwa "B" and, in turn, a new "A" row as its parent.
                parentRow = table.NewRow();
                parentRow["Id"] = Guid.NewGuid();
                parentRow["ProdId"] = Guid.Empty;
                parentRow["PeˆnaSciezka"] = parent;

                table.Rows.Add(parentRow);
                AddMissingParentCategories(parentRow, table);
            }

            childRow["ProdId"] = parentRow?["Id"] ?? Guid.Empty;
            childRow["Nazwa"] = name;
        }

        /// <summary>
        /// Splits on single slashes, but a doubled slash stays inside the segment as "//", so
        /// "A//B/C" gives ["A//B", "C"]. A leading slash yields an empty first segment, and a
        /// trailing one adds nothing.
        /// </summary>
        private static string[] GetCategories(string input)
        {
            List<string> categories = new List<string>();
            var currentCategory = new StringBuilder();

            var i = 0;
            while (i < input.Length)
            {
                var currentChar = input[i];

                if (currentChar == '/')
                {
                    if (i + 1 < input.Length && input[i + 1] == '/')
                    {
                        currentCategory.Append(currentChar);
                        currentCategory.Append(input[i + 1]);
                        i += 2; 
                    }
                    else
                    {
                        categories.Add(currentCategory.ToString());
                        currentCategory.Clear();
                        i++; 
                    }
                }
                else
                {
                    currentCategory.Append(currentChar);
                    i++;
                }
            }

            if (currentCategory.Length > 0)
            {
                categories.Add(currentCategory.ToString());
            }

            return categories.ToArray();
        }
    }
}
