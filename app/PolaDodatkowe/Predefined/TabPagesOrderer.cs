/*
 * Reorders tab page names by a saved custom order and keeps each unlisted tab attached to the
 * listed tab before it. Names in the custom order that are not among the tab pages are dropped
 * first, and if none remain the input order is returned unchanged. Otherwise each tab goes into a
 * bucket keyed by its position in the custom order. An unlisted tab joins the bucket of the last
 * listed tab seen, or bucket 0 if none came yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PolaDodatkowe.Predefined
{
    public class TabPagesOrderer
    {
        /// <summary>
        /// A single shared instance; the class keeps no state between calls.
        /// </summary>
        public static TabPagesOrderer Instance { get; } = new TabPagesOrderer();

        public List<string> OrderTabPages(List<string> tabPages, List<string> customTabsOrder)
        {
            List<string> result = new List<string>();

            List<string> tabsOrder = customTabsOrder.Where(x => tabPages.Contains(x)).ToList();

            if (tabsOrder.Count == 0)
            {
                result.AddRange(tabPages);
            }
            else
            {
                // Example: for tabs [A, X, B, C] and order [C, A], A maps to 1, X and B to -1, and
                // C to 0. X and B follow A into bucket 1, C fills bucket 0, and the result is [C,
                // A, X, B].
                List<(string TabPage, int Index)> packages = tabPages.Select(x => (TabPage: x, Index: tabsOrder.IndexOf(x))).ToList();

                Dictionary<int, List<string>> tabsDictionary = new Dictionary<int, List<string>>();

                for (int i = 0; i < tabsOrder.Count; i++)
                {
                    tabsDictionary[i] = new List<string>();
                }

                // Tabs that appear before any listed tab land in bucket 0, ahead of or beside the
                // custom order's first tab.
                int key = 0;
                foreach (var item in packages)
                {
                    if (item.Index == -1)
                    {
                        tabsDictionary[key].Add(item.TabPage);
                    }
                    else
                    {
                        key = item.Index;
                        tabsDictionary[key].Add(item.TabPage);
                    }
                }

                // Buckets are emitted by key, so the custom order fixes group order while each
                // bucket keeps the input order.
                foreach (var list in tabsDictionary.OrderBy(x => x.Key).Select(x => x.Value))
                {
                    foreach (var item in list)
                    {
                        result.Add(item);
                    }
                }
            }

            return result;
        }
    }
}
