/*
 * Updates existing TreeView nodes in place: each setter finds the first node whose key matches at
 * any depth, replaces its Text and Tag, and switches both image indexes to the position of an
 * image key in the tree's ImageList. If no node matches, nothing changes, and an unknown image key
 * leaves the node's images as they were. NodeTag is the struct that the richer setters store as a
 * node's Tag. Every setter reads tree.ImageList.Images, so the tree needs an ImageList before any
 * call. The AddNode, UpdateNode and nlr aliases forward to these setters and to FindFirstNode, so
 * they create no nodes.
 */
using System;

public static class TreeNodeBinder
{
    #region TreeView 操作

    public static void SetNodeText(System.Windows.Forms.TreeView tree, string treeItemKey, string txt, string img)
    {
        SetNodeTextWithTag(tree, treeItemKey, txt, img, null);
    }

    /// <summary>
    /// Tag is always overwritten. Through SetNodeText, key is null, so any earlier Tag is cleared.
    /// </summary>
    public static void SetNodeTextWithTag(System.Windows.Forms.TreeView tree, string treeItemKey, string txt, string img
                    , string key)
    {
        // The image index is looked up before the node search. A result of -1 means the key is not
        // in the ImageList, and the node keeps its images.
        int index = tree.ImageList.Images.Keys.IndexOf(img);
        System.Windows.Forms.TreeNode[] tps = tree.Nodes.Find(treeItemKey, true);
        if (tps.Length > 0)
        {
            tps[0].Text = txt;
            tps[0].Tag = key;
            if (index >= 0)
            {
                tps[0].ImageIndex = index;
                tps[0].SelectedImageIndex = index;
            }
        }

    }

    public static void SetNodeTextWithInfo(System.Windows.Forms.TreeView tree, string treeItemKey, string txt, string img
                    , string key1, string key2)
    {
        SetNodeTextWithData(tree, treeItemKey, txt, img, key1, key2, null);
    }

    /// <summary>
    /// key1 is stored as the tag's ToolTip, key2 as its SelectedImageKey and key as its Tag.
    /// NodeKey, Text, ImageKey, Subtitle and Footer stay null in the stored tag. The node's
    /// selected image still comes from img, not from key2.
    /// </summary>
    public static void SetNodeTextWithData(System.Windows.Forms.TreeView tree, string treeItemKey, string txt, string img,
                     string key1, string key2, object key)
    {
        NodeTag tag = new NodeTag();
        tag.ToolTip = key1;
        tag.SelectedImageKey = key2;
        tag.Tag = key;
        int index = tree.ImageList.Images.Keys.IndexOf(img);
        System.Windows.Forms.TreeNode[] tps = tree.Nodes.Find(treeItemKey, true);
        if (tps.Length > 0)
        {
            tps[0].Text = txt;
            // NodeTag is a struct, so this assignment boxes a copy. Later changes to the local tag
            // do not reach the node.
            tps[0].Tag = tag;
            if (index >= 0)
            {
                tps[0].ImageIndex = index;
                tps[0].SelectedImageIndex = index;
            }
        }

    }

    /// <summary>
    /// The NodeKey of tag picks the node, its Text becomes the label and its ImageKey sets both
    /// image indexes. Its SelectedImageKey is not used here.
    /// </summary>
    public static void SetNodeFromInfo(System.Windows.Forms.TreeView tree, NodeTag tag)
    {
        int index = tree.ImageList.Images.Keys.IndexOf(tag.ImageKey);
        System.Windows.Forms.TreeNode[] tps = tree.Nodes.Find(tag.NodeKey, true);
        if (tps.Length > 0)
        {
            tps[0].Text = tag.Text;
            tps[0].Tag = tag;
            if (index >= 0)
            {
                tps[0].ImageIndex = index;
                tps[0].SelectedImageIndex = index;
            }
        }

    }

    /// <summary>
    /// Follows Parent links up to a node with no parent. A top-level node returns itself.
    /// </summary>
    public static System.Windows.Forms.TreeNode GetRootNode(System.Windows.Forms.TreeNode tn)
    {
        System.Windows.Forms.TreeNode tn1 = tn;
        while (tn1.Parent != null)
        {
            tn1 = tn1.Parent;
        }
        return tn1;
    }

