/*
 * Shows one record, picked by the id given to the constructor, in a DevExpress-grouped dialog with
 * OK, Cancel and Help buttons, and turns the user's choices into a new record when the dialog
 * closes with OK. The constructor stores the id and builds the controls. The Load handler runs one
 * query, fills the read-only header and info boxes from its first row, and fills the lookup combo
 * boxes, selecting the values the row holds. The FormClosing handler copies control values into
 * the shared record field and writes it through RecordRepository7 and RecordRepository6. Load must
 * run first, because it creates the record and stores the row's state code and level ids in it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// The okButton, cancelButton and helpButton used here come from ButtonDialog, which also provides
/// Configure and RestoreWindowState.
/// </summary>
public sealed class RecordEditDialog : ButtonDialog
{
    private IContainer components;
    private Panel mainPanel;
    private GroupControl headerGroup;
    private TextBox headerText1;
    private Label headerLabel1;
    private TextBox headerText5;
    private Label headerLabel2;
    private TextBox headerText4;
    private Label headerLabel3;
    private TextBox headerText3;
    private Label headerLabel4;
    private Label headerLabel5;
    private TextBox headerText6;
    private GroupControl entryGroup;
    private Label entryLabel1;
    private Label entryLabel2;
    private Label entryLabel3;
    private Label entryLabel4;
    private Label entryLabel5;
    private ComboBox statusComboBox;
    private DateTimePicker toDatePicker;
    private DateTimePicker fromDatePicker;
    private ComboBox level2ComboBox;
    private ComboBox level1ComboBox;
    private Label entryLabel6;
    private Label entryLabel7;
    private TextBox notesTextBox;
    private TextBox remarksTextBox;
    private GroupControl infoGroup;
    private Label infoLabel2;
    private Label infoLabel3;
    private TextBox infoText7;
    private TextBox infoText6;
    private Label infoLabel4;
    private Label infoLabel6;
    private Label infoLabel7;
    private Label infoLabel8;
    private GroupControl levelsGroup;
    private ComboBox level12ComboBox;
    private ComboBox level6ComboBox;
    private ComboBox level4ComboBox;
    private Label levelLabel4;
    private Label levelLabel5;
    private Label levelLabel6;
    private Label levelLabel7;
    private Label levelLabel8;
    private Label infoLabel1;
    private TextBox stateTextBox;
    private Label levelLabel1;
    private Label levelLabel2;
    private Label levelLabel3;
    private TextBox zipCodeTextBox;
    private TextBox cityLookupTextBox;
    private TextBox postalLookupTextBox;
    private TextBox infoText5;
    private TextBox infoText4;
    private TextBox infoText3;
    private TextBox infoText2;
    private TextBox infoText1;
    private Label infoLabel5;
    private ComboBox level10ComboBox;
    private ComboBox level8ComboBox;
    private Label headerLabel6;
    private TextBox headerText2;
    private TextBox cityTextBox;
    private Label entryLabel8;
    /// <summary>
    /// Created and partly filled in RecordEditDialog_Load, then completed from the controls and
    /// inserted in RecordEditDialog_FormClosing.
    /// </summary>
    private RecordRepository7.RecordRow record;
    /// <summary>
    /// Replaced by the constructor argument. It picks the row to load, and on save it goes into
    /// record.Status, SaveLevels and the page-version calls.
    /// </summary>
    private int recordId = -1;

    public RecordEditDialog(int xid)
    {
        this.recordId = xid;
        this.InitializeComponent();
        // Runs after InitializeComponent, so the window state is applied to a form whose controls
        // and resources already exist.
        this.RestoreWindowState(this);
    }

    protected override void Dispose(bool disposing)
    {
        // InitializeComponent never assigns components, so it stays null and only base.Dispose
        // does any work.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates four groups (levels, info, entry, header) inside mainPanel and suspends layout on
    /// each until the end, where it resumes layout and calls PerformLayout. Each control's layout
    /// and text come from resources under a key taken from StringTable, and the same key becomes
    /// its Name. Display-only text boxes are ReadOnly with TabStop off, so Tab skips them. Each
    /// SetChildIndex(x, 0) moves x to the front. After the four calls the front-to-back order is
    /// helpButton, cancelButton, okButton, mainPanel, so the buttons draw above the panel.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditDialog));
        this.mainPanel = new Panel();
        this.levelsGroup = new GroupControl();
        this.levelLabel1 = new Label();
        this.levelLabel2 = new Label();
        this.levelLabel3 = new Label();
        this.zipCodeTextBox = new TextBox();
        this.cityLookupTextBox = new TextBox();
        this.postalLookupTextBox = new TextBox();
        this.level10ComboBox = new ComboBox();
        this.level8ComboBox = new ComboBox();
        this.level12ComboBox = new ComboBox();
        this.level6ComboBox = new ComboBox();
        this.level4ComboBox = new ComboBox();
        this.levelLabel4 = new Label();
        this.levelLabel5 = new Label();
        this.levelLabel6 = new Label();
        this.levelLabel7 = new Label();
        this.levelLabel8 = new Label();
        this.infoGroup = new GroupControl();
        this.infoText5 = new TextBox();
        this.infoText4 = new TextBox();
        this.infoText3 = new TextBox();
        this.infoText2 = new TextBox();
        this.infoText1 = new TextBox();
        this.infoLabel1 = new Label();
        this.infoLabel2 = new Label();
        this.infoLabel3 = new Label();
        this.stateTextBox = new TextBox();
        this.infoText7 = new TextBox();
        this.infoText6 = new TextBox();
        this.infoLabel4 = new Label();
        this.infoLabel5 = new Label();
        this.infoLabel6 = new Label();
        this.infoLabel7 = new Label();
        this.infoLabel8 = new Label();
        this.entryGroup = new GroupControl();
        this.cityTextBox = new TextBox();
        this.entryLabel8 = new Label();
        this.entryLabel6 = new Label();
        this.entryLabel7 = new Label();
        this.notesTextBox = new TextBox();
        this.remarksTextBox = new TextBox();
        this.toDatePicker = new DateTimePicker();
        this.fromDatePicker = new DateTimePicker();
        this.level2ComboBox = new ComboBox();
        this.level1ComboBox = new ComboBox();
        this.statusComboBox = new ComboBox();
        this.entryLabel1 = new Label();
        this.entryLabel2 = new Label();
        this.entryLabel3 = new Label();
        this.entryLabel4 = new Label();
        this.entryLabel5 = new Label();
        this.headerGroup = new GroupControl();
        this.headerText1 = new TextBox();
        this.headerLabel5 = new Label();
        this.headerLabel1 = new Label();
        this.headerText6 = new TextBox();
        this.headerText5 = new TextBox();
        this.headerLabel2 = new Label();
        this.headerText4 = new TextBox();
        this.headerLabel6 = new Label();
        this.headerLabel3 = new Label();
        this.headerText2 = new TextBox();
        this.headerText3 = new TextBox();
        this.headerLabel4 = new Label();
        this.mainPanel.SuspendLayout();
        ((ISupportInitialize) this.levelsGroup).BeginInit();
        this.levelsGroup.SuspendLayout();
        ((ISupportInitialize) this.infoGroup).BeginInit();
        this.infoGroup.SuspendLayout();
        ((ISupportInitialize) this.entryGroup).BeginInit();
        this.entryGroup.SuspendLayout();
        ((ISupportInitialize) this.headerGroup).BeginInit();
        this.headerGroup.SuspendLayout();
        base.SuspendLayout();
        resources.ApplyResources(this.okButton, StringTable.Get(-1733912195));
        this.cancelButton.DialogResult = DialogResult.Cancel;
        resources.ApplyResources(this.cancelButton, StringTable.Get(-1733912228));
        resources.ApplyResources(this.helpButton, StringTable.Get(-1733912385));
        this.mainPanel.Controls.Add(this.levelsGroup);
        this.mainPanel.Controls.Add(this.infoGroup);
        this.mainPanel.Controls.Add(this.entryGroup);
        this.mainPanel.Controls.Add(this.headerGroup);
        resources.ApplyResources(this.mainPanel, StringTable.Get(-1733911858));
        this.mainPanel.Name = StringTable.Get(-1733911858);
        this.levelsGroup.AppearanceCaption.Font = (Font) resources.GetObject(StringTable.Get(-1733820631));
        this.levelsGroup.AppearanceCaption.Options.UseFont = true;
        this.levelsGroup.Controls.Add(this.levelLabel1);
        this.levelsGroup.Controls.Add(this.levelLabel2);
        this.levelsGroup.Controls.Add(this.levelLabel3);
        this.levelsGroup.Controls.Add(this.zipCodeTextBox);
        this.levelsGroup.Controls.Add(this.cityLookupTextBox);
        this.levelsGroup.Controls.Add(this.postalLookupTextBox);
        this.levelsGroup.Controls.Add(this.level10ComboBox);
        this.levelsGroup.Controls.Add(this.level8ComboBox);
        this.levelsGroup.Controls.Add(this.level12ComboBox);
        this.levelsGroup.Controls.Add(this.level6ComboBox);
        this.levelsGroup.Controls.Add(this.level4ComboBox);
        this.levelsGroup.Controls.Add(this.levelLabel4);
        this.levelsGroup.Controls.Add(this.levelLabel5);
        this.levelsGroup.Controls.Add(this.levelLabel6);
        this.levelsGroup.Controls.Add(this.levelLabel7);
        this.levelsGroup.Controls.Add(this.levelLabel8);
        resources.ApplyResources(this.levelsGroup, StringTable.Get(-1733820563));
        this.levelsGroup.Name = StringTable.Get(-1733820563);
        resources.ApplyResources(this.levelLabel1, StringTable.Get(-1733820578));
        this.levelLabel1.Name = StringTable.Get(-1733820578);
        resources.ApplyResources(this.levelLabel2, StringTable.Get(-1733820762));
        this.levelLabel2.Name = StringTable.Get(-1733820762);
        resources.ApplyResources(this.levelLabel3, StringTable.Get(-1733820796));
        this.levelLabel3.Name = StringTable.Get(-1733820796);
        resources.ApplyResources(this.zipCodeTextBox, StringTable.Get(-1733820700));
        this.zipCodeTextBox.Name = StringTable.Get(-1733820700);
        resources.ApplyResources(this.cityLookupTextBox, StringTable.Get(-1733820727));
        this.cityLookupTextBox.Name = StringTable.Get(-1733820727);
        this.cityLookupTextBox.ReadOnly = true;
        this.cityLookupTextBox.TabStop = false;
        resources.ApplyResources(this.postalLookupTextBox, StringTable.Get(-1733820888));
        this.postalLookupTextBox.Name = StringTable.Get(-1733820888);
        this.postalLookupTextBox.ReadOnly = true;
        this.postalLookupTextBox.TabStop = false;
        this.level10ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.level10ComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.level10ComboBox, StringTable.Get(-1733820875));
        this.level10ComboBox.Name = StringTable.Get(-1733820875);
        this.level8ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.level8ComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.level8ComboBox, StringTable.Get(-1733820824));
        this.level8ComboBox.Name = StringTable.Get(-1733820824);
        this.level12ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.level12ComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.level12ComboBox, StringTable.Get(-1733820810));
        this.level12ComboBox.Name = StringTable.Get(-1733820810);
        this.level12ComboBox.SelectedValueChanged += new EventHandler(this.level12ComboBox_SelectedValueChanged);
        this.level6ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.level6ComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.level6ComboBox, StringTable.Get(-1733820848));
        this.level6ComboBox.Name = StringTable.Get(-1733820848);
        this.level4ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.level4ComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.level4ComboBox, StringTable.Get(-1733822032));
        this.level4ComboBox.Name = StringTable.Get(-1733822032);
        resources.ApplyResources(this.levelLabel4, StringTable.Get(-1733821974));
        this.levelLabel4.Name = StringTable.Get(-1733821974);
        resources.ApplyResources(this.levelLabel5, StringTable.Get(-1733822006));
        this.levelLabel5.Name = StringTable.Get(-1733822006);
        resources.ApplyResources(this.levelLabel6, StringTable.Get(-1733822161));
        this.levelLabel6.Name = StringTable.Get(-1733822161);
        resources.ApplyResources(this.levelLabel7, StringTable.Get(-1733822197));
        this.levelLabel7.Name = StringTable.Get(-1733822197);
        resources.ApplyResources(this.levelLabel8, StringTable.Get(-1733822103));
        this.levelLabel8.Name = StringTable.Get(-1733822103);
        this.infoGroup.AppearanceCaption.Font = (Font) resources.GetObject(StringTable.Get(-1733822143));
        this.infoGroup.AppearanceCaption.Options.UseFont = true;
        this.infoGroup.Controls.Add(this.infoText5);
        this.infoGroup.Controls.Add(this.infoText4);
        this.infoGroup.Controls.Add(this.infoText3);
        this.infoGroup.Controls.Add(this.infoText2);
        this.infoGroup.Controls.Add(this.infoText1);
        this.infoGroup.Controls.Add(this.infoLabel1);
        this.infoGroup.Controls.Add(this.infoLabel2);
        this.infoGroup.Controls.Add(this.infoLabel3);
        this.infoGroup.Controls.Add(this.stateTextBox);
        this.infoGroup.Controls.Add(this.infoText7);
        this.infoGroup.Controls.Add(this.infoText6);
        this.infoGroup.Controls.Add(this.infoLabel4);
        this.infoGroup.Controls.Add(this.infoLabel5);
        this.infoGroup.Controls.Add(this.infoLabel6);
        this.infoGroup.Controls.Add(this.infoLabel7);
        this.infoGroup.Controls.Add(this.infoLabel8);
        resources.ApplyResources(this.infoGroup, StringTable.Get(-1733822312));
        this.infoGroup.Name = StringTable.Get(-1733822312);
        resources.ApplyResources(this.infoText5, StringTable.Get(-1733822264));
        this.infoText5.Name = StringTable.Get(-1733822264);
        this.infoText5.ReadOnly = true;
        this.infoText5.TabStop = false;
        resources.ApplyResources(this.infoText4, StringTable.Get(-1733822420));
        this.infoText4.Name = StringTable.Get(-1733822420);
        this.infoText4.ReadOnly = true;
        this.infoText4.TabStop = false;
        resources.ApplyResources(this.infoText3, StringTable.Get(-1733822453));
        this.infoText3.Name = StringTable.Get(-1733822453);
        this.infoText3.ReadOnly = true;
        this.infoText3.TabStop = false;
        resources.ApplyResources(this.infoText2, StringTable.Get(-1733822358));
        this.infoText2.Name = StringTable.Get(-1733822358);
        this.infoText2.ReadOnly = true;
        this.infoText2.TabStop = false;
        resources.ApplyResources(this.infoText1, StringTable.Get(-1733822389));
        this.infoText1.Name = StringTable.Get(-1733822389);
        this.infoText1.ReadOnly = true;
        this.infoText1.TabStop = false;
        resources.ApplyResources(this.infoLabel1, StringTable.Get(-1733821534));
        this.infoLabel1.Name = StringTable.Get(-1733821534);
        this.infoLabel1.Click += new EventHandler(this.infoLabel1_Click);
        resources.ApplyResources(this.infoLabel2, StringTable.Get(-1733821560));
        this.infoLabel2.Name = StringTable.Get(-1733821560);
        this.infoLabel2.Click += new EventHandler(this.infoLabel2_Click);
        resources.ApplyResources(this.infoLabel3, StringTable.Get(-1733821460));
        this.infoLabel3.Name = StringTable.Get(-1733821460);
        this.infoLabel3.Click += new EventHandler(this.infoLabel3_Click);
        resources.ApplyResources(this.stateTextBox, StringTable.Get(-1733821502));
        this.stateTextBox.Name = StringTable.Get(-1733821502);
        this.stateTextBox.ReadOnly = true;
        this.stateTextBox.TabStop = false;
        this.stateTextBox.TextChanged += new EventHandler(this.stateTextBox_TextChanged);
        resources.ApplyResources(this.infoText7, StringTable.Get(-1733821483));
        this.infoText7.Name = StringTable.Get(-1733821483);
        this.infoText7.ReadOnly = true;
        this.infoText7.TabStop = false;
        this.infoText7.TextChanged += new EventHandler(this.infoText7_TextChanged);
        resources.ApplyResources(this.infoText6, StringTable.Get(-1733821686));
        this.infoText6.Name = StringTable.Get(-1733821686);
        this.infoText6.ReadOnly = true;
        this.infoText6.TabStop = false;
        this.infoText6.TextChanged += new EventHandler(this.infoText6_TextChanged);
        resources.ApplyResources(this.infoLabel4, StringTable.Get(-1733821675));
        this.infoLabel4.Name = StringTable.Get(-1733821675);
        resources.ApplyResources(this.infoLabel5, StringTable.Get(-1733821620));
        this.infoLabel5.Name = StringTable.Get(-1733821620);
        resources.ApplyResources(this.infoLabel6, StringTable.Get(-1733821790));
        this.infoLabel6.Name = StringTable.Get(-1733821790);
        resources.ApplyResources(this.infoLabel7, StringTable.Get(-1733821812));
        this.infoLabel7.Name = StringTable.Get(-1733821812);
        resources.ApplyResources(this.infoLabel8, StringTable.Get(-1733821728));
        this.infoLabel8.Name = StringTable.Get(-1733821728);
        this.entryGroup.AppearanceCaption.Font = (Font) resources.GetObject(StringTable.Get(-1733821730));
        this.entryGroup.AppearanceCaption.Options.UseFont = true;
        this.entryGroup.Controls.Add(this.cityTextBox);
        this.entryGroup.Controls.Add(this.entryLabel8);
        this.entryGroup.Controls.Add(this.entryLabel6);
        this.entryGroup.Controls.Add(this.entryLabel7);
        this.entryGroup.Controls.Add(this.notesTextBox);
        this.entryGroup.Controls.Add(this.remarksTextBox);
        this.entryGroup.Controls.Add(this.toDatePicker);
        this.entryGroup.Controls.Add(this.fromDatePicker);
        this.entryGroup.Controls.Add(this.level2ComboBox);
        this.entryGroup.Controls.Add(this.level1ComboBox);
        this.entryGroup.Controls.Add(this.statusComboBox);
        this.entryGroup.Controls.Add(this.entryLabel1);
        this.entryGroup.Controls.Add(this.entryLabel2);
        this.entryGroup.Controls.Add(this.entryLabel3);
        this.entryGroup.Controls.Add(this.entryLabel4);
        this.entryGroup.Controls.Add(this.entryLabel5);
        resources.ApplyResources(this.entryGroup, StringTable.Get(-1733821924));
        this.entryGroup.Name = StringTable.Get(-1733821924);
        resources.ApplyResources(this.cityTextBox, StringTable.Get(-1733821877));
        this.cityTextBox.Name = StringTable.Get(-1733821877);
        resources.ApplyResources(this.entryLabel8, StringTable.Get(-1733821868));
        this.entryLabel8.Name = StringTable.Get(-1733821868);
        resources.ApplyResources(this.entryLabel6, StringTable.Get(-1733823052));
        this.entryLabel6.Name = StringTable.Get(-1733823052);
        resources.ApplyResources(this.entryLabel7, StringTable.Get(-1733823008));
        this.entryLabel7.Name = StringTable.Get(-1733823008);
        resources.ApplyResources(this.notesTextBox, StringTable.Get(-1733823024));
        this.notesTextBox.Name = StringTable.Get(-1733823024);
        resources.ApplyResources(this.remarksTextBox, StringTable.Get(-1733823223));
        this.remarksTextBox.Name = StringTable.Get(-1733823223);
        this.toDatePicker.Format = DateTimePickerFormat.Short;
        resources.ApplyResources(this.toDatePicker, StringTable.Get(-1733823110));
        this.toDatePicker.Name = StringTable.Get(-1733823110);
        this.toDatePicker.ShowCheckBox = true;
        this.fromDatePicker.Format = DateTimePickerFormat.Short;
        resources.ApplyResources(this.fromDatePicker, StringTable.Get(-1733823143));
        this.fromDatePicker.Name = StringTable.Get(-1733823143);
        this.level2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.level2ComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.level2ComboBox, StringTable.Get(-1733823310));
        this.level2ComboBox.Name = StringTable.Get(-1733823310);
        this.level1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.level1ComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.level1ComboBox, StringTable.Get(-1733823332));
        this.level1ComboBox.Name = StringTable.Get(-1733823332);
        this.statusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.statusComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.statusComboBox, StringTable.Get(-1733823233));
        this.statusComboBox.Name = StringTable.Get(-1733823233);
        resources.ApplyResources(this.entryLabel1, StringTable.Get(-1733823265));
        this.entryLabel1.Name = StringTable.Get(-1733823265);
        resources.ApplyResources(this.entryLabel2, StringTable.Get(-1733823451));
        this.entryLabel2.Name = StringTable.Get(-1733823451);
        resources.ApplyResources(this.entryLabel3, StringTable.Get(-1733823462));
        this.entryLabel3.Name = StringTable.Get(-1733823462);
        resources.ApplyResources(this.entryLabel4, StringTable.Get(-1733823366));
        this.entryLabel4.Name = StringTable.Get(-1733823366);
        resources.ApplyResources(this.entryLabel5, StringTable.Get(-1733823397));
        this.entryLabel5.Name = StringTable.Get(-1733823397);
        this.headerGroup.AppearanceCaption.Font = (Font) resources.GetObject(StringTable.Get(-1733822535));
        this.headerGroup.AppearanceCaption.Options.UseFont = true;
        this.headerGroup.Controls.Add(this.headerText1);
        this.headerGroup.Controls.Add(this.headerLabel5);
        this.headerGroup.Controls.Add(this.headerLabel1);
        this.headerGroup.Controls.Add(this.headerText6);
        this.headerGroup.Controls.Add(this.headerText5);
        this.headerGroup.Controls.Add(this.headerLabel2);
        this.headerGroup.Controls.Add(this.headerText4);
        this.headerGroup.Controls.Add(this.headerLabel6);
        this.headerGroup.Controls.Add(this.headerLabel3);
        this.headerGroup.Controls.Add(this.headerText2);
        this.headerGroup.Controls.Add(this.headerText3);
        this.headerGroup.Controls.Add(this.headerLabel4);
        resources.ApplyResources(this.headerGroup, StringTable.Get(-1733822491));
        this.headerGroup.Name = StringTable.Get(-1733822491);
        resources.ApplyResources(this.headerText1, StringTable.Get(-1733822498));
        this.headerText1.Name = StringTable.Get(-1733822498);
        this.headerText1.ReadOnly = true;
        this.headerText1.TabStop = false;
        resources.ApplyResources(this.headerLabel5, StringTable.Get(-1733822681));
        this.headerLabel5.Name = StringTable.Get(-1733822681);
        resources.ApplyResources(this.headerLabel1, StringTable.Get(-1733822707));
        this.headerLabel1.Name = StringTable.Get(-1733822707);
        resources.ApplyResources(this.headerText6, StringTable.Get(-1733822615));
        this.headerText6.Name = StringTable.Get(-1733822615);
        this.headerText6.ReadOnly = true;
        this.headerText6.TabStop = false;
        resources.ApplyResources(this.headerText5, StringTable.Get(-1733822603));
        this.headerText5.Name = StringTable.Get(-1733822603);
        this.headerText5.ReadOnly = true;
        this.headerText5.TabStop = false;
        resources.ApplyResources(this.headerLabel2, StringTable.Get(-1733822638));
        this.headerLabel2.Name = StringTable.Get(-1733822638);
        resources.ApplyResources(this.headerText4, StringTable.Get(-1733822838));
        this.headerText4.Name = StringTable.Get(-1733822838);
        this.headerText4.ReadOnly = true;
        this.headerText4.TabStop = false;
        resources.ApplyResources(this.headerLabel6, StringTable.Get(-1733822737));
        this.headerLabel6.Name = StringTable.Get(-1733822737);
        resources.ApplyResources(this.headerLabel3, StringTable.Get(-1733822734));
        this.headerLabel3.Name = StringTable.Get(-1733822734);
        resources.ApplyResources(this.headerText2, StringTable.Get(-1733822933));
        this.headerText2.Name = StringTable.Get(-1733822933);
        this.headerText2.ReadOnly = true;
        this.headerText2.TabStop = false;
        resources.ApplyResources(this.headerText3, StringTable.Get(-1733822916));
        this.headerText3.Name = StringTable.Get(-1733822916);
        this.headerText3.ReadOnly = true;
        this.headerText3.TabStop = false;
        resources.ApplyResources(this.headerLabel4, StringTable.Get(-1733822954));
        this.headerLabel4.Name = StringTable.Get(-1733822954);
        resources.ApplyResources(this, StringTable.Get(-1733937936));
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.mainPanel);
        base.MaximizeBox = false;
        base.Name = StringTable.Get(-1733822862);
        this.FormClosing += new FormClosingEventHandler(this.RecordEditDialog_FormClosing);
        this.Load += new EventHandler(this.RecordEditDialog_Load);
        base.Controls.SetChildIndex(this.mainPanel, 0);
        base.Controls.SetChildIndex(this.okButton, 0);
        base.Controls.SetChildIndex(this.cancelButton, 0);
        base.Controls.SetChildIndex(this.helpButton, 0);
        this.mainPanel.ResumeLayout(false);
        ((ISupportInitialize) this.levelsGroup).EndInit();
        this.levelsGroup.ResumeLayout(false);
        this.levelsGroup.PerformLayout();
        ((ISupportInitialize) this.infoGroup).EndInit();
        this.infoGroup.ResumeLayout(false);
        this.infoGroup.PerformLayout();
        ((ISupportInitialize) this.entryGroup).EndInit();
        this.entryGroup.ResumeLayout(false);
        this.entryGroup.PerformLayout();
        ((ISupportInitialize) this.headerGroup).EndInit();
        this.headerGroup.ResumeLayout(false);
        this.headerGroup.PerformLayout();
        base.ResumeLayout(false);
    }

    private void RecordEditDialog_Load(object sender, EventArgs e)
    {
        // Set at load time and not in InitializeComponent, so a size restored in the constructor
        // cannot go below 800 by 600.
        this.MinimumSize = new Size(800, 600);
        // Passes the form's Name with the three button kinds, which matches the three buttons set
        // up in InitializeComponent.
        this.Configure(base.Name, ButtonDialog.ButtonKind.Ok, ButtonDialog.ButtonKind.Cancel, ButtonDialog.ButtonKind.Help);
        // Must precede every write to record, both the level ids below and the fields set in
        // FormClosing.
        RecordRepository7.InitializeRecord(out this.record);
        // The borrowed connection goes back in the finally block together with the reader, on
        // success or on an exception.
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        try
        {
            // The command is built from recordId, the AppSettings2 connection string and the
            // argument 1. Only the first row is read.
            reader = DataAccess.ExecuteReader3(RecordRepository6.BuildRangeClause(this.recordId, AppConfig.Connections.AppSettings2.ConnectionString, 1), connection);
            if (reader.Read())
            {
                this.headerText1.Text = reader[StringTable.Get(-1733822886)].ToString();
                this.headerText2.Text = DataAccess.GetLocalizedLabel(reader[StringTable.Get(-1733824085)].ToString());
                this.headerText3.Text = reader[StringTable.Get(-1733824065)].ToString();
                this.headerText4.Text = reader[StringTable.Get(-1733848381)].ToString();
                // The column name depends on the UI language: the current language index is
                // appended to a fixed prefix. For index 2 it reads the prefix's column with "2" on
                // the end.
                this.headerText5.Text = reader[StringTable.Get(-1733824103) + LanguageInfo.GetCurrentIndex()].ToString();
                this.headerText6.Text = reader[StringTable.Get(-1733850010)].ToString();
                // Fills the status list, preselects one value, then removes two other values, so
                // those two cannot be chosen.
                ComboBoxHelper.SetItemsFromArray(this.statusComboBox, RecordRepository7.GetFieldsWithMessages());
                this.statusComboBox.SelectedValue = StringTable.Get(-1733824018);
                ComboBoxHelper.RemoveRowByValue(this.statusComboBox, StringTable.Get(-1733824025));
                ComboBoxHelper.RemoveRowByValue(this.statusComboBox, StringTable.Get(-1733824004));
                ComboBoxHelper.LoadLookup(this.level1ComboBox, RecordRepository16.GetSelectSuffix(), StringTable.Get(-1733824054), StringTable.Get(-1733910448), string.Empty, ComboBoxHelper.ComboCategory.Empty);
                // level2ComboBox gets the same lookup data that was just loaded into
                // level1ComboBox instead of running a second query.
                ComboBoxHelper.CopyDataSourceTo(this.level1ComboBox, this.level2ComboBox);
                this.fromDatePicker.Value = DateTime.Now;
                // toDatePicker shows a checkbox (ShowCheckBox is set in InitializeComponent). It
                // starts checked and set to now, like fromDatePicker.
                this.toDatePicker.Checked = true;
                this.toDatePicker.Value = DateTime.Now;
                this.cityTextBox.Text = string.Empty;
                this.remarksTextBox.Text = string.Empty;
                this.notesTextBox.Text = string.Empty;
                this.infoText1.Text = reader[StringTable.Get(-1733906881)].ToString();
                this.infoText2.Text = reader[StringTable.Get(-1733824037)].ToString();
                this.infoText3.Text = reader[StringTable.Get(-1733906839)].ToString();
                // Joins two columns with one separator string. infoText5 below uses the same
                // separator for another pair.
                this.infoText4.Text = reader[StringTable.Get(-1733824212)].ToString() + StringTable.Get(-1733903347) + reader[StringTable.Get(-1733824203)].ToString();
                this.infoText5.Text = reader[StringTable.Get(-1733824225)].ToString() + StringTable.Get(-1733903347) + reader[StringTable.Get(-1733824134)].ToString();
                this.infoText6.Text = reader[StringTable.Get(-1733824190)].ToString();
                this.infoText7.Text = reader[StringTable.Get(-1733824175)].ToString();
                this.stateTextBox.Text = reader[StringTable.Get(-1733824328)].ToString();
                // These values from the loaded row stay in record until FormClosing. The level ids
                // are read with DataAccess.GetInt, and the combo selections below come from the
                // same columns.
                this.record.StateCode = DataAccess.GetString(reader, StringTable.Get(-1733824328));
                this.record.Level3 = DataAccess.GetInt(reader, StringTable.Get(-1733906736));
                this.record.Level5 = DataAccess.GetInt(reader, StringTable.Get(-1733824329));
                this.record.Level11 = DataAccess.GetInt(reader, StringTable.Get(-1733906918));
                this.record.Level7 = DataAccess.GetInt(reader, StringTable.Get(-1733824360));
                this.record.Level9 = DataAccess.GetInt(reader, StringTable.Get(-1733824286));
            }
            // Each lookup follows the same steps: load rows keyed by an id column, insert an empty
            // category row, then select the row's stored id. If the column is DBNull, a fixed
            // fallback value is selected instead.
            ComboBoxHelper.LoadLookup(this.level4ComboBox, ItemRecords.BuildTextClause(StringTable.Get(-1733906728)), StringTable.Get(-1733906736), StringTable.Get(-1733906881));
            ComboBoxHelper.InsertCategoryRow(this.level4ComboBox, ComboBoxHelper.ComboCategory.Empty);
            if (Convert.IsDBNull(reader[StringTable.Get(-1733906736)]))
            {
                ComboBoxHelper.SelectByValue(this.level4ComboBox, StringTable.Get(-1733824310));
            }
            else
            {
                ComboBoxHelper.SelectByValue(this.level4ComboBox, reader[StringTable.Get(-1733906736)].ToString());
            }
            ComboBoxHelper.LoadLookup(this.level6ComboBox, ItemRecords.BuildTextClause(StringTable.Get(-1733938093)), StringTable.Get(-1733906736), StringTable.Get(-1733906881));
            ComboBoxHelper.InsertCategoryRow(this.level6ComboBox, ComboBoxHelper.ComboCategory.Empty);
            if (Convert.IsDBNull(reader[StringTable.Get(-1733824329)]))
            {
                ComboBoxHelper.SelectByValue(this.level6ComboBox, StringTable.Get(-1733824310));
            }
            else
            {
                ComboBoxHelper.SelectByValue(this.level6ComboBox, reader[StringTable.Get(-1733824329)].ToString());
            }
            ComboBoxHelper.LoadLookup(this.level12ComboBox, ProfileStore2.BuildPagingClause(-1), StringTable.Get(-1733906918), StringTable.Get(-1733906839));
            ComboBoxHelper.InsertCategoryRow(this.level12ComboBox, ComboBoxHelper.ComboCategory.Empty);
            if (Convert.IsDBNull(reader[StringTable.Get(-1733906918)]))
            {
                ComboBoxHelper.SelectByValue(this.level12ComboBox, StringTable.Get(-1733824310));
            }
            else
            {
                ComboBoxHelper.SelectByValue(this.level12ComboBox, reader[StringTable.Get(-1733906918)].ToString());
            }
            // level8ComboBox reuses level1ComboBox's data source and then gets its own empty row.
            ComboBoxHelper.CopyDataSourceTo(this.level1ComboBox, this.level8ComboBox);
            ComboBoxHelper.InsertCategoryRow(this.level8ComboBox, ComboBoxHelper.ComboCategory.Empty);
            if (Convert.IsDBNull(reader[StringTable.Get(-1733824360)]))
            {
                ComboBoxHelper.SelectByValue(this.level8ComboBox, StringTable.Get(-1733824310));
            }
            else
            {
                ComboBoxHelper.SelectByValue(this.level8ComboBox, reader[StringTable.Get(-1733824360)].ToString());
            }
            // Copied from level8ComboBox after that box got its empty row. level10ComboBox gets no
            // InsertCategoryRow call of its own.
            ComboBoxHelper.CopyDataSourceTo(this.level8ComboBox, this.level10ComboBox);
            if (Convert.IsDBNull(reader[StringTable.Get(-1733824286)]))
            {
                ComboBoxHelper.SelectByValue(this.level10ComboBox, StringTable.Get(-1733824310));
            }
            else
            {
                ComboBoxHelper.SelectByValue(this.level10ComboBox, reader[StringTable.Get(-1733824286)].ToString());
            }
            // Runs after the level12ComboBox selection above. If that selection raised
            // level12ComboBox_SelectedValueChanged, this line replaces the zip text the handler
            // wrote with the state text.
            this.zipCodeTextBox.Text = this.stateTextBox.Text;
        }
        finally
        {
            // Runs even when the query or a lookup throws. reader is still null if ExecuteReader3
            // itself failed.
            DataAccess.CloseReader(connection, reader);
        }
    }

    private void RecordEditDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Cancel or any other closing result saves nothing.
        if (base.DialogResult == DialogResult.OK)
        {
            // Id is set to -1 and Code to a fixed value before Insert. The loaded record is linked
            // only through Status, which is set to recordId below.
            this.record.Id = -1;
            this.record.Code = StringTable.Get(-1733908781);
            // The chosen status value also picks the extra code passed to SaveLevels and which
            // page-version call runs.
            this.record.ShortName = this.statusComboBox.SelectedValue.ToString();
            this.record.FromTicks = DateTimePickerHelper.GetNullableValue(this.fromDatePicker);
            this.record.ToTicks = DateTimePickerHelper.GetNullableValue(this.toDatePicker);
            this.record.City = this.cityTextBox.Text;
            this.record.StateCode = this.stateTextBox.Text;
            this.record.ZipCode = this.zipCodeTextBox.Text;
            this.record.Country = StringTable.Get(-1733902992);
            this.record.Remarks = this.remarksTextBox.Text;
            this.record.Notes = this.notesTextBox.Text;
            this.record.Status = this.recordId;
            this.record.Level1 = TextFormatter.ToIntOrDefault(this.level1ComboBox.SelectedValue.ToString(), -1);
            this.record.Level2 = TextFormatter.ToIntOrDefault(this.level2ComboBox.SelectedValue.ToString(), -1);
            // GetSelectedIdOrDefault turns each lookup selection into an int id.
            this.record.Level4 = ComboBoxHelper.GetSelectedIdOrDefault(this.level4ComboBox);
            this.record.Level6 = ComboBoxHelper.GetSelectedIdOrDefault(this.level6ComboBox);
            this.record.Level12 = ComboBoxHelper.GetSelectedIdOrDefault(this.level12ComboBox);
            this.record.Level8 = ComboBoxHelper.GetSelectedIdOrDefault(this.level8ComboBox);
            this.record.Level10 = ComboBoxHelper.GetSelectedIdOrDefault(this.level10ComboBox);
            this.record.Level1 = ComboBoxHelper.GetSelectedIdOrDefault(this.level1ComboBox);
            this.record.Level2 = ComboBoxHelper.GetSelectedIdOrDefault(this.level2ComboBox);
            // The record is inserted before the level values are saved and before any page-version
            // call.
            RecordRepository7.Insert(this.record);
            // Stays empty when ShortName is null or matches none of the branches. For example, if
            // ShortName equals any of the four values in the last branch, str gets the single
            // value that branch assigns.
            string str = string.Empty;
            string key = this.record.ShortName;
            if (key != null)
            {
                if ((key == StringTable.Get(-1733824317)) || (key == StringTable.Get(-1733824296)))
                {
                    str = StringTable.Get(-1733908781);
                }
                else if (key == StringTable.Get(-1733824025))
                {
                    str = StringTable.Get(-1733907798);
                }
                else if (key == StringTable.Get(-1733824303))
                {
                    str = StringTable.Get(-1733908956);
                }
                else if (key == StringTable.Get(-1733824466))
                {
                    str = StringTable.Get(-1733909036);
                }
                else if ((key == StringTable.Get(-1733824473)) || (key == StringTable.Get(-1733824451)) || (key == StringTable.Get(-1733824501)) || (key == StringTable.Get(-1733824511)))
                {
                    str = StringTable.Get(-1733907630);
                }
            }
            // Saves the chosen level ids, the current zip text and the mapped code against
            // recordId.
            RecordRepository6.SaveLevels(this.record.Level4, this.record.Level6, this.record.Level12, this.record.Level8, this.record.Level8, this.record.Level10, this.zipCodeTextBox.Text, str, this.recordId);
            // One status value registers a page version with the end date. The same four values
            // grouped in the mapping above release it instead. Any other status does neither.
            if (this.record.ShortName == StringTable.Get(-1733824296))
            {
                RecordRepository6.RegisterPageVersion(this.recordId, this.record.ToTicks);
            }
            else if (((this.record.ShortName == StringTable.Get(-1733824473)) || (this.record.ShortName == StringTable.Get(-1733824451))) || ((this.record.ShortName == StringTable.Get(-1733824501)) || (this.record.ShortName == StringTable.Get(-1733824511))))
            {
                RecordRepository6.ReleasePageVersion(this.recordId, this.record.ToTicks);
            }
        }
    }

    private void level12ComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        // Skips the lookup while the combo box is disabled.
        if (this.level12ComboBox.Enabled)
        {
            ProfileStore2.ProfileData profile;
            ProfileStore2.InitializeProfile(out profile);
            // The selected value is converted to an int profile id, and that profile fills the two
            // read-only lookup boxes. Its Gender field overwrites zipCodeTextBox, which is later
            // saved as record.ZipCode and passed to SaveLevels.
            profile = ProfileStore2.LoadProfile(TextFormatter.ToInt(this.level12ComboBox.SelectedValue.ToString()));
            this.postalLookupTextBox.Text = profile.PostalCode;
            this.cityLookupTextBox.Text = profile.City;
            this.zipCodeTextBox.Text = profile.Gender;
        }
    }

    private void infoText6_TextChanged(object sender, EventArgs e)
    {
    }

    private void infoLabel3_Click(object sender, EventArgs e)
    {
    }

    private void infoLabel2_Click(object sender, EventArgs e)
    {
    }

    private void infoText7_TextChanged(object sender, EventArgs e)
    {
    }

    private void infoLabel1_Click(object sender, EventArgs e)
    {
    }

    private void stateTextBox_TextChanged(object sender, EventArgs e)
    {
    }
}
