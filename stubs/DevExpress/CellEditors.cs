// Stand-in for DevExpress in-place grid editors: a grid text cell is edited with a TextEdit (the
// DataGridView's editing control), so a view's ActiveEditor is the TextEdit the program expects.
// Where the DataGridView keeps its own text box (Mono), ActiveEditor is a TextEdit forwarding to it.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid.Views.Base
{
    internal class TextEditColumn : DataGridViewColumn
    {
        public TextEditColumn() : base(new TextEditCell()) { }
    }

    internal class TextEditCell : DataGridViewTextBoxCell
    {
        public override Type EditType => typeof(TextEditEditingControl);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataGridView?.EditingControl is TextEditEditingControl edit)
            {
                edit.Text = initialFormattedValue?.ToString() ?? string.Empty;
                edit.SelectionStart = edit.Text.Length;
            }
        }
    }

    /// <summary>A TextEdit standing for a grid's own text box editor (where the grid keeps its own editing control).</summary>
    internal sealed class TextEditProxy : TextEdit
    {
        public TextEditProxy(TextBox inner) { Inner = inner; }
        public TextBox Inner { get; }
        public override object EditValue { get => Inner.Text; set => Inner.Text = value?.ToString() ?? string.Empty; }
        public override int SelectionStart { get => Inner.SelectionStart; set => Inner.SelectionStart = value; }
        public override string Text { get => Inner.Text; set => Inner.Text = value; }
    }

    /// <summary>The TextEdit that edits a grid cell.</summary>
    internal class TextEditEditingControl : TextEdit, IDataGridViewEditingControl
    {
        private bool changed;
        public TextEditEditingControl() { BorderStyle = BorderStyle.None; }
        public DataGridView EditingControlDataGridView { get; set; }
        public object EditingControlFormattedValue { get => Text; set => Text = value?.ToString() ?? string.Empty; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get => changed; set => changed = value; }
        public Cursor EditingPanelCursor => Cursors.IBeam;
        public bool RepositionEditingControlOnValueChange => false;
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = style.Font;
            ForeColor = style.ForeColor;
            BackColor = style.BackColor.A == 255 ? style.BackColor : System.Drawing.SystemColors.Window;
        }
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End: case Keys.Delete: return true;
                default: return !dataGridViewWantsInputKey;
            }
        }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Text;
        public void PrepareEditingControlForEdit(bool selectAll) { if (selectAll) SelectAll(); }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            changed = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
        }
    }
}
