/*
 * Holds a BaseLinker category and builds its display path by walking parent ids through a lookup
 * of all categories, joining the names with ' / '.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Sklepy.BaseLinker;

[DebuggerDisplay("{Path}")]
public class BaseLinkerCategory
{
    private string m_Name;

    public string StorageId { get; set; }

    public string CategoryId { get; set; }

    public string ParentId { get; set; }

    public string Name
    {
        get => m_Name;
        // A slash inside a name is doubled, so 'A/B' becomes 'A//B' and stays distinct from the '
        // / ' level separator. Null stays null.
        set => m_Name = value?.Replace("/", "//");
    }

    public string Path { get; set; }

    /// <summary>
    /// Path keeps the value computed by the last SetPath call; later changes to Name or ParentId do
    /// not update it.
    /// </summary>
    public void SetPath(Dictionary<string, BaseLinkerCategory> categoriesById) =>
        Path = CreatePath(categoriesById);

    private string CreatePath(Dictionary<string, BaseLinkerCategory> allCategories)
    {
        // A parent of '0', a blank parent or the category's own id marks a top level. Example:
        // 'Kuchnia' with parent 1, where 1 is 'Dom' with parent '0', gives 'Dom / Kuchnia'.
        if ((ParentId == "0") || string.IsNullOrWhiteSpace(ParentId) || (ParentId == CategoryId))
        {
            return Name;
        }

        allCategories.TryGetValue(ParentId, out var parent);

        // If the parent id is not in the lookup, the path starts at this category's name.
        if ((parent == this) || (parent is null))
        {
            return Name;
        }

        return $"{parent.CreatePath(allCategories)} / {Name}";
    }
}
