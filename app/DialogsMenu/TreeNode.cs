/*
 * Represents a labelled tree node with a Guid identity, an integer index and a list of child
 * nodes, read and written through get/set method pairs.
 */
using DialogsMenu;
using System;
using System.Collections.Generic;
sealed class TreeNode
{
    Guid id;
    int index;
    string label;
    List<TreeNode> children;

    public TreeNode(Guid id, string label, int index)
    {
        this.SetId(id);
        this.SetLabel(label);
        this.SetIndex(index);
        // Each node gets its own empty child list, so GetChildren returns non-null until
        // SetChildren replaces it.
        this.SetChildren(new List<TreeNode>());
    }

    /// <summary>
    /// new Guid(string) throws on null or badly formatted text, before the main constructor runs.
    /// </summary>
    public TreeNode(string id, string label, int index)
        : this(new Guid(id), label, index)
    {
    }

    public Guid GetId()
    {
        return id;
    }

    public void SetId(Guid value)
    {
        id = value;
    }

    public int GetIndex()
    {
        return index;
    }

    public void SetIndex(int value)
    {
        index = value;
    }

    public string GetLabel()
    {
        return label;
    }

    public void SetLabel(string value)
    {
        label = value;
    }

    public List<TreeNode> GetChildren()
    {
        return children;
    }

    public void SetChildren(List<TreeNode> value)
    {
        children = value;
    }
}