    /// <summary>
    /// 通过key查找TreeNode
    /// </summary>
    /// <param name="tv">TreeView</param>
    /// <param name="key">key</param>
    /// <returns>查找到的TreeNode。null表示没查找到</returns>
    public static System.Windows.Forms.TreeNode FindFirstNode(System.Windows.Forms.TreeView tv, string key)
    {
        // The search covers all levels. If several nodes share the key, the first one in the
        // returned array is used.
        System.Windows.Forms.TreeNode[] tns = tv.Nodes.Find(key, true);
        if (tns.Length > 0)
        {
            return tns[0];
        }
        else
        {
            return null;
        }
    }
    #endregion

    // Names the callers use for the members above.
    public static void AddNode(System.Windows.Forms.TreeView tree, string treeItemKey, string txt, string img)
    {
        SetNodeText(tree, treeItemKey, txt, img);
    }

    public static void AddNode(System.Windows.Forms.TreeView tree, string treeItemKey, string txt, string img, string key1, string key2)
    {
        SetNodeTextWithInfo(tree, treeItemKey, txt, img, key1, key2);
    }

    public static void AddNode(System.Windows.Forms.TreeView tree, string treeItemKey, string txt, string img, string key1, string key2, object key)
    {
        SetNodeTextWithData(tree, treeItemKey, txt, img, key1, key2, key);
    }

    public static void UpdateNode(System.Windows.Forms.TreeView tree, string treeItemKey, string txt, string img)
    {
        SetNodeText(tree, treeItemKey, txt, img);
    }

    public static void nlr(System.Windows.Forms.TreeView tree, string treeItemKey, string txt, string img)
    {
        SetNodeText(tree, treeItemKey, txt, img);
    }

    /// <summary>
    /// This overload looks a node up, while the four-argument nlr sets text and image.
    /// </summary>
    public static System.Windows.Forms.TreeNode nlr(System.Windows.Forms.TreeView tv, string key)
    {
        return FindFirstNode(tv, key);
    }

    #region NodeTag 类型定义
    /// <summary>
    /// Per-node data stored in TreeNode.Tag by SetNodeFromInfo and SetNodeTextWithData. A default
    /// NodeTag has all fields null, while the constructors set Subtitle and Footer to empty strings
    /// unless values are supplied.
    /// </summary>
    public struct NodeTag
    {

        public string NodeKey;
        public string Text;
        public string ToolTip;
        public string ImageKey;
        public string SelectedImageKey;
        public string Subtitle;
        public string Footer;
        public object Tag;

        /// <summary>
        /// menuAction goes into ToolTip and key1 into SelectedImageKey. Subtitle and Footer start
        /// empty, and Tag starts null.
        /// </summary>
        public NodeTag(string key, string text, string menuAction, string imgKey, string key1)
        {
            this.NodeKey = key;
            this.Text = text;
            this.ToolTip = menuAction;
            this.ImageKey = imgKey;
            this.SelectedImageKey = key1;
            this.Subtitle = string.Empty;
            this.Footer = string.Empty;
            this.Tag = null;
        }

        public NodeTag(string key, string text, string menuAction, string imgKey, string key1, string key2, string desc)
        {
            this.NodeKey = key;
            this.Text = text;
            this.ToolTip = menuAction;
            this.ImageKey = imgKey;
            this.SelectedImageKey = key1;
            this.Subtitle = key2;
            this.Footer = desc;
            this.Tag = null;
        }

        /// <summary>
        /// Same as the seven-argument constructor, but it also stores fullObj as Tag.
        /// </summary>
        public NodeTag(string key, string text, string menuAction, string imgKey, string key1, string key2, string desc, object fullObj)
        {
            this.NodeKey = key;
            this.Text = text;
            this.ToolTip = menuAction;
            this.ImageKey = imgKey;
            this.SelectedImageKey = key1;
            this.Subtitle = key2;
            this.Footer = desc;
            this.Tag = fullObj;
        }
    }
    #endregion

}
