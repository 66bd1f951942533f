/*
 * Builds a TreeView hierarchy from a self-referencing DataTable and lets the user move a node
 * under another node by drag and drop, saving the move to the database first. LoadTree treats rows
 * whose parent id is zero or less as roots, and BuildChildNodes recursively gathers each row's
 * children through a filtered DataView. The constructor wires ItemDrag, DragEnter and DragDrop, so
 * the dragged TreeNode travels as the drag payload. OnDragDrop rewrites the node's parent id with
 * SQL before re-parenting it in the tree. TableName, IdColumn, ParentIdColumn and TextColumn must
 * be set before LoadTree runs or any drop happens.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

public sealed class CallbackTypes
{
    /// <summary>
    /// Progress callback shape: a message plus current and total counts.
    /// </summary>
    public delegate void StatusHandler(string message, int current, int total);
    public delegate void MessageHandler(string message);
}
class NoFlickerTreeView : TreeView
{
    public NoFlickerTreeView()
    {
        // Double buffering together with the suppressed background erase below keeps redraws from
        // flashing.
        this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
    }
    protected override void WndProc(ref Message m)
    {
        if (m.Msg == 0x14) // WM_ERASEBKGND
        {
            // Swallows the message with a zero result, so the background is not erased separately
            // before the buffered paint.
            m.Result = IntPtr.Zero;
            return;
        }
        base.WndProc(ref m);
    }        
}
public sealed class DataTreeBinder
{  
    private TreeView treeView;
    private DataTable table;
    public string TableName = string.Empty;
    public string IdColumn = string.Empty;
    public string ParentIdColumn = string.Empty;
    public string TextColumn = string.Empty;



    public DataTreeBinder(TreeView treeview, DataTable table)
    {
        treeView = treeview;
        this.table = table;
        // Dropping must be enabled on the control itself for DragEnter and DragDrop to fire.
        treeView.AllowDrop = true;
        treeView.ItemDrag += new ItemDragEventHandler(OnItemDrag);
        treeView.DragEnter += new DragEventHandler(OnDragEnter);
        treeView.DragDrop += new DragEventHandler(OnDragDrop);
    }
    private void OnDragDrop(object sender, DragEventArgs e)
    {
        if (e.Data.GetDataPresent(StringTable.Get(-1733824685), false))
        {
            TreeNode tnSource = (TreeNode)e.Data.GetData(StringTable.Get(-1733824685));
            //源菜单ID
            int SourceId = (TextFormatter.ParseInt(tnSource.Tag.ToString(), -1));
            Point pt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode tnTarget = treeView.GetNodeAt(pt);
            //目标菜单ID
            TreeNode NewNode = null;
            // A drop on empty space, on the node itself or on one of its descendants does nothing,
            // which keeps a move from creating a cycle.
            if (tnTarget != null && !IsSelfOrDescendant(tnSource, tnTarget))
            {
                int TargetId = (TextFormatter.ParseInt(tnTarget.Tag.ToString(), -1));
                // The statement receives the table, parent column, target id, id column and source
                // id in that order, so the target becomes the source row's new parent.
                string sqlstr = string.Format(StringTable.Get(-1733443187), TableName, ParentIdColumn, TargetId, IdColumn, SourceId);

                // -999 is the failure value checked here. The tree changes only after the database
                // update succeeds, so the two stay in step.
                if (DataAccess.ExecuteNonQuery4(sqlstr) != -999)
                {
                   
                    NewNode = (TreeNode)tnSource.Clone();
                    NewNode.Tag = tnSource.Tag;

                    // The position among the target's children comes from comparing the two nodes'
                    // own sibling indexes. A source at index 3 and a target at 1 put the copy at
                    // position 1; a source at 0 and a target at 2 put it at position 3.
                    if (tnSource.Index > tnTarget.Index)
                    {
                        //移动相同节点的顺序
                        tnTarget.Nodes.Insert(tnTarget.Index, NewNode);
                    }
                    else
                    {
                        tnTarget.Nodes.Insert(tnTarget.Index + 1, NewNode);
                    }

                    //展现當前節點底下的全部節點
                    tnTarget.ExpandAll();

                    //delete source node from the tree view
                    tnSource.Remove();
                    //只重畫樹狀檢視
                    treeView.Invalidate();
                }
            }
        }
    }
    /// <summary>
    /// Walks up from node through Parent and returns true when source is node itself or any of its
    /// ancestors, that is, when node lies in source's subtree.
    /// </summary>
    private static bool IsSelfOrDescendant(TreeNode source, TreeNode node)
    {
        for (TreeNode n = node; n != null; n = n.Parent)
        {
            if (n == source) { return true; }
        }
        return false;
    }
    private void OnItemDrag(object sender, ItemDragEventArgs e)
    {
        if (e.Item == null) { return; }
        TreeNode tnItem = (TreeNode)e.Item;
        // The TreeNode itself is the payload that OnDragDrop retrieves, and only Move is offered.
        treeView.DoDragDrop(e.Item, DragDropEffects.Move);
    }
    private void OnDragEnter(object sender, DragEventArgs e)
    {
        TreeNode tnSource = (TreeNode)e.Data.GetData(StringTable.Get(-1733824685));
        // Move is accepted for any data that enters, so the payload is only checked in OnDragDrop.
        e.Effect = DragDropEffects.Move;
    }
    public bool LoadTree()
    {
        if (table == null) { return false; }

        int HasSon = 0;
        foreach (DataRow aDR in table.Rows)
        {
            // Rows whose parent id is zero or below become root nodes.
            HasSon = DataAccess.GetInt(aDR, ParentIdColumn);

            if (HasSon <= 0)
            {
                #region if


                TreeNode tnItem = new TreeNode();
                tnItem.Text = aDR[TextColumn].ToString();
                tnItem.Tag = aDR[IdColumn].ToString();
                tnItem.ImageKey = string.Empty;

                treeView.Nodes.Add(tnItem);

                // Convert.ToInt32 throws when the id cell is DBNull or not numeric.
                TreeNode[] TN = BuildChildNodes(Convert.ToInt32(aDR[IdColumn]));
                for (int i = 0; i < TN.Length; i++)
                {
                    tnItem.Nodes.Add(TN[i]);
                }
                #endregion
            }

        }
        return true;
    }
    private TreeNode[] BuildChildNodes(int ParentId)
    {
        DataView DV = new DataView(table);
        // The filter compares ParentIdColumn with ParentId through a looked-up fragment; for
        // example, ParentId 5 selects the rows whose parent id is 5.
        string ps = ParentIdColumn + StringTable.Get(-1733939609) + ParentId.ToString();
        DV.RowFilter = ps;
        // The array is sized to the filtered row count, so the loop fills every slot; a node with
        // no children gets an empty array.
        TreeNode[] tn = new TreeNode[DV.ToTable().Rows.Count];
        int i = 0;
        if (DV.Count > 0)
        {
            TreeNode tnItemz;
            foreach (DataRow aDR in DV.ToTable().Rows)
            {
                tnItemz = new TreeNode();
                tnItemz.Text = aDR[TextColumn].ToString();
                tnItemz.Tag = aDR[IdColumn].ToString();
                tnItemz.ImageKey = string.Empty;
                tnItemz.ExpandAll();
                
                // Recursion goes one level deeper per call and stops at rows with no children, so
                // the parent links must not form a cycle.
                TreeNode[] TN = BuildChildNodes(Convert.ToInt32(aDR[IdColumn]));

                for (int j = 0; j < TN.Length; j++)
                {
                    tnItemz.Nodes.Add(TN[j]);
                }



                tn[i++] = tnItemz;
            }
        }
        return tn;
    }
}
