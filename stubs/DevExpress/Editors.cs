// Stand-in for DevExpress.XtraEditors (forms, buttons, labels, group panels, text and radio editors),
// its Controls, Repository and Container namespaces: each editor is the matching Windows Forms control.
// Repository items describe an editor; CreateEditor builds the Windows Forms control for it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class BaseButton : Button
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A push button (IButtonControl through Button) with an image and a tooltip.</summary>
    public class SimpleButton : BaseButton
    {
        private ImageLocation imageLocation;
        private string toolTip;
        private ToolTip tip;

        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }

        public new Image Image { get => base.Image; set => base.Image = value; }

        public ImageLocation ImageLocation
        {
            get => imageLocation;
            set
            {
                imageLocation = value;
                ImageAlign = value == ImageLocation.MiddleCenter ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                TextImageRelation = value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }

        public string ToolTip
        {
            get => toolTip;
            set
            {
                toolTip = value;
                if (tip == null) tip = new ToolTip();
                tip.SetToolTip(this, value);
            }
        }

        protected override void Dispose(bool disposing) { if (disposing) tip?.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>A label; the HTML flag is kept, the text is shown as is.</summary>
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public bool AllowHtmlString { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            if (Appearance.HasFont && Font != Appearance.Font) Font = Appearance.Font;
            base.OnPaint(e);
        }
    }

    /// <summary>A panel with a caption bar drawn above its client area.</summary>
    public class GroupControl : XtraScrollableControl, ISupportInitialize
    {
        private bool showCaption = true;
        public GroupControl() { AutoScroll = false; BorderStyle = BorderStyle.FixedSingle; UpdatePadding(); SetStyle(ControlStyles.ResizeRedraw, true); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool FireScrollEventOnMouseWheel { get; set; }
        public bool ShowCaption { get => showCaption; set { showCaption = value; UpdatePadding(); Invalidate(); } }
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        private int CaptionHeight => (AppearanceCaption.HasFont ? AppearanceCaption.Font : Font).Height + 6;
        private void UpdatePadding() { Padding = new Padding(2, showCaption ? CaptionHeight : 2, 2, 2); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); UpdatePadding(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Options.UseBackColor && BackColor != Appearance.BackColor) BackColor = Appearance.BackColor;
            base.OnPaint(e);
            if (!showCaption) return;
            UpdatePadding();
            var r = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, r);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.HasFont ? AppearanceCaption.Font : Font, new Rectangle(4, 0, r.Width - 8, r.Height),
                AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box whose EditValue is its text.</summary>
    public class TextEdit : TextBox
    {
        public virtual object EditValue { get => Text; set => Text = value?.ToString() ?? string.Empty; }
        public new virtual int SelectionStart { get => base.SelectionStart; set => base.SelectionStart = value; }
    }

    /// <summary>Radio buttons laid out in columns; EditValue is the checked item's value.</summary>
    public class RadioGroup : Panel
    {
        private readonly RepositoryItemRadioGroup properties;
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;

        public RadioGroup() : this(new RepositoryItemRadioGroup()) { }
        internal RadioGroup(RepositoryItemRadioGroup properties)
        {
            this.properties = properties;
            Build();
            properties.Items.Changed += (s, e) => Build();
        }

        public RepositoryItemRadioGroup Properties => properties;

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value == selectedIndex) return;
                var args = new ChangingEventArgs(EditValue, value >= 0 && value < properties.Items.Count ? properties.Items[value].Value : null);
                properties.RaiseEditValueChanging(this, args);
                if (args.Cancel) { Sync(); return; }
                selectedIndex = value;
                Sync();
                properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get => selectedIndex >= 0 && selectedIndex < properties.Items.Count ? properties.Items[selectedIndex].Value : null;
            set => SelectedIndex = IndexOf(value);
        }

        private int IndexOf(object value)
        {
            for (int i = 0; i < properties.Items.Count; i++)
                if (Equals(properties.Items[i].Value, value) || (value != null && Equals(properties.Items[i].Value?.ToString(), value.ToString()))) return i;
            return -1;
        }

        /// <summary>Shows a value without raising the change events (a bar item pushing its EditValue).</summary>
        internal void SetEditValueSilently(object value) { selectedIndex = IndexOf(value); Sync(); }

        public event EventHandler EditValueChanged;

        private void Build()
        {
            SuspendLayout();
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            int columns = Math.Max(1, properties.Columns);
            for (int i = 0; i < properties.Items.Count; i++)
            {
                int index = i;
                var b = new RadioButton { Text = properties.Items[i].Description, AutoSize = true, Tag = properties.Items[i].Value };
                b.Location = new Point(4 + (i % columns) * 120, 2 + (i / columns) * 22);
                b.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) SelectedIndex = index; };
                buttons.Add(b);
                Controls.Add(b);
            }
            Sync();
            ResumeLayout();
        }

        private void Sync()
        {
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == selectedIndex;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Search, Clear }
    public enum ProgressViewStyle { Broken, Solid }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() => Description;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) base.InsertItem(Count, i); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Items of a combo box editor.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        public void AddRange(ICollection items) { foreach (var i in items) Add(i); }
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }

    /// <summary>Settings of an in-place editor (grid column, bar item).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool ReadOnly { get; set; }
        public ExportMode ExportMode { get; set; }
        public bool UseParentBackground { get; set; }
        public string NullText { get; set; }
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        /// <summary>The Windows Forms control that edits a value with these settings.</summary>
        public virtual Control CreateEditor() => new TextEdit { ReadOnly = ReadOnly };
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public char PasswordChar { get; set; }
        public event CancelEventHandler Validating;
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
        public override Control CreateEditor()
        {
            var t = new TextEdit { ReadOnly = ReadOnly };
            if (PasswordChar != '\0') t.PasswordChar = PasswordChar;
            t.Validating += (s, e) => RaiseValidating(s, e);
            return t;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override Control CreateEditor() => new TextEdit { Multiline = true, ReadOnly = ReadOnly, ScrollBars = ScrollBars.Vertical };
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public override Control CreateEditor()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            Fill(c);
            c.DropDown += (s, e) => Fill(c);
            c.TextChanged += (s, e) => RaiseEditValueChanged(c);
            return c;
        }
        private void Fill(ComboBox c)
        {
            string text = c.Text;
            c.BeginUpdate();
            c.Items.Clear();
            foreach (var i in Items) c.Items.Add(i);
            c.EndUpdate();
            c.Text = text;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public override Control CreateEditor() => new CheckBox { Enabled = !ReadOnly };
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override Control CreateEditor() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public override Control CreateEditor() => new ProgressBar { Minimum = Minimum, Maximum = Maximum, Step = Step };
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public bool EnableFocusRect { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) => SelectedIndexChanged?.Invoke(sender, e);
        public override Control CreateEditor() => new RadioGroup(this);
    }
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control that hosts in-place editors.</summary>
    public class EditorContainer : UserControl
    {
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }
}
