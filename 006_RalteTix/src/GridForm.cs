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
        this.xr();
        this.xs();
    }

    /// <summary>
    /// Disposes the designer container only on an explicit Dispose call, not from the finalizer,
    /// and then lets the base form release its handle.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}

/// <summary>
/// This is a value type, so assigning or passing it copies both Id and Name; changing a copy leaves
/// the original unchanged.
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
