using System;
using System.Windows.Forms;

/// <summary>
/// Edits one item of a record (an ItemRepository row whose parent is the record): its title,
/// quantity, notes and remarks. An item id of -1 makes a new item of the record. OK writes the item
/// as the dialog closes, and GetResultId then gives its id.
/// </summary>
public sealed class PageEditDialog : ButtonDialog
{
    private int recordId;
    private int itemId;
    private int resultId = -1;
    private ItemRepository.ItemRecord item;
    private Panel mainPanel;
    private TableLayoutPanel itemLayout;
    private TextBox titleTextBox;
    private NumericUpDown quantityUpDown;
    private TextBox notesTextBox;
    private TextBox remarksTextBox;

    public PageEditDialog(int recordId, int itemId)
    {
        this.recordId = recordId;
        this.itemId = itemId;
        this.InitializeComponent();
        this.RestoreWindowState(this);
    }

    /// <summary>Id of the item written by OK; -1 before that.</summary>
    public int GetResultId()
    {
        return resultId;
    }

    private void PageEditDialog_Load(object sender, EventArgs e)
    {
        this.Configure(Name, ButtonKind.Help, ButtonKind.Cancel, ButtonKind.Ok);
        if (itemId == -1)
        {
            ItemRepository.InitializeRecord(out item);
        }
        else
        {
            item = ItemRepository.LoadRecord(itemId);
        }
        titleTextBox.Text = item.Title;
        quantityUpDown.Value = Math.Max(item.Quantity, 0);
        notesTextBox.Text = item.Notes;
        remarksTextBox.Text = item.Remarks;
    }

    private void PageEditDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (DialogResult != DialogResult.OK)
        {
            return;
        }
        item.ParentId = recordId;
        item.Title = titleTextBox.Text.Trim();
        item.Quantity = (int)quantityUpDown.Value;
        item.Notes = notesTextBox.Text.Trim();
        item.Remarks = remarksTextBox.Text.Trim();
        if (item.Id == -1)
        {
            item.Id = ItemRepository.Insert(item);
        }
        else
        {
            ItemRepository.Update(item);
        }
        resultId = item.Id;
    }

    private void InitializeComponent()
    {
        this.mainPanel = new Panel();
        this.itemLayout = new TableLayoutPanel();
        this.titleTextBox = new TextBox();
        this.quantityUpDown = new NumericUpDown();
        this.notesTextBox = new TextBox();
        this.remarksTextBox = new TextBox();
        this.SuspendLayout();
        this.titleTextBox.Name = "titleTextBox";
        this.titleTextBox.Dock = DockStyle.Fill;
        this.quantityUpDown.Name = "quantityUpDown";
        this.quantityUpDown.Maximum = int.MaxValue;
        this.quantityUpDown.Dock = DockStyle.Fill;
        this.notesTextBox.Name = "notesTextBox";
        this.notesTextBox.Dock = DockStyle.Fill;
        this.notesTextBox.Multiline = true;
        this.remarksTextBox.Name = "remarksTextBox";
        this.remarksTextBox.Dock = DockStyle.Fill;
        this.remarksTextBox.Multiline = true;
        this.itemLayout.Name = "itemLayout";
        this.itemLayout.Dock = DockStyle.Fill;
        this.itemLayout.ColumnCount = 1;
        this.itemLayout.RowCount = 4;
        this.itemLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        this.itemLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        this.itemLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        this.itemLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        this.itemLayout.Controls.Add(this.titleTextBox, 0, 0);
        this.itemLayout.Controls.Add(this.quantityUpDown, 0, 1);
        this.itemLayout.Controls.Add(this.notesTextBox, 0, 2);
        this.itemLayout.Controls.Add(this.remarksTextBox, 0, 3);
        // ButtonDialog docks the panel named PageContainer above its buttons.
        this.mainPanel.Name = "PageContainer";
        this.mainPanel.Controls.Add(this.itemLayout);
        this.Controls.Add(this.mainPanel);
        this.ClientSize = new System.Drawing.Size(400, 300);
        this.Name = "PageEditDialog";
        this.Load += new EventHandler(this.PageEditDialog_Load);
        this.FormClosing += new FormClosingEventHandler(this.PageEditDialog_FormClosing);
        this.ResumeLayout(false);
    }
}
