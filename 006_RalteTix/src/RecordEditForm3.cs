using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Editor of the part records (RecordGateway4): the browse page lists the parts, the edit page
/// holds one part. Opened from the ribbon, from the users and groups form, and on one part from
/// the column filter toolbar.
/// </summary>
public sealed class RecordEditForm3 : RecordEditForm5
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl mainGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView mainView;
    private TableLayoutPanel fieldsPanel;
    private Label numberLabel;
    private TextBox numberTextBox;
    private Label descriptionLabel;
    private TextBox descriptionTextBox;
    private Label lotLabel;
    private TextBox lotTextBox;
    private Label typeLabel;
    private TextBox typeTextBox;
    private CheckBox flagCheck;
    private Label subtypeLabel;
    private TextBox subtypeTextBox;
    private Label notesLabel;
    private TextBox notesTextBox;
    private RecordGateway4.RecordData part;

    public RecordEditForm3() : this(DataAccess.EditMode.Browse, -1)
    {
    }

    public RecordEditForm3(DataAccess.EditMode mode, int id)
    {
        this.InitializeComponent();
        RecordGateway4.ResetRecord(out part);
        CurrentMode = mode;
        this.SetCurrentRowId(id);
        this.RestoreWindowState(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.mainGrid = new DevExpress.XtraGrid.GridControl();
        this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.fieldsPanel = new TableLayoutPanel();
        this.numberLabel = new Label();
        this.numberTextBox = new TextBox();
        this.descriptionLabel = new Label();
        this.descriptionTextBox = new TextBox();
        this.lotLabel = new Label();
        this.lotTextBox = new TextBox();
        this.typeLabel = new Label();
        this.typeTextBox = new TextBox();
        this.flagCheck = new CheckBox();
        this.subtypeLabel = new Label();
        this.subtypeTextBox = new TextBox();
        this.notesLabel = new Label();
        this.notesTextBox = new TextBox();
        this.SuspendLayout();

        this.mainGrid.Name = "mainGrid";
        this.mainGrid.Dock = DockStyle.Fill;
        this.mainGrid.MainView = this.mainView;
        this.mainView.Name = "mainView";
        this.mainView.GridControl = this.mainGrid;
        this.mainView.OptionsBehavior.Editable = false;
        this.BrowsePage.Controls.Add(this.mainGrid);
        this.BrowsePage.Controls.SetChildIndex(this.mainGrid, 0);

        this.numberLabel.Text = "PartNbr";
        this.descriptionLabel.Text = "Description";
        this.lotLabel.Text = "IncludeLot";
        this.typeLabel.Text = "PartType";
        this.flagCheck.Text = "BIPartType";
        this.subtypeLabel.Text = "BIPartSubtype";
        this.notesLabel.Text = "Notes";
        this.numberTextBox.Name = "numberTextBox";
        this.descriptionTextBox.Name = "descriptionTextBox";
        this.lotTextBox.Name = "lotTextBox";
        this.typeTextBox.Name = "typeTextBox";
        this.flagCheck.Name = "flagCheck";
        this.subtypeTextBox.Name = "subtypeTextBox";
        this.notesTextBox.Name = "notesTextBox";
        this.notesTextBox.Multiline = true;
        this.notesTextBox.Height = 60;

        this.fieldsPanel.Name = "fieldsPanel";
        this.fieldsPanel.Dock = DockStyle.Fill;
        this.fieldsPanel.ColumnCount = 2;
        this.fieldsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
        this.fieldsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        Control[] rows = new Control[] {
            this.numberLabel, this.numberTextBox,
            this.descriptionLabel, this.descriptionTextBox,
            this.lotLabel, this.lotTextBox,
            this.typeLabel, this.typeTextBox,
            new Label(), this.flagCheck,
            this.subtypeLabel, this.subtypeTextBox,
            this.notesLabel, this.notesTextBox};
        this.fieldsPanel.RowCount = rows.Length / 2;
        for (int index = 0; index < rows.Length; index++)
        {
            rows[index].Dock = DockStyle.Fill;
            this.fieldsPanel.Controls.Add(rows[index], index % 2, index / 2);
        }
        this.EditPage.Controls.Add(this.fieldsPanel);
        this.EditPage.Controls.SetChildIndex(this.fieldsPanel, 0);

        this.ClientSize = new Size(640, 480);
        this.Name = "RecordEditForm3";
        this.Text = "Part";
        this.KeyPreview = true;
        this.Load += new EventHandler(this.RecordEditForm3_Load);
        this.ResumeLayout(false);
    }

    private void RecordEditForm3_Load(object sender, EventArgs e)
    {
        this.Configure(Name);
        SetSearchText("Part");
        this.BindMainGrid(mainView);
        GridHelper.SetMultiSelect(mainView, true);
        this.SetRefreshHandler(new RefreshCallback(LoadParts));
        this.SetFocusControl(numberTextBox);
        this.RegisterRequiredControls(new Control[] { numberTextBox });
        this.SetCanAddHandler(new CanAddValidator(PrepareNewPart));
        this.SetEditHandler(new EditCallback(LoadPart));
        this.SetDeleteHandler(new DeleteValidator(DeletePart));
        this.SetSaveHandler(new SaveValidator(SavePart));
        ShowEditor2();
    }

    private void LoadParts()
    {
        mainGrid.DataSource = DataAccess.FillDataSet(DataAccess.BuildPagingClause("Part"), "Part");
        mainGrid.DataMember = ((DataSet)mainGrid.DataSource).Tables[0].TableName;
    }

    private bool PrepareNewPart()
    {
        RecordGateway4.ResetRecord(out part);
        ShowPart();
        return true;
    }

    private void LoadPart()
    {
        part = RecordGateway4.LoadRecord(GetFocusedRowId());
        ShowPart();
    }

    private void ShowPart()
    {
        numberTextBox.Text = part.Kind;
        descriptionTextBox.Text = part.Category;
        lotTextBox.Text = part.Title;
        typeTextBox.Text = part.Code;
        flagCheck.Checked = part.Flag == StringTable.nmb(-1733902992);
        subtypeTextBox.Text = part.Description;
        notesTextBox.Text = part.Notes;
    }

    private bool DeletePart()
    {
        return RecordGateway4.DeleteRecord(GetFocusedRowId());
    }

    /// <summary>
    /// Refuses a part whose number, description and type another part already has; otherwise
    /// inserts it (add) or writes it back (edit) and hands its id to the base form.
    /// </summary>
    private bool SavePart()
    {
        part.Kind = numberTextBox.Text.Trim();
        part.Category = descriptionTextBox.Text.Trim();
        part.Title = lotTextBox.Text.Trim();
        part.Code = typeTextBox.Text.Trim();
        part.Flag = flagCheck.Checked ? StringTable.nmb(-1733902992) : StringTable.nmb(-1733903097);
        part.Description = subtypeTextBox.Text.Trim();
        part.Notes = notesTextBox.Text.Trim();
        if (RecordGateway4.ExecuteFilteredQuery(GetCurrentMode(), part.Id, part.Kind, part.Category, part.Code) != -1)
        {
            RecordGateway4.RenderTemplate(0, part.Kind, part.Title);
            return false;
        }
        if (GetCurrentMode() == DataAccess.EditMode.Add)
        {
            part.Id = RecordGateway4.SaveRecord(part);
            if (part.Id == -1)
            {
                return false;
            }
        }
        else if (GetCurrentMode() == DataAccess.EditMode.Edit)
        {
            if (!RecordGateway4.UpdateRecord(part))
            {
                return false;
            }
        }
        this.SetCurrentRowId(part.Id);
        part.Id = -1;
        return true;
    }
}
