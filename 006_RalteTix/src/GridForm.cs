/*
 * Shows rows in a grid with a hidden id, a name, a description, an edit button and a selected
 * check, and lets the user filter and tick them before closing with OK or Cancel. The constructor
 * first builds the controls and panels, then attaches handlers that read and write cells through
 * each column's Index. Nothing in this form adds rows to the grid. NamedValue pairs an integer id
 * with a name.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class GridForm : Form
{
    private IContainer components;
    private DataGridView grid;
    private TextBox searchTextBox;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn descriptionColumn;
    private DataGridViewButtonColumn editColumn;
    private DataGridViewCheckBoxColumn selectedColumn;
    private Button saveButton;
    private CheckBox selectAllCheckBox;
    private MaskedTextBox maskedTextBox;
    private Button closeButton;

    public GridForm()
    {
        // xr must run before xs, because the handlers in xs subscribe to controls that xr creates
        // and would find null fields in the other order.
        this.xr();
        this.xs();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls: the search box and the select-all box above the grid (id, name,
    /// description, an edit button and a selected check per row), the masked box and the save and
    /// close buttons below it.
    /// </summary>
    private void xr()
    {
        this.components = new Container();
        this.grid = new DataGridView();
        this.searchTextBox = new TextBox();
        this.idColumn = new DataGridViewTextBoxColumn();
        this.nameColumn = new DataGridViewTextBoxColumn();
        this.descriptionColumn = new DataGridViewTextBoxColumn();
        this.editColumn = new DataGridViewButtonColumn();
        this.selectedColumn = new DataGridViewCheckBoxColumn();
        this.saveButton = new Button();
        this.selectAllCheckBox = new CheckBox();
        this.maskedTextBox = new MaskedTextBox();
        this.closeButton = new Button();
        FlowLayoutPanel topPanel = new FlowLayoutPanel();
        FlowLayoutPanel bottomPanel = new FlowLayoutPanel();
        ((ISupportInitialize)(this.grid)).BeginInit();
        this.SuspendLayout();
        this.idColumn.Name = "idColumn";
        // The id column stays hidden but still holds a cell in every row, so each row keeps its id
        // without showing it.
        this.idColumn.Visible = false;
        this.nameColumn.Name = "nameColumn";
        this.descriptionColumn.Name = "descriptionColumn";
        this.editColumn.Name = "editColumn";
        this.selectedColumn.Name = "selectedColumn";
        this.grid.Name = "grid";
        this.grid.Dock = DockStyle.Fill;
        // With no blank new-row placeholder, the loops in xs visit only real rows.
        this.grid.AllowUserToAddRows = false;
        // This order fixes the cell positions, and the handlers look cells up through each
        // column's Index rather than a fixed number.
        this.grid.Columns.AddRange(new DataGridViewColumn[] { this.idColumn, this.nameColumn, this.descriptionColumn, this.editColumn, this.selectedColumn });
        this.searchTextBox.Name = "searchTextBox";
        this.searchTextBox.Width = 200;
        this.selectAllCheckBox.Name = "selectAllCheckBox";
        this.selectAllCheckBox.AutoSize = true;
        topPanel.Dock = DockStyle.Top;
        topPanel.AutoSize = true;
        topPanel.Controls.AddRange(new Control[] { this.searchTextBox, this.selectAllCheckBox });
        this.maskedTextBox.Name = "maskedTextBox";
        this.saveButton.Name = "saveButton";
        this.closeButton.Name = "closeButton";
        bottomPanel.Dock = DockStyle.Bottom;
        bottomPanel.AutoSize = true;
        // Right-to-left flow puts the first control on the right: close at the far right, save to
        // its left, and the masked box left of both.
        bottomPanel.FlowDirection = FlowDirection.RightToLeft;
        bottomPanel.Controls.AddRange(new Control[] { this.closeButton, this.saveButton, this.maskedTextBox });
        // Docked controls are laid out starting from the last one added, so the panels claim the
        // top and bottom edges first and the grid, added first, fills the space between them.
        this.Controls.Add(this.grid);
        this.Controls.Add(topPanel);
        this.Controls.Add(bottomPanel);
        this.Name = "GridForm";
        this.ClientSize = new System.Drawing.Size(600, 400);
        ((ISupportInitialize)(this.grid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Wires the controls: the search box shows only the rows whose name contains its text, the
    /// select-all box sets every row's selected check, save closes with OK and close with Cancel.
    /// </summary>
    private void xs()
    {
        this.searchTextBox.TextChanged += delegate
        {
            // Trimming makes a search of only spaces count as empty, which shows every row.
            // Example: " ab " keeps a row named "CAB", because case is ignored under the current
            // culture, and hides "xyz" and any row with a null name.
            string text = this.searchTextBox.Text.Trim();
            foreach (DataGridViewRow row in this.grid.Rows)
            {
                object name = row.Cells[this.nameColumn.Index].Value;
                row.Visible = text.Length == 0 || (name != null && name.ToString().IndexOf(text, System.StringComparison.CurrentCultureIgnoreCase) >= 0);
            }
        };
        this.selectAllCheckBox.CheckedChanged += delegate
        {
            foreach (DataGridViewRow row in this.grid.Rows)
            {
                // Every row is set, including rows the search has hidden, so unticking after
                // filtering also clears rows out of view.
                row.Cells[this.selectedColumn.Index].Value = this.selectAllCheckBox.Checked;
            }
        };
        // On a form shown with ShowDialog, setting DialogResult closes it and returns that value
        // to the caller.
        this.saveButton.Click += delegate { this.DialogResult = DialogResult.OK; };
        this.closeButton.Click += delegate { this.DialogResult = DialogResult.Cancel; };
    }
}

/// <summary>
/// A value pair with public fields; a default instance has Id 0 and a null Name.
/// </summary>
public struct NamedValue
{
    public int Id;
    public string Name;
    public NamedValue(int i, string strB)
    {
        this.Id = i;
        this.Name = strB;
    }
}
