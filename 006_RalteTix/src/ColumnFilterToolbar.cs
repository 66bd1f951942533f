/*
 * A ButtonDialog form that loads eight strings from StringTable, builds its controls, then calls
 * RestoreWindowState on itself.
 */
using DevExpress.Utils;
using System.Windows.Forms;
public sealed partial class ColumnFilterToolbar : ButtonDialog
{
	private readonly string[] stringTable = new string[]{StringTable.Get(-1734037672), StringTable.Get(-1734037513), StringTable.Get(-1734037673), StringTable.Get(-1734037855), StringTable.Get(-1734037833), StringTable.Get(-1734037881), StringTable.Get(-1734037868), StringTable.Get(-1734037792)};

	public ColumnFilterToolbar()
	{
		this.InitializeComponent();
		// Runs after InitializeComponent, so the form's controls already exist when the state is
		// applied.
		this.RestoreWindowState(this);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.Components != null)
		{
			this.Components.Dispose();
		}
		base.Dispose(disposing);
	}
}
