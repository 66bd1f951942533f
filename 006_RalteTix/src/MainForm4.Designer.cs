using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

public sealed partial class MainForm4 : RecordEditForm5 {
    private void InitializeComponent40() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm4));
        detailGrid = new DevExpress.XtraGrid.GridControl();
        resultView = new DevExpress.XtraGrid.Views.Grid.GridView();
        selectionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        periodColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        footerColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        sixthColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        sixthColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        sixthColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        sixthColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        userColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
        sixthColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        sixthColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        rateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        totalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        balanceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        taxColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        discountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
        resultColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainToolStrip = new System.Windows.Forms.ToolStrip();
        printButton = new System.Windows.Forms.ToolStripButton();
        toolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        fifthToolButton1 = new System.Windows.Forms.ToolStripButton();
        previewButton = new System.Windows.Forms.ToolStripButton();
        fifthToolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        fifthToolButton4 = new System.Windows.Forms.ToolStripButton();
        fifthToolButton5 = new System.Windows.Forms.ToolStripButton();
        fifthToolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        exportButton = new System.Windows.Forms.ToolStripButton();
        fifthToolButton2 = new System.Windows.Forms.ToolStripButton();
        fifthToolButton3 = new System.Windows.Forms.ToolStripButton();
        detailsTab = new DevExpress.XtraTab.XtraTabPage();
        footerPanel = new System.Windows.Forms.Panel();
        footerLabel = new System.Windows.Forms.Label();
        objectTree = new NoFlickerTreeView();
        lastToolStrip = new System.Windows.Forms.ToolStrip();
        lastToolButton1 = new System.Windows.Forms.ToolStripButton();
        lastToolButton2 = new System.Windows.Forms.ToolStripButton();
        lastToolSeparator = new System.Windows.Forms.ToolStripSeparator();
        deleteButton = new System.Windows.Forms.ToolStripButton();
        lastToolButton4 = new System.Windows.Forms.ToolStripButton();
        flagCheckBox1 = new System.Windows.Forms.CheckBox();
        bookmarksCheck = new System.Windows.Forms.CheckBox();
        flagCheckBox3 = new System.Windows.Forms.CheckBox();
        choiceGroup = new System.Windows.Forms.GroupBox();
        choiceRadio1 = new System.Windows.Forms.RadioButton();
        choiceRadio2 = new System.Windows.Forms.RadioButton();
        choiceRadio3 = new System.Windows.Forms.RadioButton();
        summaryTab = new DevExpress.XtraTab.XtraTabPage();
        fifthGrid = new DevExpress.XtraGrid.GridControl();
        fifthView = new DevExpress.XtraGrid.Views.Grid.GridView();
        fifthColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
        pictureEditRepository2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        messageColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        fieldNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
        commentColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        defaultValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        collationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        fifthColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
        fourthToolStrip = new System.Windows.Forms.ToolStrip();
        fourthToolButton1 = new System.Windows.Forms.ToolStripButton();
        fourthToolButton2 = new System.Windows.Forms.ToolStripButton();
        fourthToolButton3 = new System.Windows.Forms.ToolStripButton();
        fourthToolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        fourthToolButton4 = new System.Windows.Forms.ToolStripButton();
        fourthToolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        fourthProgressBar = new System.Windows.Forms.ToolStripProgressBar();
        exportTab = new DevExpress.XtraTab.XtraTabPage();
        fourthGrid = new DevExpress.XtraGrid.GridControl();
        fourthView = new DevExpress.XtraGrid.Views.Grid.GridView();
        fourthColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        pictureEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        pictureColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        fourthColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        fourthColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        fourthColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        fourthColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        fourthColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        fourthColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        optionsGroup = new DevExpress.XtraEditors.GroupControl();
        optionLabel3 = new System.Windows.Forms.Label();
        optionDatePicker = new System.Windows.Forms.DateTimePicker();
        optionCombo = new System.Windows.Forms.ComboBox();
        optionLabel2 = new System.Windows.Forms.Label();
        optionLabel1 = new System.Windows.Forms.Label();
        optionTextBox = new System.Windows.Forms.TextBox();
        thirdToolStrip = new System.Windows.Forms.ToolStrip();
        thirdToolButton1 = new System.Windows.Forms.ToolStripButton();
        thirdToolButton2 = new System.Windows.Forms.ToolStripButton();
        thirdToolButton3 = new System.Windows.Forms.ToolStripButton();
        thirdToolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        thirdToolButton4 = new System.Windows.Forms.ToolStripButton();
        thirdToolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        thirdProgressBar = new System.Windows.Forms.ToolStripProgressBar();
        filterGroup = new DevExpress.XtraEditors.GroupControl();
        cancelButton5 = new System.Windows.Forms.Button();
        applyButton = new System.Windows.Forms.Button();
        filterCombo2 = new System.Windows.Forms.ComboBox();
        filterCombo3 = new System.Windows.Forms.ComboBox();
        filterCombo4 = new System.Windows.Forms.ComboBox();
        filterCombo5 = new System.Windows.Forms.ComboBox();
        yearCombo = new System.Windows.Forms.ComboBox();
        monthCombo = new System.Windows.Forms.ComboBox();
        filterLabel6 = new System.Windows.Forms.Label();
        filterLabel1 = new System.Windows.Forms.Label();
        filterLabel2 = new System.Windows.Forms.Label();
        filterLabel5 = new System.Windows.Forms.Label();
        filterLabel3 = new System.Windows.Forms.Label();
        filterLabel4 = new System.Windows.Forms.Label();
        printGroup = new DevExpress.XtraEditors.GroupControl();
        activeCheckBox = new System.Windows.Forms.CheckBox();
        statusCombo = new System.Windows.Forms.ComboBox();
        statusLabel = new System.Windows.Forms.Label();
        typeCombo = new System.Windows.Forms.ComboBox();
        quantityLabel = new System.Windows.Forms.Label();
        quantityBox = new System.Windows.Forms.NumericUpDown();
        noteTextBox2 = new System.Windows.Forms.TextBox();
        noteTextBox3 = new System.Windows.Forms.TextBox();
        noteTextBox1 = new System.Windows.Forms.TextBox();
        filterCombo1 = new System.Windows.Forms.ComboBox();
        periodCombo = new System.Windows.Forms.ComboBox();
        detailLabel1 = new System.Windows.Forms.Label();
        detailLabel2 = new System.Windows.Forms.Label();
        printTextBox1 = new System.Windows.Forms.TextBox();
        detailLabel3 = new System.Windows.Forms.Label();
        printLabel1 = new System.Windows.Forms.Label();
        printLabel2 = new System.Windows.Forms.Label();
        printLabel3 = new System.Windows.Forms.Label();
        printLabel4 = new System.Windows.Forms.Label();
        columnGroup = new DevExpress.XtraEditors.GroupControl();
        footerCombo = new System.Windows.Forms.ComboBox();
        footerLabel2 = new System.Windows.Forms.Label();
        sortCombo1 = new System.Windows.Forms.ComboBox();
        sortCombo2 = new System.Windows.Forms.ComboBox();
        sortCombo3 = new System.Windows.Forms.ComboBox();
        sortCombo4 = new System.Windows.Forms.ComboBox();
        sortCombo5 = new System.Windows.Forms.ComboBox();
        sortLabel1 = new System.Windows.Forms.Label();
        hintLabel = new System.Windows.Forms.Label();
        sortLabel2 = new System.Windows.Forms.Label();
        sortLabel3 = new System.Windows.Forms.Label();
        sortLabel4 = new System.Windows.Forms.Label();
        sortGroup = new DevExpress.XtraEditors.GroupControl();
        mainTabControl = new DevExpress.XtraTab.XtraTabControl();
        page7 = new DevExpress.XtraTab.XtraTabPage();
        secondGrid = new DevExpress.XtraGrid.GridControl();
        secondView = new DevExpress.XtraGrid.Views.Grid.GridView();
        secondColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        secondColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        secondColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        secondColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        secondColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        checkEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        secondColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        secondColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        secondColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        secondToolStrip = new System.Windows.Forms.ToolStrip();
        secondToolButton = new System.Windows.Forms.ToolStripButton();
        thirdToolButton = new System.Windows.Forms.ToolStripButton();
        page1 = new DevExpress.XtraTab.XtraTabPage();
        headerTextBox4 = new System.Windows.Forms.TextBox();
        headerTextBox2 = new System.Windows.Forms.TextBox();
        headerTextBox3 = new System.Windows.Forms.TextBox();
        headerTextBox1 = new System.Windows.Forms.TextBox();
        valueTextBox1 = new System.Windows.Forms.TextBox();
        valueLabel1 = new System.Windows.Forms.Label();
        valueLabel2 = new System.Windows.Forms.Label();
        valueLabel3 = new System.Windows.Forms.Label();
        valueLabel4 = new System.Windows.Forms.Label();
        valueTextBox2 = new System.Windows.Forms.TextBox();
        valueLabel5 = new System.Windows.Forms.Label();
        valueTextBox3 = new System.Windows.Forms.TextBox();
        valueLabel6 = new System.Windows.Forms.Label();
        valueTextBox4 = new System.Windows.Forms.TextBox();
        valueLabel7 = new System.Windows.Forms.Label();
        valueTextBox5 = new System.Windows.Forms.TextBox();
        valueLabel8 = new System.Windows.Forms.Label();
        valueTextBox6 = new System.Windows.Forms.TextBox();
        valueLabel9 = new System.Windows.Forms.Label();
        valueTextBox7 = new System.Windows.Forms.TextBox();
        valueLabel10 = new System.Windows.Forms.Label();
        valueTextBox8 = new System.Windows.Forms.TextBox();
        valueLabel11 = new System.Windows.Forms.Label();
        valueTextBox9 = new System.Windows.Forms.TextBox();
        valueLabel12 = new System.Windows.Forms.Label();
        valueTextBox10 = new System.Windows.Forms.TextBox();
        valueLabel13 = new System.Windows.Forms.Label();
        valueLabel14 = new System.Windows.Forms.Label();
        valueTextBox11 = new System.Windows.Forms.TextBox();
        valueLabel15 = new System.Windows.Forms.Label();
        page2 = new DevExpress.XtraTab.XtraTabPage();
        footerTextBox1 = new System.Windows.Forms.TextBox();
        footerTextBox2 = new System.Windows.Forms.TextBox();
        secondLabel4 = new System.Windows.Forms.Label();
        secondLabel3 = new System.Windows.Forms.Label();
        dateLabel1 = new System.Windows.Forms.Label();
        dateLabel2 = new System.Windows.Forms.Label();
        dateLabel3 = new System.Windows.Forms.Label();
        valueLabel16 = new System.Windows.Forms.Label();
        valueLabel17 = new System.Windows.Forms.Label();
        dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
        dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
        dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
        startDatePicker = new System.Windows.Forms.DateTimePicker();
        endDatePicker = new System.Windows.Forms.DateTimePicker();
        page3 = new DevExpress.XtraTab.XtraTabPage();
        thirdGrid = new DevExpress.XtraGrid.GridControl();
        thirdView = new DevExpress.XtraGrid.Views.Grid.GridView();
        thirdColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        thirdColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        thirdColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        thirdColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        thirdColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        thirdColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        thirdColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
        thirdColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
        thirdColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
        thirdColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
        footerColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        thirdColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        thirdColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        page4 = new DevExpress.XtraTab.XtraTabPage();
        logoBox = new System.Windows.Forms.PictureBox();
        secondLabel1 = new System.Windows.Forms.Label();
        secondLabel2 = new System.Windows.Forms.Label();
        secondCombo1 = new System.Windows.Forms.ComboBox();
        secondCombo2 = new System.Windows.Forms.ComboBox();
        page6 = new DevExpress.XtraTab.XtraTabPage();
        footerTextBox3 = new System.Windows.Forms.TextBox();
        logoTextBox3 = new System.Windows.Forms.TextBox();
        logoLabel3 = new System.Windows.Forms.Label();
        dateLabel4 = new System.Windows.Forms.Label();
        page5 = new DevExpress.XtraTab.XtraTabPage();
        logoLabel1 = new System.Windows.Forms.Label();
        logoLabel2 = new System.Windows.Forms.Label();
        logoTextBox1 = new System.Windows.Forms.TextBox();
        logoTextBox2 = new System.Windows.Forms.TextBox();
        // Every SuspendLayout and BeginInit from here to the base form call is paired with a
        // ResumeLayout or EndInit near the end of the method. Adding a control without its pair
        // leaves its layout or grid frozen, and removing one side alone unbalances the count.
        ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)TabControl).BeginInit();
        TabControl.SuspendLayout();
        BrowsePage.SuspendLayout();
        EditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)detailGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)resultView).BeginInit();
        mainToolStrip.SuspendLayout();
        detailsTab.SuspendLayout();
        footerPanel.SuspendLayout();
        lastToolStrip.SuspendLayout();
        choiceGroup.SuspendLayout();
        summaryTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)fifthGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)fifthView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureEditRepository2).BeginInit();
        fourthToolStrip.SuspendLayout();
        exportTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)fourthGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)fourthView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureEditRepository).BeginInit();
        ((System.ComponentModel.ISupportInitialize)optionsGroup).BeginInit();
        optionsGroup.SuspendLayout();
        thirdToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)filterGroup).BeginInit();
        filterGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)printGroup).BeginInit();
        printGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)quantityBox).BeginInit();
        ((System.ComponentModel.ISupportInitialize)columnGroup).BeginInit();
        columnGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)sortGroup).BeginInit();
        sortGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)mainTabControl).BeginInit();
        mainTabControl.SuspendLayout();
        page7.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)secondGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)secondView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)checkEditRepository).BeginInit();
        secondToolStrip.SuspendLayout();
        page1.SuspendLayout();
        page2.SuspendLayout();
        page3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)thirdGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)thirdView).BeginInit();
        page4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)logoBox).BeginInit();
        page6.SuspendLayout();
        page5.SuspendLayout();
        base.SuspendLayout();
        // The tab control is added before the tool strip, but the SetChildIndex calls below decide
        // the final z-order.
        ContentPanel.Controls.Add(TabControl);
        ContentPanel.Controls.Add(mainToolStrip);
        resources.ApplyResources(ContentPanel, StringTable.Get(-1733911858));
        // Each SetChildIndex(..., 0) moves a control to the front, so the last call wins. The tool
        // strip ends behind the tab control, and docking runs from the back, so the strip takes
        // its edge first and the tab control fills what remains.
        ContentPanel.Controls.SetChildIndex(mainToolStrip, 0);
        ContentPanel.Controls.SetChildIndex(TabControl, 0);
        // The header image only shows because UseImage is switched on in the next line. Without
        // that flag the appearance setting is ignored.
        TabControl.AppearancePage.Header.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(-1733939585));
        TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(TabControl, StringTable.Get(-1733911841));
        // This selects BrowsePage before the page list is filled. BrowsePage is an existing page,
        // so the selection holds once AddRange runs.
        TabControl.SelectedTabPage = BrowsePage;
        // The order in this array is the order the tabs appear in. The SetChildIndex calls after
        // it change only the z-order of the page controls.
        TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            BrowsePage,
            EditPage,
            TreePage,
            detailsTab,
            summaryTab,
            exportTab});
        // These moves run in reverse of the tab order, so BrowsePage ends frontmost, matching the
        // selected page.
        TabControl.Controls.SetChildIndex(TreePage, 0);
        TabControl.Controls.SetChildIndex(exportTab, 0);
        TabControl.Controls.SetChildIndex(detailsTab, 0);
        TabControl.Controls.SetChildIndex(summaryTab, 0);
        TabControl.Controls.SetChildIndex(EditPage, 0);
        TabControl.Controls.SetChildIndex(BrowsePage, 0);
        BrowsePage.Controls.Add(detailGrid);
        BrowsePage.Controls.Add(filterGroup);
        resources.ApplyResources(BrowsePage, StringTable.Get(-1733940831));
        // On BrowsePage the grid is moved to the front after the filter group. The filter group
        // docks first and the grid fills the rest.
        BrowsePage.Controls.SetChildIndex(filterGroup, 0);
        BrowsePage.Controls.SetChildIndex(detailGrid, 0);
        EditPage.Controls.Add(sortGroup);
        EditPage.Controls.Add(columnGroup);
        EditPage.Controls.Add(printGroup);
        // EditPage starts hidden. Only code that sets PageVisible brings it into view.
        EditPage.PageVisible = false;
        resources.ApplyResources(EditPage, StringTable.Get(-1733940855));
        // Front-to-back order is sortGroup, columnGroup, printGroup, so printGroup claims its
        // docked edge first.
        EditPage.Controls.SetChildIndex(printGroup, 0);
        EditPage.Controls.SetChildIndex(columnGroup, 0);
        EditPage.Controls.SetChildIndex(sortGroup, 0);
        resources.ApplyResources(TreePage, StringTable.Get(-1733940848));
        // TreePage also starts hidden.
        TreePage.PageVisible = false;
        resources.ApplyResources(okButton, StringTable.Get(-1733912195));
        resources.ApplyResources(cancelButton, StringTable.Get(-1733912228));
        resources.ApplyResources(helpButton, StringTable.Get(-1733912385));
        resources.ApplyResources(detailGrid, StringTable.Get(-1733824869));
        detailGrid.MainView = resultView;
        // Each control takes both its resource key and its Name from the same StringTable entry.
        // ApplyResources looks properties up by that key, so changing one without the other leaves
        // the control without its localized size, position and text.
        detailGrid.Name = StringTable.Get(-1733824869);
        detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            resultView});
        // These UseX flags let the FocusedCell appearance override the view defaults. Clearing one
        // makes that property fall back to the normal cell look.
        resultView.Appearance.FocusedCell.Options.UseBackColor = true;
        resultView.Appearance.FocusedCell.Options.UseBorderColor = true;
        resultView.Appearance.FocusedCell.Options.UseFont = true;
        resultView.Appearance.FocusedCell.Options.UseForeColor = true;
        resultView.Appearance.FocusedCell.Options.UseImage = true;
        resultView.Appearance.FocusedCell.Options.UseTextOptions = true;
        // Only the columns listed here exist in the view, because AutoPopulateColumns is turned
        // off below. A new field in the data source shows only when a column for it is added to
        // this list.
        resultView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            selectionColumn,
            resultColumn1,
            resultColumn2,
            periodColumn,
            footerColumn1,
            dateColumn,
            resultColumn3,
            sixthColumn3,
            resultColumn4,
            resultColumn5,
            sixthColumn6,
            resultColumn6,
            sixthColumn1,
            sixthColumn2,
            resultColumn7,
            resultColumn8,
            userColumn,
            resultColumn11,
            resultColumn12,
            resultColumn13,
            resultColumn14,
            sixthColumn4,
            sixthColumn5,
            codeColumn,
            nameColumn,
            amountColumn,
            rateColumn,
            totalColumn,
            balanceColumn,
            taxColumn,
            discountColumn,
            resultColumn9,
            resultColumn10,
            resultColumn15});
        // Focus is drawn around the whole row rather than one cell. The columns refuse focus
        // individually, so a cell rectangle would never appear.
        resultView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        resultView.GridControl = detailGrid;
        resultView.Name = StringTable.Get(-1733824800);
        resultView.OptionsBehavior.AutoPopulateColumns = false;
        // The view is read-only as a whole, and each column also sets AllowEdit false and ReadOnly
        // true. Both levels have to be lifted before a cell can be edited.
        resultView.OptionsBehavior.Editable = false;
        // Detail expand buttons stay enabled even for rows whose detail may turn out empty.
        resultView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        // Saved layouts include column appearance as well as widths and order. Restoring an old
        // layout can therefore override colours set in code.
        resultView.OptionsLayout.Columns.StoreAppearance = true;
        // With auto width off, columns keep their own widths and the grid scrolls horizontally.
        // With it on, all 34 columns would be squeezed into the visible width.
        resultView.OptionsView.ColumnAutoWidth = false;
        // Alternating row colours apply only because both the even and odd appearances are
        // enabled.
        resultView.OptionsView.EnableAppearanceEvenRow = true;
        resultView.OptionsView.EnableAppearanceOddRow = true;
        // This is the default sort: resultColumn1 first, then resultColumn2 within equal values,
        // then periodColumn. Entry order is sort priority, so swapping two entries changes the
        // grouping of rows.
        resultView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(resultColumn1, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(resultColumn2, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(periodColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        // OnResultCustomColumnDisplayText replaces the shown text of cells. Columns set to sort or filter
        // by DisplayText use its output rather than the stored value.
        resultView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.OnResultCustomColumnDisplayText);
        // The same three lines repeat for every column: a resource key equal to the Name, a
        // FieldName that binds the data, and the column locked against editing and focus.
        // FieldName must match a field of the bound data exactly, or the column stays blank.
        resources.ApplyResources(selectionColumn, StringTable.Get(-1733824822));
        selectionColumn.FieldName = StringTable.Get(-1733822886);
        selectionColumn.Name = StringTable.Get(-1733824822);
        selectionColumn.OptionsColumn.AllowEdit = false;
        selectionColumn.OptionsColumn.AllowFocus = false;
        selectionColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn1, StringTable.Get(-1733824983));
        resultColumn1.FieldName = StringTable.Get(-1733824065);
        resultColumn1.Name = StringTable.Get(-1733824983);
        resultColumn1.OptionsColumn.AllowEdit = false;
        resultColumn1.OptionsColumn.AllowFocus = false;
        resultColumn1.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn2, StringTable.Get(-1733824999));
        resultColumn2.FieldName = StringTable.Get(-1733848381);
        resultColumn2.Name = StringTable.Get(-1733824999);
        resultColumn2.OptionsColumn.AllowEdit = false;
        resultColumn2.OptionsColumn.AllowFocus = false;
        resultColumn2.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(periodColumn, StringTable.Get(-1733824952));
        periodColumn.FieldName = StringTable.Get(-1733824103);
        periodColumn.Name = StringTable.Get(-1733824952);
        periodColumn.OptionsColumn.AllowEdit = false;
        periodColumn.OptionsColumn.AllowFocus = false;
        periodColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(footerColumn1, StringTable.Get(-1733826129));
        footerColumn1.FieldName = StringTable.Get(-1733849678);
        footerColumn1.Name = StringTable.Get(-1733826129);
        footerColumn1.OptionsColumn.AllowEdit = false;
        footerColumn1.OptionsColumn.AllowFocus = false;
        footerColumn1.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(dateColumn, StringTable.Get(-1733826176));
        dateColumn.FieldName = StringTable.Get(-1733826075);
        // This column filters by its displayed text, so filter values are the formatted strings
        // the user sees, not the raw stored values.
        dateColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        dateColumn.Name = StringTable.Get(-1733826176);
        dateColumn.OptionsColumn.AllowEdit = false;
        dateColumn.OptionsColumn.AllowFocus = false;
        dateColumn.OptionsColumn.ReadOnly = true;
        // This column sorts by displayed text, which compares formatted strings character by
        // character. For example, a day-first text sorts 02.01 before 10.12 regardless of year, so
        // string order can differ from date order.
        dateColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        resources.ApplyResources(resultColumn3, StringTable.Get(-1733826104));
        resultColumn3.FieldName = StringTable.Get(-1733906881);
        resultColumn3.Name = StringTable.Get(-1733826104);
        resultColumn3.OptionsColumn.AllowEdit = false;
        resultColumn3.OptionsColumn.AllowFocus = false;
        resultColumn3.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(sixthColumn3, StringTable.Get(-1733826267));
        sixthColumn3.FieldName = StringTable.Get(-1733824037);
        sixthColumn3.Name = StringTable.Get(-1733826267);
        sixthColumn3.OptionsColumn.AllowEdit = false;
        sixthColumn3.OptionsColumn.AllowFocus = false;
        sixthColumn3.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn4, StringTable.Get(-1733826276));
        resultColumn4.FieldName = StringTable.Get(-1733906839);
        resultColumn4.Name = StringTable.Get(-1733826276);
        resultColumn4.OptionsColumn.AllowEdit = false;
        resultColumn4.OptionsColumn.AllowFocus = false;
        resultColumn4.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn5, StringTable.Get(-1733826191));
        resultColumn5.FieldName = StringTable.Get(-1733826388);
        resultColumn5.Name = StringTable.Get(-1733826191);
        resultColumn5.OptionsColumn.AllowEdit = false;
        resultColumn5.OptionsColumn.AllowFocus = false;
        resultColumn5.OptionsColumn.ReadOnly = true;
        // This column sorts by its stored value even when the display text event rewrites what is
        // shown.
        resultColumn5.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        resources.ApplyResources(sixthColumn6, StringTable.Get(-1733826379));
        sixthColumn6.FieldName = StringTable.Get(-1733826336);
        sixthColumn6.Name = StringTable.Get(-1733826379);
        sixthColumn6.OptionsColumn.AllowEdit = false;
        sixthColumn6.OptionsColumn.AllowFocus = false;
        sixthColumn6.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn6, StringTable.Get(-1733826315));
        resultColumn6.FieldName = StringTable.Get(-1733906478);
        resultColumn6.Name = StringTable.Get(-1733826315);
        resultColumn6.OptionsColumn.AllowEdit = false;
        resultColumn6.OptionsColumn.AllowFocus = false;
        resultColumn6.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(sixthColumn1, StringTable.Get(-1733826514));
        sixthColumn1.FieldName = StringTable.Get(-1733824535);
        sixthColumn1.Name = StringTable.Get(-1733826514);
        sixthColumn1.OptionsColumn.AllowEdit = false;
        sixthColumn1.OptionsColumn.AllowFocus = false;
        sixthColumn1.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(sixthColumn2, StringTable.Get(-1733826552));
        sixthColumn2.FieldName = StringTable.Get(-1733824328);
        sixthColumn2.Name = StringTable.Get(-1733826552);
        sixthColumn2.OptionsColumn.AllowEdit = false;
        sixthColumn2.OptionsColumn.AllowFocus = false;
        sixthColumn2.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn7, StringTable.Get(-1733826539));
        resultColumn7.FieldName = StringTable.Get(-1733824841);
        resultColumn7.Name = StringTable.Get(-1733826539);
        resultColumn7.OptionsColumn.AllowEdit = false;
        resultColumn7.OptionsColumn.AllowFocus = false;
        resultColumn7.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn8, StringTable.Get(-1733826481));
        resultColumn8.FieldName = StringTable.Get(-1733825625);
        resultColumn8.Name = StringTable.Get(-1733826481);
        resultColumn8.OptionsColumn.AllowEdit = false;
        resultColumn8.OptionsColumn.AllowFocus = false;
        resultColumn8.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(userColumn, StringTable.Get(-1733825655));
        userColumn.FieldName = StringTable.Get(-1733936390);
        userColumn.Name = StringTable.Get(-1733825655);
        userColumn.OptionsColumn.AllowEdit = false;
        userColumn.OptionsColumn.AllowFocus = false;
        userColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn11, StringTable.Get(-1733825566));
        resultColumn11.FieldName = StringTable.Get(-1733825600);
        resultColumn11.Name = StringTable.Get(-1733825566);
        resultColumn11.OptionsColumn.AllowEdit = false;
        resultColumn11.OptionsColumn.AllowFocus = false;
        resultColumn11.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn12, StringTable.Get(-1733825584));
        resultColumn12.FieldName = StringTable.Get(-1733825780);
        resultColumn12.Name = StringTable.Get(-1733825584);
        resultColumn12.OptionsColumn.AllowEdit = false;
        resultColumn12.OptionsColumn.AllowFocus = false;
        resultColumn12.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn13, StringTable.Get(-1733825686));
        resultColumn13.FieldName = StringTable.Get(-1733825715);
        resultColumn13.Name = StringTable.Get(-1733825686);
        resultColumn13.OptionsColumn.AllowEdit = false;
        resultColumn13.OptionsColumn.AllowFocus = false;
        resultColumn13.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn14, StringTable.Get(-1733825706));
        resultColumn14.FieldName = StringTable.Get(-1733825905);
        resultColumn14.Name = StringTable.Get(-1733825706);
        resultColumn14.OptionsColumn.AllowEdit = false;
        resultColumn14.OptionsColumn.AllowFocus = false;
        resultColumn14.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(sixthColumn4, StringTable.Get(-1733825898));
        sixthColumn4.FieldName = StringTable.Get(-1733825848);
        sixthColumn4.Name = StringTable.Get(-1733825898);
        sixthColumn4.OptionsColumn.AllowEdit = false;
        sixthColumn4.OptionsColumn.AllowFocus = false;
        sixthColumn4.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(sixthColumn5, StringTable.Get(-1733825828));
        sixthColumn5.FieldName = StringTable.Get(-1733825987);
        sixthColumn5.Name = StringTable.Get(-1733825828);
        sixthColumn5.OptionsColumn.AllowEdit = false;
        sixthColumn5.OptionsColumn.AllowFocus = false;
        sixthColumn5.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(codeColumn, StringTable.Get(-1733826036));
        codeColumn.FieldName = StringTable.Get(-1733825952);
        codeColumn.Name = StringTable.Get(-1733826036);
        codeColumn.OptionsColumn.AllowEdit = false;
        codeColumn.OptionsColumn.AllowFocus = false;
        codeColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(nameColumn, StringTable.Get(-1733825930));
        nameColumn.FieldName = StringTable.Get(-1733823790);
        nameColumn.Name = StringTable.Get(-1733825930);
        nameColumn.OptionsColumn.AllowEdit = false;
        nameColumn.OptionsColumn.AllowFocus = false;
        nameColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(amountColumn, StringTable.Get(-1733827157));
        amountColumn.FieldName = StringTable.Get(-1733827188);
        amountColumn.Name = StringTable.Get(-1733827157);
        amountColumn.OptionsColumn.AllowEdit = false;
        amountColumn.OptionsColumn.AllowFocus = false;
        amountColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(rateColumn, StringTable.Get(-1733827181));
        rateColumn.FieldName = StringTable.Get(-1733827084);
        rateColumn.Name = StringTable.Get(-1733827181);
        rateColumn.OptionsColumn.AllowEdit = false;
        rateColumn.OptionsColumn.AllowFocus = false;
        rateColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(totalColumn, StringTable.Get(-1733827109));
        totalColumn.FieldName = StringTable.Get(-1733827277);
        totalColumn.Name = StringTable.Get(-1733827109);
        totalColumn.OptionsColumn.AllowEdit = false;
        totalColumn.OptionsColumn.AllowFocus = false;
        totalColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(balanceColumn, StringTable.Get(-1733827323));
        balanceColumn.FieldName = StringTable.Get(-1733827204);
        balanceColumn.Name = StringTable.Get(-1733827323);
        balanceColumn.OptionsColumn.AllowEdit = false;
        balanceColumn.OptionsColumn.AllowFocus = false;
        balanceColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(taxColumn, StringTable.Get(-1733827263));
        taxColumn.FieldName = StringTable.Get(-1733827400);
        taxColumn.Name = StringTable.Get(-1733827263);
        taxColumn.OptionsColumn.AllowEdit = false;
        taxColumn.OptionsColumn.AllowFocus = false;
        taxColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(discountColumn, StringTable.Get(-1733827443));
        discountColumn.FieldName = StringTable.Get(-1733827333);
        discountColumn.Name = StringTable.Get(-1733827443);
        discountColumn.OptionsColumn.AllowEdit = false;
        discountColumn.OptionsColumn.AllowFocus = false;
        discountColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn9, StringTable.Get(-1733827389));
        resultColumn9.FieldName = StringTable.Get(-1733827545);
        resultColumn9.Name = StringTable.Get(-1733827389);
        resultColumn9.OptionsColumn.AllowEdit = false;
        resultColumn9.OptionsColumn.AllowFocus = false;
        resultColumn9.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn10, StringTable.Get(-1733827569));
        resultColumn10.FieldName = StringTable.Get(-1733827473);
        resultColumn10.Name = StringTable.Get(-1733827569);
        resultColumn10.OptionsColumn.AllowEdit = false;
        resultColumn10.OptionsColumn.AllowFocus = false;
        resultColumn10.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(resultColumn15, StringTable.Get(-1733827469));
        resultColumn15.FieldName = StringTable.Get(-1733848478);
        resultColumn15.Name = StringTable.Get(-1733827469);
        resultColumn15.OptionsColumn.AllowEdit = false;
        resultColumn15.OptionsColumn.AllowFocus = false;
        resultColumn15.OptionsColumn.ReadOnly = true;
        // The item order sets the strip's left-to-right layout, with separators grouping the
        // buttons between them.
        mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            printButton,
            toolSeparator1,
            fifthToolButton1,
            previewButton,
            fifthToolSeparator1,
            fifthToolButton4,
            fifthToolButton5,
            fifthToolSeparator2,
            exportButton,
            fifthToolButton2,
            fifthToolButton3});
        resources.ApplyResources(mainToolStrip, StringTable.Get(-1733922068));
        mainToolStrip.Name = StringTable.Get(-1733922068);
        // The images come from LocalizedResources rather than the resx. They are assigned before
        // ApplyResources, so a resx image for the same key would replace them.
        printButton.Image = LocalizedResources.BitmapResource080();
        resources.ApplyResources(printButton, StringTable.Get(-1733826646));
        printButton.Name = StringTable.Get(-1733826646);
        printButton.Click += new System.EventHandler(this.HandleEditClick);
        toolSeparator1.Name = StringTable.Get(-1733924087);
        resources.ApplyResources(toolSeparator1, StringTable.Get(-1733924087));
        fifthToolButton1.Image = LocalizedResources.GetToolImage();
        resources.ApplyResources(fifthToolButton1, StringTable.Get(-1733826679));
        fifthToolButton1.Name = StringTable.Get(-1733826679);
        fifthToolButton1.Click += new System.EventHandler(this.HandleExportClick);
        previewButton.Image = LocalizedResources.GetBitmap29();
        resources.ApplyResources(previewButton, StringTable.Get(-1733826579));
        previewButton.Name = StringTable.Get(-1733826579);
        previewButton.Click += new System.EventHandler(this.HandleDetailsClick);
        fifthToolSeparator1.Name = StringTable.Get(-1733849435);
        resources.ApplyResources(fifthToolSeparator1, StringTable.Get(-1733849435));
        fifthToolButton4.Image = LocalizedResources.GetImage50();
        resources.ApplyResources(fifthToolButton4, StringTable.Get(-1733826621));
        fifthToolButton4.Name = StringTable.Get(-1733826621);
        fifthToolButton4.Click += new System.EventHandler(this.HandlePreviewClick);
        // This button shares its image with fifthToolButton4. Only the handler tells the two
        // apart.
        fifthToolButton5.Image = LocalizedResources.GetImage50();
        resources.ApplyResources(fifthToolButton5, StringTable.Get(-1733826754));
        fifthToolButton5.Name = StringTable.Get(-1733826754);
        fifthToolButton5.Click += new System.EventHandler(this.HandlePrintClick);
        fifthToolSeparator2.Name = StringTable.Get(-1733826710);
        resources.ApplyResources(fifthToolSeparator2, StringTable.Get(-1733826710));
        exportButton.Image = LocalizedResources.GetBitmap34();
        resources.ApplyResources(exportButton, StringTable.Get(-1733826699));
        exportButton.Name = StringTable.Get(-1733826699);
        exportButton.Click += new System.EventHandler(this.AssignSelectedCodes);
        // This button shares its image with exportButton.
        fifthToolButton2.Image = LocalizedResources.GetBitmap34();
        resources.ApplyResources(fifthToolButton2, StringTable.Get(-1733826898));
        fifthToolButton2.Name = StringTable.Get(-1733826898);
        fifthToolButton2.Click += new System.EventHandler(this.ClearSelectedCodes);
        fifthToolButton3.Image = LocalizedResources.LoadImage213();
        resources.ApplyResources(fifthToolButton3, StringTable.Get(-1733826943));
        fifthToolButton3.Name = StringTable.Get(-1733826943);
        fifthToolButton3.Click += new System.EventHandler(this.ExportSelectedRows);
        detailsTab.Controls.Add(footerPanel);
        detailsTab.Controls.Add(objectTree);
        detailsTab.Controls.Add(lastToolStrip);
        detailsTab.Controls.Add(flagCheckBox1);
        detailsTab.Controls.Add(bookmarksCheck);
        detailsTab.Controls.Add(flagCheckBox3);
        detailsTab.Controls.Add(choiceGroup);
        detailsTab.Image = LocalizedResources.GetTreeImage();
        detailsTab.Name = StringTable.Get(-1733826818);
        resources.ApplyResources(detailsTab, StringTable.Get(-1733826818));
        // Drops are accepted only because AllowDrop is set. OnGridDragEnter must also set an
        // allowed effect, or DragDrop never fires.
        footerPanel.AllowDrop = true;
        footerPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        footerPanel.Controls.Add(footerLabel);
        resources.ApplyResources(footerPanel, StringTable.Get(-1733826853));
        footerPanel.Name = StringTable.Get(-1733826853);
        footerPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnGridDragDrop);
        footerPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnGridDragEnter);
        // The transparent background lets the label show the sunken 3D panel behind it.
        footerLabel.BackColor = System.Drawing.Color.Transparent;
        footerLabel.ForeColor = System.Drawing.Color.Blue;
        resources.ApplyResources(footerLabel, StringTable.Get(-1733827011));
        footerLabel.Name = StringTable.Get(-1733827011);
        // The tree is both a drag source, through ItemDrag, and a drop target, through AllowDrop
        // with DragEnter and DragDrop. Its DragEnter handler must set an effect for a drop to be
        // accepted.
        objectTree.AllowDrop = true;
        // The selected node stays highlighted while focus is on another control, such as the tool
        // strip buttons that act on it.
        objectTree.HideSelection = false;
        resources.ApplyResources(objectTree, StringTable.Get(-1733827049));
        objectTree.Name = StringTable.Get(-1733827049);
        objectTree.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.OnBeforeExpand);
        objectTree.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.OnDrawNode);
        objectTree.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.OnItemDrag);
        objectTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnNodeSelected);
        objectTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnTreeDragDrop);
        objectTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnTreeDragEnter);
        objectTree.DoubleClick += new System.EventHandler(this.OnTreeBackgroundClick);
        // Buttons act on the tree in this order: the first two, then a separator, then the
        // bookmark pair.
        lastToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            lastToolButton1,
            lastToolButton2,
            lastToolSeparator,
            deleteButton,
            lastToolButton4});
        resources.ApplyResources(lastToolStrip, StringTable.Get(-1733826951));
        lastToolStrip.Name = StringTable.Get(-1733826951);
        lastToolButton1.Image = LocalizedResources.LocalizedBitmap13();
        resources.ApplyResources(lastToolButton1, StringTable.Get(-1733888296));
        lastToolButton1.Name = StringTable.Get(-1733888296);
        lastToolButton1.Click += new System.EventHandler(this.OnExpandAllClicked);
        lastToolButton2.Image = LocalizedResources.LocalizedBitmap29();
        resources.ApplyResources(lastToolButton2, StringTable.Get(-1733888456));
        lastToolButton2.Name = StringTable.Get(-1733888456);
        lastToolButton2.Click += new System.EventHandler(this.OnCollapseAllClicked);
        lastToolSeparator.Name = StringTable.Get(-1733827004);
        resources.ApplyResources(lastToolSeparator, StringTable.Get(-1733827004));
        deleteButton.Image = LocalizedResources.LoadImage235();
        resources.ApplyResources(deleteButton, StringTable.Get(-1733828185));
        deleteButton.Name = StringTable.Get(-1733828185);
        deleteButton.Click += new System.EventHandler(this.OnAddBookmarkClicked);
        lastToolButton4.Image = LocalizedResources.LoadImage236();
        resources.ApplyResources(lastToolButton4, StringTable.Get(-1733828197));
        lastToolButton4.Name = StringTable.Get(-1733828197);
        lastToolButton4.Click += new System.EventHandler(this.OnRemoveBookmarkClicked);
        resources.ApplyResources(flagCheckBox1, StringTable.Get(-1733828112));
        flagCheckBox1.Name = StringTable.Get(-1733828112);
        flagCheckBox1.UseVisualStyleBackColor = true;
        flagCheckBox1.CheckedChanged += new System.EventHandler(this.RebuildRoutines);
        resources.ApplyResources(bookmarksCheck, StringTable.Get(-1733828138));
        bookmarksCheck.Name = StringTable.Get(-1733828138);
        bookmarksCheck.UseVisualStyleBackColor = true;
        bookmarksCheck.CheckedChanged += new System.EventHandler(this.RebuildBookmarks);
        // The initial checked state is set before the CheckedChanged handler is attached, so
        // OnTreeRefreshRequested does not run during construction.
        flagCheckBox3.Checked = true;
        flagCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
        resources.ApplyResources(flagCheckBox3, StringTable.Get(-1733828298));
        flagCheckBox3.Name = StringTable.Get(-1733828298);
        flagCheckBox3.UseVisualStyleBackColor = true;
        flagCheckBox3.CheckedChanged += new System.EventHandler(this.OnTreeRefreshRequested);
        choiceGroup.Controls.Add(choiceRadio1);
        choiceGroup.Controls.Add(choiceRadio2);
        choiceGroup.Controls.Add(choiceRadio3);
        resources.ApplyResources(choiceGroup, StringTable.Get(-1733828332));
        choiceGroup.Name = StringTable.Get(-1733828332);
        choiceGroup.TabStop = false;
        resources.ApplyResources(choiceRadio1, StringTable.Get(-1733828239));
        choiceRadio1.Name = StringTable.Get(-1733828239);
        choiceRadio1.TabStop = true;
        choiceRadio1.UseVisualStyleBackColor = true;
        // The radios are wired to Click, not CheckedChanged. Setting Checked from code never runs
        // these handlers, and only a user click does.
        choiceRadio1.Click += new System.EventHandler(this.OnProcedureRadioChanged);
        resources.ApplyResources(choiceRadio2, StringTable.Get(-1733828257));
        choiceRadio2.Name = StringTable.Get(-1733828257);
        choiceRadio2.TabStop = true;
        choiceRadio2.UseVisualStyleBackColor = true;
        choiceRadio2.Click += new System.EventHandler(this.OnViewRadioChanged);
        // choiceRadio3 starts selected. Its handler is not run for this, so code that fills the
        // tree must assume this choice without waiting for an event.
        choiceRadio3.Checked = true;
        resources.ApplyResources(choiceRadio3, StringTable.Get(-1733828421));
        choiceRadio3.Name = StringTable.Get(-1733828421);
        choiceRadio3.TabStop = true;
        choiceRadio3.UseVisualStyleBackColor = true;
        choiceRadio3.Click += new System.EventHandler(this.OnTableRadioChanged);
        summaryTab.Controls.Add(fifthGrid);
        summaryTab.Controls.Add(fourthToolStrip);
        summaryTab.Image = LocalizedResources.BitmapResource090();
        summaryTab.Name = StringTable.Get(-1733828449);
        resources.ApplyResources(summaryTab, StringTable.Get(-1733828449));
        resources.ApplyResources(fifthGrid, StringTable.Get(-1733828354));
        fifthGrid.MainView = fifthView;
        fifthGrid.Name = StringTable.Get(-1733828354);
        // The repository item is registered with the grid before any column uses it as an editor.
        // The column's ColumnEdit refers to this instance.
        fifthGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            pictureEditRepository2});
        fifthGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            fifthView});
        fifthView.Appearance.FocusedCell.Options.UseBackColor = true;
        fifthView.Appearance.FocusedCell.Options.UseBorderColor = true;
        fifthView.Appearance.FocusedCell.Options.UseFont = true;
        fifthView.Appearance.FocusedCell.Options.UseForeColor = true;
        fifthView.Appearance.FocusedCell.Options.UseImage = true;
        fifthView.Appearance.FocusedCell.Options.UseTextOptions = true;
        // Many of these columns bind the same field keys as columns in resultView. For example,
        // fifthColumn1 uses periodColumn's field and defaultValueColumn uses codeColumn's field.
        // The binding key, not the column name, decides what each column shows.
        fifthView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            fifthColumn20,
            messageColumn,
            fifthColumn21,
            fifthColumn22,
            fifthColumn23,
            fifthColumn1,
            fifthColumn2,
            fifthColumn24,
            fifthColumn3,
            fieldNameColumn,
            fifthColumn5,
            fifthColumn6,
            fifthColumn7,
            fifthColumn8,
            fifthColumn25,
            fifthColumn11,
            fifthColumn12,
            fifthColumn13,
            fifthColumn14,
            fifthColumn15,
            fifthColumn16,
            commentColumn,
            descriptionColumn,
            defaultValueColumn,
            collationColumn,
            fifthColumn19});
        fifthView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        fifthView.GridControl = fifthGrid;
        fifthView.Name = StringTable.Get(-1733828391);
        // As with resultView, only the listed columns show. There is no default sort here, so rows
        // keep the order of the data source.
        fifthView.OptionsBehavior.AutoPopulateColumns = false;
        fifthView.OptionsBehavior.Editable = false;
        fifthView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        fifthView.OptionsLayout.Columns.StoreAppearance = true;
        fifthView.OptionsView.ColumnAutoWidth = false;
        fifthView.OptionsView.EnableAppearanceEvenRow = true;
        fifthView.OptionsView.EnableAppearanceOddRow = true;
        resources.ApplyResources(fifthColumn20, StringTable.Get(-1733828571));
        // This column draws its value through a picture editor, so the bound field must hold image
        // data for anything to appear.
        fifthColumn20.ColumnEdit = pictureEditRepository2;
        fifthColumn20.FieldName = StringTable.Get(-1733824726);
        fifthColumn20.Name = StringTable.Get(-1733828571);
        fifthColumn20.OptionsColumn.AllowEdit = false;
        fifthColumn20.OptionsColumn.AllowFocus = false;
        fifthColumn20.OptionsColumn.ReadOnly = true;
        pictureEditRepository2.Name = StringTable.Get(-1733828592);
        resources.ApplyResources(messageColumn, StringTable.Get(-1733828514));
        messageColumn.FieldName = StringTable.Get(-1733906451);
        messageColumn.Name = StringTable.Get(-1733828514);
        messageColumn.OptionsColumn.AllowEdit = false;
        messageColumn.OptionsColumn.AllowFocus = false;
        messageColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn21, StringTable.Get(-1733827659));
        fifthColumn21.FieldName = StringTable.Get(-1733850063);
        fifthColumn21.Name = StringTable.Get(-1733827659);
        fifthColumn21.OptionsColumn.AllowEdit = false;
        fifthColumn21.OptionsColumn.AllowFocus = false;
        fifthColumn21.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn22, StringTable.Get(-1733827610));
        fifthColumn22.FieldName = StringTable.Get(-1733827632);
        fifthColumn22.Name = StringTable.Get(-1733827610);
        fifthColumn22.OptionsColumn.AllowEdit = false;
        fifthColumn22.OptionsColumn.AllowFocus = false;
        fifthColumn22.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn23, StringTable.Get(-1733827782));
        fifthColumn23.FieldName = StringTable.Get(-1733849687);
        fifthColumn23.Name = StringTable.Get(-1733827782);
        fifthColumn23.OptionsColumn.AllowEdit = false;
        fifthColumn23.OptionsColumn.AllowFocus = false;
        fifthColumn23.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn1, StringTable.Get(-1733827817));
        fifthColumn1.FieldName = StringTable.Get(-1733824103);
        fifthColumn1.Name = StringTable.Get(-1733827817);
        fifthColumn1.OptionsColumn.AllowEdit = false;
        fifthColumn1.OptionsColumn.AllowFocus = false;
        fifthColumn1.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn2, StringTable.Get(-1733827764));
        fifthColumn2.FieldName = StringTable.Get(-1733906881);
        fifthColumn2.Name = StringTable.Get(-1733827764);
        fifthColumn2.OptionsColumn.AllowEdit = false;
        fifthColumn2.OptionsColumn.AllowFocus = false;
        fifthColumn2.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn24, StringTable.Get(-1733827917));
        fifthColumn24.FieldName = StringTable.Get(-1733824037);
        fifthColumn24.Name = StringTable.Get(-1733827917);
        fifthColumn24.OptionsColumn.AllowEdit = false;
        fifthColumn24.OptionsColumn.AllowFocus = false;
        fifthColumn24.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn3, StringTable.Get(-1733827860));
        fifthColumn3.FieldName = StringTable.Get(-1733906839);
        fifthColumn3.Name = StringTable.Get(-1733827860);
        fifthColumn3.OptionsColumn.AllowEdit = false;
        fifthColumn3.OptionsColumn.AllowFocus = false;
        fifthColumn3.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fieldNameColumn, StringTable.Get(-1733827877));
        fieldNameColumn.FieldName = StringTable.Get(-1733828046);
        fieldNameColumn.Name = StringTable.Get(-1733827877);
        fieldNameColumn.OptionsColumn.AllowEdit = false;
        fieldNameColumn.OptionsColumn.AllowFocus = false;
        fieldNameColumn.OptionsColumn.ReadOnly = true;
        // This column sorts by stored value rather than by its text.
        fieldNameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        resources.ApplyResources(fifthColumn5, StringTable.Get(-1733828093));
        fifthColumn5.FieldName = StringTable.Get(-1733824841);
        fifthColumn5.Name = StringTable.Get(-1733828093);
        fifthColumn5.OptionsColumn.AllowEdit = false;
        fifthColumn5.OptionsColumn.AllowFocus = false;
        fifthColumn5.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn6, StringTable.Get(-1733827969));
        fifthColumn6.FieldName = StringTable.Get(-1733825625);
        fifthColumn6.Name = StringTable.Get(-1733827969);
        fifthColumn6.OptionsColumn.AllowEdit = false;
        fifthColumn6.OptionsColumn.AllowFocus = false;
        fifthColumn6.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn7, StringTable.Get(-1733829207));
        fifthColumn7.FieldName = StringTable.Get(-1733936390);
        fifthColumn7.Name = StringTable.Get(-1733829207);
        fifthColumn7.OptionsColumn.AllowEdit = false;
        fifthColumn7.OptionsColumn.AllowFocus = false;
        fifthColumn7.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn8, StringTable.Get(-1733829244));
        fifthColumn8.FieldName = StringTable.Get(-1733825600);
        fifthColumn8.Name = StringTable.Get(-1733829244);
        fifthColumn8.OptionsColumn.AllowEdit = false;
        fifthColumn8.OptionsColumn.AllowFocus = false;
        fifthColumn8.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn25, StringTable.Get(-1733829124));
        fifthColumn25.FieldName = StringTable.Get(-1733829164);
        fifthColumn25.Name = StringTable.Get(-1733829124);
        fifthColumn25.OptionsColumn.AllowEdit = false;
        fifthColumn25.OptionsColumn.AllowFocus = false;
        fifthColumn25.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn11, StringTable.Get(-1733829340));
        fifthColumn11.FieldName = StringTable.Get(-1733827188);
        fifthColumn11.Name = StringTable.Get(-1733829340);
        fifthColumn11.OptionsColumn.AllowEdit = false;
        fifthColumn11.OptionsColumn.AllowFocus = false;
        fifthColumn11.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn12, StringTable.Get(-1733829357));
        fifthColumn12.FieldName = StringTable.Get(-1733827084);
        fifthColumn12.Name = StringTable.Get(-1733829357);
        fifthColumn12.OptionsColumn.AllowEdit = false;
        fifthColumn12.OptionsColumn.AllowFocus = false;
        fifthColumn12.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn13, StringTable.Get(-1733829298));
        fifthColumn13.FieldName = StringTable.Get(-1733827277);
        fifthColumn13.Name = StringTable.Get(-1733829298);
        fifthColumn13.OptionsColumn.AllowEdit = false;
        fifthColumn13.OptionsColumn.AllowFocus = false;
        fifthColumn13.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn14, StringTable.Get(-1733829448));
        fifthColumn14.FieldName = StringTable.Get(-1733827204);
        fifthColumn14.Name = StringTable.Get(-1733829448);
        fifthColumn14.OptionsColumn.AllowEdit = false;
        fifthColumn14.OptionsColumn.AllowFocus = false;
        fifthColumn14.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn15, StringTable.Get(-1733829483));
        fifthColumn15.FieldName = StringTable.Get(-1733825848);
        fifthColumn15.Name = StringTable.Get(-1733829483);
        fifthColumn15.OptionsColumn.AllowEdit = false;
        fifthColumn15.OptionsColumn.AllowFocus = false;
        fifthColumn15.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn16, StringTable.Get(-1733829439));
        fifthColumn16.FieldName = StringTable.Get(-1733825987);
        fifthColumn16.Name = StringTable.Get(-1733829439);
        fifthColumn16.OptionsColumn.AllowEdit = false;
        fifthColumn16.OptionsColumn.AllowFocus = false;
        fifthColumn16.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(commentColumn, StringTable.Get(-1733829576));
        commentColumn.FieldName = StringTable.Get(-1733912303);
        commentColumn.Name = StringTable.Get(-1733829576);
        commentColumn.OptionsColumn.AllowEdit = false;
        commentColumn.OptionsColumn.AllowFocus = false;
        commentColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(descriptionColumn, StringTable.Get(-1733829610));
        descriptionColumn.FieldName = StringTable.Get(-1733886080);
        descriptionColumn.Name = StringTable.Get(-1733829610);
        descriptionColumn.OptionsColumn.AllowEdit = false;
        descriptionColumn.OptionsColumn.AllowFocus = false;
        descriptionColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(defaultValueColumn, StringTable.Get(-1733829560));
        defaultValueColumn.FieldName = StringTable.Get(-1733825952);
        defaultValueColumn.Name = StringTable.Get(-1733829560);
        defaultValueColumn.OptionsColumn.AllowEdit = false;
        defaultValueColumn.OptionsColumn.AllowFocus = false;
        defaultValueColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(collationColumn, StringTable.Get(-1733828698));
        collationColumn.FieldName = StringTable.Get(-1733823790);
        collationColumn.Name = StringTable.Get(-1733828698);
        collationColumn.OptionsColumn.AllowEdit = false;
        collationColumn.OptionsColumn.AllowFocus = false;
        collationColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fifthColumn19, StringTable.Get(-1733828707));
        fifthColumn19.FieldName = StringTable.Get(-1733827333);
        fifthColumn19.Name = StringTable.Get(-1733828707);
        fifthColumn19.OptionsColumn.AllowEdit = false;
        fifthColumn19.OptionsColumn.AllowFocus = false;
        fifthColumn19.OptionsColumn.ReadOnly = true;
        fourthToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            fourthToolButton1,
            fourthToolButton2,
            fourthToolButton3,
            fourthToolSeparator1,
            fourthToolButton4,
            fourthToolSeparator2,
            fourthProgressBar});
        resources.ApplyResources(fourthToolStrip, StringTable.Get(-1733828659));
        fourthToolStrip.Name = StringTable.Get(-1733828659);
        fourthToolButton1.Image = LocalizedResources.BitmapResource090();
        resources.ApplyResources(fourthToolButton1, StringTable.Get(-1733828818));
        fourthToolButton1.Name = StringTable.Get(-1733828818);
        fourthToolButton1.Click += new System.EventHandler(this.BrowseAndLoadList);
        fourthToolButton2.Image = LocalizedResources.LocalizedBitmap27();
        resources.ApplyResources(fourthToolButton2, StringTable.Get(-1733828836));
        fourthToolButton2.Name = StringTable.Get(-1733828836);
        fourthToolButton2.Click += new System.EventHandler(this.OnDeleteSelectedClick);
        // CheckOnClick flips the button's Checked state before Click is raised. ToggleSelectAll
        // therefore reads the new state.
        fourthToolButton3.CheckOnClick = true;
        fourthToolButton3.Image = LocalizedResources.LocalizedBitmap17();
        resources.ApplyResources(fourthToolButton3, StringTable.Get(-1733828774));
        fourthToolButton3.Name = StringTable.Get(-1733828774);
        fourthToolButton3.Click += new System.EventHandler(this.ToggleSelectAll);
        fourthToolSeparator1.Name = StringTable.Get(-1733828938);
        resources.ApplyResources(fourthToolSeparator1, StringTable.Get(-1733828938));
        fourthToolButton4.Image = LocalizedResources.LoadImage211();
        resources.ApplyResources(fourthToolButton4, StringTable.Get(-1733828887));
        fourthToolButton4.Name = StringTable.Get(-1733828887);
        fourthToolButton4.Click += new System.EventHandler(this.ImportRows);
        fourthToolSeparator2.Name = StringTable.Get(-1733828897);
        resources.ApplyResources(fourthToolSeparator2, StringTable.Get(-1733828897));
        // The progress bar sits after the last separator, to the right of the buttons.
        fourthProgressBar.Name = StringTable.Get(-1733829066);
        resources.ApplyResources(fourthProgressBar, StringTable.Get(-1733829066));
        exportTab.Controls.Add(fourthGrid);
        exportTab.Controls.Add(optionsGroup);
        exportTab.Controls.Add(thirdToolStrip);
        exportTab.Image = LocalizedResources.GetBitmap062();
        exportTab.Name = StringTable.Get(-1733829000);
        resources.ApplyResources(exportTab, StringTable.Get(-1733829000));
        resources.ApplyResources(fourthGrid, StringTable.Get(-1733829026));
        fourthGrid.MainView = fourthView;
        fourthGrid.Name = StringTable.Get(-1733829026);
        fourthGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            pictureEditRepository});
        fourthGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            fourthView});
        fourthView.Appearance.FocusedCell.Options.UseBackColor = true;
        fourthView.Appearance.FocusedCell.Options.UseBorderColor = true;
        fourthView.Appearance.FocusedCell.Options.UseFont = true;
        fourthView.Appearance.FocusedCell.Options.UseForeColor = true;
        fourthView.Appearance.FocusedCell.Options.UseImage = true;
        fourthView.Appearance.FocusedCell.Options.UseTextOptions = true;
        fourthView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            fourthColumn1,
            pictureColumn,
            fourthColumn7,
            fourthColumn6,
            fourthColumn5,
            fourthColumn4,
            fourthColumn2,
            fourthColumn3});
        fourthView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        fourthView.GridControl = fourthGrid;
        fourthView.Name = StringTable.Get(-1733830212);
        fourthView.OptionsBehavior.AutoPopulateColumns = false;
        fourthView.OptionsBehavior.Editable = false;
        fourthView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        fourthView.OptionsLayout.Columns.StoreAppearance = true;
        fourthView.OptionsView.ColumnAutoWidth = false;
        fourthView.OptionsView.EnableAppearanceEvenRow = true;
        fourthView.OptionsView.EnableAppearanceOddRow = true;
        // The default sort is fourthColumn2 first, then fourthColumn3 within equal values.
        fourthView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(fourthColumn2, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(fourthColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
        resources.ApplyResources(fourthColumn1, StringTable.Get(-1733830241));
        // This column renders through the picture editor registered on fourthGrid just above.
        fourthColumn1.ColumnEdit = pictureEditRepository;
        fourthColumn1.FieldName = StringTable.Get(-1733824601);
        fourthColumn1.Name = StringTable.Get(-1733830241);
        fourthColumn1.OptionsColumn.AllowEdit = false;
        fourthColumn1.OptionsColumn.AllowFocus = false;
        fourthColumn1.OptionsColumn.ReadOnly = true;
        pictureEditRepository.Name = StringTable.Get(-1733830196);
        resources.ApplyResources(pictureColumn, StringTable.Get(-1733830385));
        pictureColumn.FieldName = StringTable.Get(-1733824631);
        pictureColumn.Name = StringTable.Get(-1733830385);
        pictureColumn.OptionsColumn.AllowEdit = false;
        pictureColumn.OptionsColumn.AllowFocus = false;
        pictureColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fourthColumn7, StringTable.Get(-1733830276));
        fourthColumn7.FieldName = StringTable.Get(-1733907714);
        fourthColumn7.Name = StringTable.Get(-1733830276);
        fourthColumn7.OptionsColumn.AllowEdit = false;
        fourthColumn7.OptionsColumn.AllowFocus = false;
        fourthColumn7.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fourthColumn6, StringTable.Get(-1733830486));
        fourthColumn6.FieldName = StringTable.Get(-1733906839);
        fourthColumn6.Name = StringTable.Get(-1733830486);
        fourthColumn6.OptionsColumn.AllowEdit = false;
        fourthColumn6.OptionsColumn.AllowFocus = false;
        fourthColumn6.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fourthColumn5, StringTable.Get(-1733830524));
        fourthColumn5.FieldName = StringTable.Get(-1733824535);
        fourthColumn5.Name = StringTable.Get(-1733830524);
        fourthColumn5.OptionsColumn.AllowEdit = false;
        fourthColumn5.OptionsColumn.AllowFocus = false;
        fourthColumn5.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fourthColumn4, StringTable.Get(-1733830401));
        fourthColumn4.FieldName = StringTable.Get(-1733824328);
        fourthColumn4.Name = StringTable.Get(-1733830401);
        fourthColumn4.OptionsColumn.AllowEdit = false;
        fourthColumn4.OptionsColumn.AllowFocus = false;
        fourthColumn4.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fourthColumn2, StringTable.Get(-1733830447));
        fourthColumn2.FieldName = StringTable.Get(-1733824539);
        fourthColumn2.Name = StringTable.Get(-1733830447);
        fourthColumn2.OptionsColumn.AllowEdit = false;
        fourthColumn2.OptionsColumn.AllowFocus = false;
        fourthColumn2.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fourthColumn3, StringTable.Get(-1733830654));
        fourthColumn3.FieldName = StringTable.Get(-1733824391);
        fourthColumn3.Name = StringTable.Get(-1733830654);
        fourthColumn3.OptionsColumn.AllowEdit = false;
        fourthColumn3.OptionsColumn.AllowFocus = false;
        fourthColumn3.OptionsColumn.ReadOnly = true;
        // The caption font loaded from resources applies only because UseFont is set next. The
        // same pairing appears on every group control below.
        optionsGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733830532));
        optionsGroup.AppearanceCaption.Options.UseFont = true;
        optionsGroup.Controls.Add(optionLabel3);
        optionsGroup.Controls.Add(optionDatePicker);
        optionsGroup.Controls.Add(optionCombo);
        optionsGroup.Controls.Add(optionLabel2);
        optionsGroup.Controls.Add(optionLabel1);
        optionsGroup.Controls.Add(optionTextBox);
        resources.ApplyResources(optionsGroup, StringTable.Get(-1733829709));
        optionsGroup.Name = StringTable.Get(-1733829709);
        resources.ApplyResources(optionLabel3, StringTable.Get(-1733829649));
        optionLabel3.Name = StringTable.Get(-1733829649);
        optionDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(optionDatePicker, StringTable.Get(-1733829666));
        // MaxDate and MinDate are set before Value. A value outside the current range throws
        // ArgumentOutOfRangeException, so Value must stay last.
        optionDatePicker.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        optionDatePicker.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
        optionDatePicker.Name = StringTable.Get(-1733829666);
        optionDatePicker.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
        // With DropDownList the user can only choose an existing item. The selection stays empty
        // until code fills the list and sets an index.
        optionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        optionCombo.FormattingEnabled = true;
        resources.ApplyResources(optionCombo, StringTable.Get(-1733829875));
        optionCombo.Name = StringTable.Get(-1733829875);
        resources.ApplyResources(optionLabel2, StringTable.Get(-1733829764));
        optionLabel2.Name = StringTable.Get(-1733829764);
        resources.ApplyResources(optionLabel1, StringTable.Get(-1733829971));
        optionLabel1.Name = StringTable.Get(-1733829971);
        resources.ApplyResources(optionTextBox, StringTable.Get(-1733829997));
        optionTextBox.Name = StringTable.Get(-1733829997);
        thirdToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            thirdToolButton1,
            thirdToolButton2,
            thirdToolButton3,
            thirdToolSeparator1,
            thirdToolButton4,
            thirdToolSeparator2,
            thirdProgressBar});
        resources.ApplyResources(thirdToolStrip, StringTable.Get(-1733829950));
        thirdToolStrip.Name = StringTable.Get(-1733829950);
        thirdToolButton1.Image = LocalizedResources.BitmapResource090();
        resources.ApplyResources(thirdToolButton1, StringTable.Get(-1733830110));
        thirdToolButton1.Name = StringTable.Get(-1733830110);
        thirdToolButton1.Click += new System.EventHandler(this.BrowseAndImport);
        thirdToolButton2.Image = LocalizedResources.LocalizedBitmap27();
        resources.ApplyResources(thirdToolButton2, StringTable.Get(-1733830038));
        thirdToolButton2.Name = StringTable.Get(-1733830038);
        thirdToolButton2.Click += new System.EventHandler(this.OnDeleteImportedClick);
        // As on the import tab, CheckOnClick toggles the state before ToggleImportSelectAll runs.
        thirdToolButton3.CheckOnClick = true;
        thirdToolButton3.Image = LocalizedResources.LocalizedBitmap17();
        resources.ApplyResources(thirdToolButton3, StringTable.Get(-1733830057));
        thirdToolButton3.Name = StringTable.Get(-1733830057);
        thirdToolButton3.Click += new System.EventHandler(this.ToggleImportSelectAll);
        thirdToolSeparator1.Name = StringTable.Get(-1733831290);
        resources.ApplyResources(thirdToolSeparator1, StringTable.Get(-1733831290));
        thirdToolButton4.Image = LocalizedResources.LoadImage211();
        resources.ApplyResources(thirdToolButton4, StringTable.Get(-1733831172));
        thirdToolButton4.Name = StringTable.Get(-1733831172);
        thirdToolButton4.Click += new System.EventHandler(this.ExportRowsToRecords);
        thirdToolSeparator2.Name = StringTable.Get(-1733831391);
        resources.ApplyResources(thirdToolSeparator2, StringTable.Get(-1733831391));
        thirdProgressBar.Name = StringTable.Get(-1733831393);
        resources.ApplyResources(thirdProgressBar, StringTable.Get(-1733831393));
        filterGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733831356));
        filterGroup.AppearanceCaption.Options.UseFont = true;
        filterGroup.Controls.Add(cancelButton5);
        filterGroup.Controls.Add(applyButton);
        filterGroup.Controls.Add(filterCombo2);
        filterGroup.Controls.Add(filterCombo3);
        filterGroup.Controls.Add(filterCombo4);
        filterGroup.Controls.Add(filterCombo5);
        filterGroup.Controls.Add(yearCombo);
        filterGroup.Controls.Add(monthCombo);
        filterGroup.Controls.Add(filterLabel6);
        filterGroup.Controls.Add(filterLabel1);
        filterGroup.Controls.Add(filterLabel2);
        filterGroup.Controls.Add(filterLabel5);
        filterGroup.Controls.Add(filterLabel3);
        filterGroup.Controls.Add(filterLabel4);
        resources.ApplyResources(filterGroup, StringTable.Get(-1733831537));
        filterGroup.Name = StringTable.Get(-1733831537);
        cancelButton5.Image = LocalizedResources.BitmapResource044();
        resources.ApplyResources(cancelButton5, StringTable.Get(-1733831441));
        cancelButton5.Name = StringTable.Get(-1733831441);
        cancelButton5.UseVisualStyleBackColor = true;
        // This button resets the filter selections, and applyButton reloads using them.
        cancelButton5.Click += new System.EventHandler(this.ResetSelections);
        applyButton.Image = LocalizedResources.LoadImage119();
        resources.ApplyResources(applyButton, StringTable.Get(-1733831485));
        applyButton.Name = StringTable.Get(-1733831485);
        applyButton.UseVisualStyleBackColor = true;
        applyButton.Click += new System.EventHandler(this.OnReloadRequested);
        filterCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        filterCombo2.FormattingEnabled = true;
        resources.ApplyResources(filterCombo2, StringTable.Get(-1733831645));
        filterCombo2.Name = StringTable.Get(-1733831645);
        filterCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        filterCombo3.FormattingEnabled = true;
        resources.ApplyResources(filterCombo3, StringTable.Get(-1733831673));
        filterCombo3.Name = StringTable.Get(-1733831673);
        filterCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        filterCombo4.FormattingEnabled = true;
        resources.ApplyResources(filterCombo4, StringTable.Get(-1733831577));
        filterCombo4.Name = StringTable.Get(-1733831577);
        filterCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        filterCombo5.FormattingEnabled = true;
        resources.ApplyResources(filterCombo5, StringTable.Get(-1733831589));
        filterCombo5.Name = StringTable.Get(-1733831589);
        yearCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        yearCombo.FormattingEnabled = true;
        resources.ApplyResources(yearCombo, StringTable.Get(-1733830729));
        yearCombo.Name = StringTable.Get(-1733830729);
        monthCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        monthCombo.FormattingEnabled = true;
        resources.ApplyResources(monthCombo, StringTable.Get(-1733830761));
        monthCombo.Name = StringTable.Get(-1733830761);
        // SelectedValueChanged also fires when code fills the list or changes the selection, not
        // only on user picks. OnCategoryChanged must tolerate an empty or changing list.
        monthCombo.SelectedValueChanged += new System.EventHandler(this.OnCategoryChanged);
        resources.ApplyResources(filterLabel6, StringTable.Get(-1733830668));
        filterLabel6.Name = StringTable.Get(-1733830668);
        resources.ApplyResources(filterLabel1, StringTable.Get(-1733830700));
        filterLabel1.Name = StringTable.Get(-1733830700);
        resources.ApplyResources(filterLabel2, StringTable.Get(-1733830902));
        filterLabel2.Name = StringTable.Get(-1733830902);
        resources.ApplyResources(filterLabel5, StringTable.Get(-1733830804));
        filterLabel5.Name = StringTable.Get(-1733830804);
        resources.ApplyResources(filterLabel3, StringTable.Get(-1733830818));
        filterLabel3.Name = StringTable.Get(-1733830818);
        resources.ApplyResources(filterLabel4, StringTable.Get(-1733830980));
        filterLabel4.Name = StringTable.Get(-1733830980);
        printGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733822535));
        printGroup.AppearanceCaption.Options.UseFont = true;
        printGroup.Controls.Add(activeCheckBox);
        printGroup.Controls.Add(statusCombo);
        printGroup.Controls.Add(statusLabel);
        printGroup.Controls.Add(typeCombo);
        printGroup.Controls.Add(quantityLabel);
        printGroup.Controls.Add(quantityBox);
        printGroup.Controls.Add(noteTextBox2);
        printGroup.Controls.Add(noteTextBox3);
        printGroup.Controls.Add(noteTextBox1);
        printGroup.Controls.Add(filterCombo1);
        printGroup.Controls.Add(periodCombo);
        printGroup.Controls.Add(detailLabel1);
        printGroup.Controls.Add(detailLabel2);
        printGroup.Controls.Add(printTextBox1);
        printGroup.Controls.Add(detailLabel3);
        printGroup.Controls.Add(printLabel1);
        printGroup.Controls.Add(printLabel2);
        printGroup.Controls.Add(printLabel3);
        printGroup.Controls.Add(printLabel4);
        resources.ApplyResources(printGroup, StringTable.Get(-1733822491));
        printGroup.Name = StringTable.Get(-1733822491);
        resources.ApplyResources(activeCheckBox, StringTable.Get(-1733831021));
        activeCheckBox.Name = StringTable.Get(-1733831021);
        activeCheckBox.UseVisualStyleBackColor = true;
        statusCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        statusCombo.FormattingEnabled = true;
        resources.ApplyResources(statusCombo, StringTable.Get(-1733830919));
        statusCombo.Name = StringTable.Get(-1733830919);
        resources.ApplyResources(statusLabel, StringTable.Get(-1733830971));
        statusLabel.Name = StringTable.Get(-1733830971);
        typeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        typeCombo.FormattingEnabled = true;
        resources.ApplyResources(typeCombo, StringTable.Get(-1733831134));
        typeCombo.Name = StringTable.Get(-1733831134);
        resources.ApplyResources(quantityLabel, StringTable.Get(-1733831160));
        quantityLabel.Name = StringTable.Get(-1733831160);
        resources.ApplyResources(quantityBox, StringTable.Get(-1733831148));
        quantityBox.Name = StringTable.Get(-1733831148);
        resources.ApplyResources(noteTextBox2, StringTable.Get(-1733822615));
        noteTextBox2.Name = StringTable.Get(-1733822615);
        resources.ApplyResources(noteTextBox3, StringTable.Get(-1733831051));
        noteTextBox3.Name = StringTable.Get(-1733831051);
        resources.ApplyResources(noteTextBox1, StringTable.Get(-1733831085));
        noteTextBox1.Name = StringTable.Get(-1733831085);
        // CopyNameIfEmpty runs each time focus leaves this box, whether or not the text changed.
        noteTextBox1.Leave += new System.EventHandler(this.CopyNameIfEmpty);
        // The AliceBlue background marks these two combos apart from the other inputs in the
        // group.
        filterCombo1.BackColor = System.Drawing.Color.AliceBlue;
        filterCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        filterCombo1.FormattingEnabled = true;
        resources.ApplyResources(filterCombo1, StringTable.Get(-1733832263));
        filterCombo1.Name = StringTable.Get(-1733832263);
        periodCombo.BackColor = System.Drawing.Color.AliceBlue;
        periodCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        periodCombo.FormattingEnabled = true;
        resources.ApplyResources(periodCombo, StringTable.Get(-1733832313));
        periodCombo.Name = StringTable.Get(-1733832313);
        // Changing periodCombo reloads the dependent target list through LoadTargetCombo. This
        // also happens when code sets the selection.
        periodCombo.SelectedValueChanged += new System.EventHandler(this.LoadTargetCombo);
        resources.ApplyResources(detailLabel1, StringTable.Get(-1733832222));
        detailLabel1.Name = StringTable.Get(-1733832222);
        resources.ApplyResources(detailLabel2, StringTable.Get(-1733832244));
        detailLabel2.Name = StringTable.Get(-1733832244);
        resources.ApplyResources(printTextBox1, StringTable.Get(-1733822498));
        printTextBox1.Name = StringTable.Get(-1733822498);
        // The user cannot type in this box, so its text is only set by code.
        printTextBox1.ReadOnly = true;
        resources.ApplyResources(detailLabel3, StringTable.Get(-1733832401));
        detailLabel3.Name = StringTable.Get(-1733832401);
        resources.ApplyResources(printLabel1, StringTable.Get(-1733832440));
        printLabel1.Name = StringTable.Get(-1733832440);
        resources.ApplyResources(printLabel2, StringTable.Get(-1733832427));
        printLabel2.Name = StringTable.Get(-1733832427);
        resources.ApplyResources(printLabel3, StringTable.Get(-1733832330));
        printLabel3.Name = StringTable.Get(-1733832330);
        resources.ApplyResources(printLabel4, StringTable.Get(-1733822954));
        printLabel4.Name = StringTable.Get(-1733822954);
        columnGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733832366));
        columnGroup.AppearanceCaption.Options.UseFont = true;
        columnGroup.Controls.Add(footerCombo);
        columnGroup.Controls.Add(footerLabel2);
        columnGroup.Controls.Add(sortCombo1);
        columnGroup.Controls.Add(sortCombo2);
        columnGroup.Controls.Add(sortCombo3);
        columnGroup.Controls.Add(sortCombo4);
        columnGroup.Controls.Add(sortCombo5);
        columnGroup.Controls.Add(sortLabel1);
        columnGroup.Controls.Add(hintLabel);
        columnGroup.Controls.Add(sortLabel2);
        columnGroup.Controls.Add(sortLabel3);
        columnGroup.Controls.Add(sortLabel4);
        resources.ApplyResources(columnGroup, StringTable.Get(-1733832551));
        columnGroup.Name = StringTable.Get(-1733832551);
        footerCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        footerCombo.FormattingEnabled = true;
        resources.ApplyResources(footerCombo, StringTable.Get(-1733832451));
        footerCombo.Name = StringTable.Get(-1733832451);
        resources.ApplyResources(footerLabel2, StringTable.Get(-1733832495));
        footerLabel2.Name = StringTable.Get(-1733832495);
        sortCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        sortCombo1.FormattingEnabled = true;
        resources.ApplyResources(sortCombo1, StringTable.Get(-1733832693));
        sortCombo1.Name = StringTable.Get(-1733832693);
        sortCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        sortCombo2.FormattingEnabled = true;
        resources.ApplyResources(sortCombo2, StringTable.Get(-1733832593));
        sortCombo2.Name = StringTable.Get(-1733832593);
        sortCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        sortCombo3.FormattingEnabled = true;
        resources.ApplyResources(sortCombo3, StringTable.Get(-1733832636));
        sortCombo3.Name = StringTable.Get(-1733832636);
        sortCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        sortCombo4.FormattingEnabled = true;
        resources.ApplyResources(sortCombo4, StringTable.Get(-1733831772));
        sortCombo4.Name = StringTable.Get(-1733831772);
        sortCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        sortCombo5.FormattingEnabled = true;
        resources.ApplyResources(sortCombo5, StringTable.Get(-1733831778));
        sortCombo5.Name = StringTable.Get(-1733831778);
        resources.ApplyResources(sortLabel1, StringTable.Get(-1733831734));
        sortLabel1.Name = StringTable.Get(-1733831734);
        resources.ApplyResources(hintLabel, StringTable.Get(-1733831896));
        hintLabel.Name = StringTable.Get(-1733831896);
        resources.ApplyResources(sortLabel2, StringTable.Get(-1733831929));
        sortLabel2.Name = StringTable.Get(-1733831929);
        resources.ApplyResources(sortLabel3, StringTable.Get(-1733831815));
        sortLabel3.Name = StringTable.Get(-1733831815);
        resources.ApplyResources(sortLabel4, StringTable.Get(-1733832021));
        sortLabel4.Name = StringTable.Get(-1733832021);
        sortGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733832061));
        sortGroup.AppearanceCaption.Options.UseFont = true;
        // The inner tab control is the only child of sortGroup, placed on EditPage.
        sortGroup.Controls.Add(mainTabControl);
        resources.ApplyResources(sortGroup, StringTable.Get(-1733831989));
        sortGroup.Name = StringTable.Get(-1733831989);
        resources.ApplyResources(mainTabControl, StringTable.Get(-1733832152));
        mainTabControl.Name = StringTable.Get(-1733832152);
        // page7 is both selected and first in the list, so the inner tabs open on the grid page.
        mainTabControl.SelectedTabPage = page7;
        mainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            page7,
            page1,
            page2,
            page3,
            page4,
            page6,
            page5});
        page7.Controls.Add(secondGrid);
        page7.Controls.Add(secondToolStrip);
        page7.Name = StringTable.Get(-1733832177);
        resources.ApplyResources(page7, StringTable.Get(-1733832177));
        resources.ApplyResources(secondGrid, StringTable.Get(-1733832090));
        secondGrid.MainView = secondView;
        secondGrid.Name = StringTable.Get(-1733832090);
        secondGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            checkEditRepository});
        secondGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            secondView});
        secondView.Appearance.FocusedCell.Options.UseBackColor = true;
        secondView.Appearance.FocusedCell.Options.UseBorderColor = true;
        secondView.Appearance.FocusedCell.Options.UseFont = true;
        secondView.Appearance.FocusedCell.Options.UseForeColor = true;
        secondView.Appearance.FocusedCell.Options.UseImage = true;
        secondView.Appearance.FocusedCell.Options.UseTextOptions = true;
        secondView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            secondColumn1,
            secondColumn2,
            secondColumn3,
            secondColumn4,
            secondColumn5,
            secondColumn6,
            secondColumn7,
            secondColumn8});
        secondView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        secondView.GridControl = secondGrid;
        secondView.Name = StringTable.Get(-1733832123);
        secondView.OptionsBehavior.AutoPopulateColumns = false;
        secondView.OptionsBehavior.Editable = false;
        secondView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        secondView.OptionsLayout.Columns.StoreAppearance = true;
        secondView.OptionsView.ColumnAutoWidth = false;
        secondView.OptionsView.EnableAppearanceEvenRow = true;
        secondView.OptionsView.EnableAppearanceOddRow = true;
        secondView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(secondColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
        // FormatGridDisplayText changes only the shown text. secondColumn2 still sorts by stored
        // value, as set below.
        secondView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.FormatGridDisplayText);
        // Double-clicking the grid is routed to the same edit path as a tool button, even though
        // every column refuses focus.
        secondView.DoubleClick += new System.EventHandler(this.OnEditClick);
        resources.ApplyResources(secondColumn1, StringTable.Get(-1733833307));
        secondColumn1.FieldName = StringTable.Get(-1733823980);
        secondColumn1.Name = StringTable.Get(-1733833307);
        secondColumn1.OptionsColumn.AllowEdit = false;
        secondColumn1.OptionsColumn.AllowFocus = false;
        secondColumn1.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(secondColumn2, StringTable.Get(-1733833235));
        secondColumn2.FieldName = StringTable.Get(-1733833250);
        secondColumn2.Name = StringTable.Get(-1733833235);
        secondColumn2.OptionsColumn.AllowEdit = false;
        secondColumn2.OptionsColumn.AllowFocus = false;
        secondColumn2.OptionsColumn.ReadOnly = true;
        secondColumn2.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        resources.ApplyResources(secondColumn3, StringTable.Get(-1733833412));
        secondColumn3.FieldName = StringTable.Get(-1733849640);
        secondColumn3.Name = StringTable.Get(-1733833412);
        secondColumn3.OptionsColumn.AllowEdit = false;
        secondColumn3.OptionsColumn.AllowFocus = false;
        secondColumn3.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(secondColumn4, StringTable.Get(-1733833362));
        secondColumn4.FieldName = StringTable.Get(-1733833407);
        secondColumn4.Name = StringTable.Get(-1733833362);
        secondColumn4.OptionsColumn.AllowEdit = false;
        secondColumn4.OptionsColumn.AllowFocus = false;
        secondColumn4.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(secondColumn5, StringTable.Get(-1733833390));
        // The check editor shows this text column as a checkbox.
        secondColumn5.ColumnEdit = checkEditRepository;
        secondColumn5.FieldName = StringTable.Get(-1733833591);
        secondColumn5.Name = StringTable.Get(-1733833390);
        secondColumn5.OptionsColumn.AllowEdit = false;
        secondColumn5.OptionsColumn.AllowFocus = false;
        secondColumn5.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(checkEditRepository, StringTable.Get(-1733833570));
        checkEditRepository.Name = StringTable.Get(-1733833570);
        // The check box reads as checked or unchecked only when the stored value equals one of
        // these two strings. Any other value shows as neither.
        checkEditRepository.ValueChecked = StringTable.Get(-1733902992);
        checkEditRepository.ValueUnchecked = StringTable.Get(-1733903097);
        resources.ApplyResources(secondColumn6, StringTable.Get(-1733833481));
        secondColumn6.FieldName = StringTable.Get(-1733912303);
        secondColumn6.Name = StringTable.Get(-1733833481);
        secondColumn6.OptionsColumn.AllowEdit = false;
        secondColumn6.OptionsColumn.AllowFocus = false;
        secondColumn6.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(secondColumn7, StringTable.Get(-1733833693));
        secondColumn7.FieldName = StringTable.Get(-1733886080);
        secondColumn7.Name = StringTable.Get(-1733833693);
        secondColumn7.OptionsColumn.AllowEdit = false;
        secondColumn7.OptionsColumn.AllowFocus = false;
        secondColumn7.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(secondColumn8, StringTable.Get(-1733833701));
        secondColumn8.FieldName = StringTable.Get(-1733823882);
        secondColumn8.Name = StringTable.Get(-1733833701);
        secondColumn8.OptionsColumn.AllowEdit = false;
        secondColumn8.OptionsColumn.AllowFocus = false;
        secondColumn8.OptionsColumn.ReadOnly = true;
        secondToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            secondToolButton,
            thirdToolButton});
        resources.ApplyResources(secondToolStrip, StringTable.Get(-1733833650));
        secondToolStrip.Name = StringTable.Get(-1733833650);
        secondToolButton.Image = LocalizedResources.LocalizedBitmap20();
        resources.ApplyResources(secondToolButton, StringTable.Get(-1733832797));
        secondToolButton.Name = StringTable.Get(-1733832797);
        secondToolButton.Click += new System.EventHandler(this.EditRecordItem);
        thirdToolButton.Image = LocalizedResources.LocalizedBitmap17();
        resources.ApplyResources(thirdToolButton, StringTable.Get(-1733832805));
        thirdToolButton.Name = StringTable.Get(-1733832805);
        thirdToolButton.Click += new System.EventHandler(this.EditSelectedRow);
        page1.Controls.Add(headerTextBox4);
        page1.Controls.Add(headerTextBox2);
        page1.Controls.Add(headerTextBox3);
        page1.Controls.Add(headerTextBox1);
        page1.Controls.Add(valueTextBox1);
        page1.Controls.Add(valueLabel1);
        page1.Controls.Add(valueLabel2);
        page1.Controls.Add(valueLabel3);
        page1.Controls.Add(valueLabel4);
        page1.Controls.Add(valueTextBox2);
        page1.Controls.Add(valueLabel5);
        page1.Controls.Add(valueTextBox3);
        page1.Controls.Add(valueLabel6);
        page1.Controls.Add(valueTextBox4);
        page1.Controls.Add(valueLabel7);
        page1.Controls.Add(valueTextBox5);
        page1.Controls.Add(valueLabel8);
        page1.Controls.Add(valueTextBox6);
        page1.Controls.Add(valueLabel9);
        page1.Controls.Add(valueTextBox7);
        page1.Controls.Add(valueLabel10);
        page1.Controls.Add(valueTextBox8);
        page1.Controls.Add(valueLabel11);
        page1.Controls.Add(valueTextBox9);
        page1.Controls.Add(valueLabel12);
        page1.Controls.Add(valueTextBox10);
        page1.Controls.Add(valueLabel13);
        page1.Controls.Add(valueLabel14);
        page1.Controls.Add(valueTextBox11);
        page1.Controls.Add(valueLabel15);
        page1.Name = StringTable.Get(-1733832757);
        resources.ApplyResources(page1, StringTable.Get(-1733832757));
        resources.ApplyResources(headerTextBox4, StringTable.Get(-1733832922));
        headerTextBox4.Name = StringTable.Get(-1733832922);
        resources.ApplyResources(headerTextBox2, StringTable.Get(-1733832950));
        headerTextBox2.Name = StringTable.Get(-1733832950);
        resources.ApplyResources(headerTextBox3, StringTable.Get(-1733832932));
        headerTextBox3.Name = StringTable.Get(-1733832932);
        resources.ApplyResources(headerTextBox1, StringTable.Get(-1733832837));
        headerTextBox1.Name = StringTable.Get(-1733832837);
        resources.ApplyResources(valueTextBox1, StringTable.Get(-1733832889));
        valueTextBox1.Name = StringTable.Get(-1733832889);
        resources.ApplyResources(valueLabel1, StringTable.Get(-1733833042));
        valueLabel1.Name = StringTable.Get(-1733833042);
        resources.ApplyResources(valueLabel2, StringTable.Get(-1733833036));
        valueLabel2.Name = StringTable.Get(-1733833036);
        resources.ApplyResources(valueLabel3, StringTable.Get(-1733833059));
        valueLabel3.Name = StringTable.Get(-1733833059);
        resources.ApplyResources(valueLabel4, StringTable.Get(-1733832961));
        valueLabel4.Name = StringTable.Get(-1733832961);
        resources.ApplyResources(valueTextBox2, StringTable.Get(-1733832994));
        valueTextBox2.Name = StringTable.Get(-1733832994);
        resources.ApplyResources(valueLabel5, StringTable.Get(-1733833159));
        valueLabel5.Name = StringTable.Get(-1733833159);
        resources.ApplyResources(valueTextBox3, StringTable.Get(-1733833185));
        valueTextBox3.Name = StringTable.Get(-1733833185);
        resources.ApplyResources(valueLabel6, StringTable.Get(-1733833096));
        valueLabel6.Name = StringTable.Get(-1733833096);
        resources.ApplyResources(valueTextBox4, StringTable.Get(-1733833128));
        valueTextBox4.Name = StringTable.Get(-1733833128);
        resources.ApplyResources(valueLabel7, StringTable.Get(-1733834336));
        valueLabel7.Name = StringTable.Get(-1733834336);
        resources.ApplyResources(valueTextBox5, StringTable.Get(-1733834353));
        valueTextBox5.Name = StringTable.Get(-1733834353);
        resources.ApplyResources(valueLabel8, StringTable.Get(-1733834259));
        valueLabel8.Name = StringTable.Get(-1733834259);
        resources.ApplyResources(valueTextBox6, StringTable.Get(-1733834298));
        valueTextBox6.Name = StringTable.Get(-1733834298);
        resources.ApplyResources(valueLabel9, StringTable.Get(-1733834450));
        valueLabel9.Name = StringTable.Get(-1733834450);
        resources.ApplyResources(valueTextBox7, StringTable.Get(-1733834443));
        valueTextBox7.Name = StringTable.Get(-1733834443);
        resources.ApplyResources(valueLabel10, StringTable.Get(-1733834480));
        valueLabel10.Name = StringTable.Get(-1733834480);
        resources.ApplyResources(valueTextBox8, StringTable.Get(-1733834382));
        valueTextBox8.Name = StringTable.Get(-1733834382);
        resources.ApplyResources(valueLabel11, StringTable.Get(-1733834404));
        valueLabel11.Name = StringTable.Get(-1733834404);
        resources.ApplyResources(valueTextBox9, StringTable.Get(-1733834563));
        valueTextBox9.Name = StringTable.Get(-1733834563);
        resources.ApplyResources(valueLabel12, StringTable.Get(-1733834598));
        valueLabel12.Name = StringTable.Get(-1733834598);
        resources.ApplyResources(valueTextBox10, StringTable.Get(-1733834522));
        valueTextBox10.Name = StringTable.Get(-1733834522);
        resources.ApplyResources(valueLabel13, StringTable.Get(-1733834507));
        valueLabel13.Name = StringTable.Get(-1733834507);
        resources.ApplyResources(valueLabel14, StringTable.Get(-1733834529));
        valueLabel14.Name = StringTable.Get(-1733834529);
        resources.ApplyResources(valueTextBox11, StringTable.Get(-1733834714));
        valueTextBox11.Name = StringTable.Get(-1733834714);
        resources.ApplyResources(valueLabel15, StringTable.Get(-1733834750));
        valueLabel15.Name = StringTable.Get(-1733834750);
        page2.Controls.Add(footerTextBox1);
        page2.Controls.Add(footerTextBox2);
        page2.Controls.Add(secondLabel4);
        page2.Controls.Add(secondLabel3);
        page2.Controls.Add(dateLabel1);
        page2.Controls.Add(dateLabel2);
        page2.Controls.Add(dateLabel3);
        page2.Controls.Add(valueLabel16);
        page2.Controls.Add(valueLabel17);
        page2.Controls.Add(dateTimePicker1);
        page2.Controls.Add(dateTimePicker2);
        page2.Controls.Add(dateTimePicker3);
        page2.Controls.Add(startDatePicker);
        page2.Controls.Add(endDatePicker);
        page2.Name = StringTable.Get(-1733834643);
        resources.ApplyResources(page2, StringTable.Get(-1733834643));
        resources.ApplyResources(footerTextBox1, StringTable.Get(-1733834673));
        footerTextBox1.Name = StringTable.Get(-1733834673);
        resources.ApplyResources(footerTextBox2, StringTable.Get(-1733834666));
        footerTextBox2.Name = StringTable.Get(-1733834666);
        resources.ApplyResources(secondLabel4, StringTable.Get(-1733833799));
        secondLabel4.Name = StringTable.Get(-1733833799);
        resources.ApplyResources(secondLabel3, StringTable.Get(-1733833849));
        secondLabel3.Name = StringTable.Get(-1733833849);
        resources.ApplyResources(dateLabel1, StringTable.Get(-1733833747));
        dateLabel1.Name = StringTable.Get(-1733833747);
        resources.ApplyResources(dateLabel2, StringTable.Get(-1733833779));
        dateLabel2.Name = StringTable.Get(-1733833779);
        resources.ApplyResources(dateLabel3, StringTable.Get(-1733833939));
        dateLabel3.Name = StringTable.Get(-1733833939);
        resources.ApplyResources(valueLabel16, StringTable.Get(-1733833969));
        valueLabel16.Name = StringTable.Get(-1733833969);
        resources.ApplyResources(valueLabel17, StringTable.Get(-1733833964));
        valueLabel17.Name = StringTable.Get(-1733833964);
        // Checked is false with ShowCheckBox on, so these pickers start with no date chosen.
        // Readers must test Checked rather than use Value, which keeps its placeholder.
        dateTimePicker1.Checked = false;
        dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(dateTimePicker1, StringTable.Get(-1733833867));
        // The range is set before Value, as on the options picker, so the initial value lies
        // inside it.
        dateTimePicker1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        dateTimePicker1.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
        dateTimePicker1.Name = StringTable.Get(-1733833867);
        dateTimePicker1.ShowCheckBox = true;
        dateTimePicker1.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
        dateTimePicker2.Checked = false;
        dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(dateTimePicker2, StringTable.Get(-1733834071));
        dateTimePicker2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        dateTimePicker2.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
        dateTimePicker2.Name = StringTable.Get(-1733834071);
        dateTimePicker2.ShowCheckBox = true;
        dateTimePicker2.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
        dateTimePicker3.Checked = false;
        dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(dateTimePicker3, StringTable.Get(-1733834099));
        dateTimePicker3.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        dateTimePicker3.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
        dateTimePicker3.Name = StringTable.Get(-1733834099);
        dateTimePicker3.ShowCheckBox = true;
        dateTimePicker3.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
        startDatePicker.Checked = false;
        startDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(startDatePicker, StringTable.Get(-1733834013));
        startDatePicker.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        startDatePicker.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
        startDatePicker.Name = StringTable.Get(-1733834013);
        startDatePicker.ShowCheckBox = true;
        startDatePicker.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
        endDatePicker.Checked = false;
        endDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(endDatePicker, StringTable.Get(-1733834047));
        endDatePicker.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        endDatePicker.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
        endDatePicker.Name = StringTable.Get(-1733834047);
        endDatePicker.ShowCheckBox = true;
        endDatePicker.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
        page3.Controls.Add(thirdGrid);
        page3.Name = StringTable.Get(-1733834182);
        resources.ApplyResources(page3, StringTable.Get(-1733834182));
        resources.ApplyResources(thirdGrid, StringTable.Get(-1733834212));
        thirdGrid.MainView = thirdView;
        thirdGrid.Name = StringTable.Get(-1733834212);
        thirdGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            thirdView});
        thirdView.Appearance.FocusedCell.Options.UseBackColor = true;
        thirdView.Appearance.FocusedCell.Options.UseBorderColor = true;
        thirdView.Appearance.FocusedCell.Options.UseFont = true;
        thirdView.Appearance.FocusedCell.Options.UseForeColor = true;
        thirdView.Appearance.FocusedCell.Options.UseImage = true;
        thirdView.Appearance.FocusedCell.Options.UseTextOptions = true;
        thirdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            thirdColumn1,
            thirdColumn2,
            thirdColumn3,
            thirdColumn4,
            thirdColumn5,
            thirdColumn8,
            thirdColumn9,
            thirdColumn10,
            thirdColumn11,
            thirdColumn12,
            footerColumn2,
            thirdColumn6,
            thirdColumn7});
        thirdView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        thirdView.GridControl = thirdGrid;
        thirdView.Name = StringTable.Get(-1733834122);
        thirdView.OptionsBehavior.AutoPopulateColumns = false;
        thirdView.OptionsBehavior.Editable = false;
        thirdView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        thirdView.OptionsLayout.Columns.StoreAppearance = true;
        thirdView.OptionsView.ColumnAutoWidth = false;
        thirdView.OptionsView.EnableAppearanceEvenRow = true;
        thirdView.OptionsView.EnableAppearanceOddRow = true;
        // The default sort is thirdColumn4 descending. Its SortMode is Value, so ordering follows
        // stored values even though filtering uses display text.
        thirdView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(thirdColumn4, DevExpress.Data.ColumnSortOrder.Descending)});
        thirdView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.FormatNameDisplayText);
        resources.ApplyResources(thirdColumn1, StringTable.Get(-1733834155));
        thirdColumn1.FieldName = StringTable.Get(-1733835370);
        thirdColumn1.Name = StringTable.Get(-1733834155);
        thirdColumn1.OptionsColumn.AllowEdit = false;
        thirdColumn1.OptionsColumn.AllowFocus = false;
        thirdColumn1.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(thirdColumn2, StringTable.Get(-1733835280));
        thirdColumn2.FieldName = StringTable.Get(-1733825147);
        thirdColumn2.Name = StringTable.Get(-1733835280);
        thirdColumn2.OptionsColumn.AllowEdit = false;
        thirdColumn2.OptionsColumn.AllowFocus = false;
        thirdColumn2.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(thirdColumn3, StringTable.Get(-1733835488));
        thirdColumn3.FieldName = StringTable.Get(-1733835499);
        // This column filters by formatted text but sorts by stored value.
        thirdColumn3.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        thirdColumn3.Name = StringTable.Get(-1733835488);
        thirdColumn3.OptionsColumn.AllowEdit = false;
        thirdColumn3.OptionsColumn.AllowFocus = false;
        thirdColumn3.OptionsColumn.ReadOnly = true;
        thirdColumn3.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        resources.ApplyResources(thirdColumn4, StringTable.Get(-1733835393));
        thirdColumn4.FieldName = StringTable.Get(-1733835614);
        thirdColumn4.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        thirdColumn4.Name = StringTable.Get(-1733835393);
        thirdColumn4.OptionsColumn.AllowEdit = false;
        thirdColumn4.OptionsColumn.AllowFocus = false;
        thirdColumn4.OptionsColumn.ReadOnly = true;
        thirdColumn4.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        resources.ApplyResources(thirdColumn5, StringTable.Get(-1733835594));
        thirdColumn5.FieldName = StringTable.Get(-1733835526);
        thirdColumn5.Name = StringTable.Get(-1733835594);
        thirdColumn5.OptionsColumn.AllowEdit = false;
        thirdColumn5.OptionsColumn.AllowFocus = false;
        thirdColumn5.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(thirdColumn8, StringTable.Get(-1733835569));
        thirdColumn8.FieldName = StringTable.Get(-1733906881);
        thirdColumn8.Name = StringTable.Get(-1733835569);
        thirdColumn8.OptionsColumn.AllowEdit = false;
        thirdColumn8.OptionsColumn.AllowFocus = false;
        thirdColumn8.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(thirdColumn9, StringTable.Get(-1733835723));
        thirdColumn9.FieldName = StringTable.Get(-1733824037);
        thirdColumn9.Name = StringTable.Get(-1733835723);
        thirdColumn9.OptionsColumn.AllowEdit = false;
        thirdColumn9.OptionsColumn.AllowFocus = false;
        thirdColumn9.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(thirdColumn10, StringTable.Get(-1733835655));
        thirdColumn10.FieldName = StringTable.Get(-1733825094);
        thirdColumn10.Name = StringTable.Get(-1733835655);
        thirdColumn10.OptionsColumn.AllowEdit = false;
        thirdColumn10.OptionsColumn.AllowFocus = false;
        thirdColumn10.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(thirdColumn11, StringTable.Get(-1733834835));
        thirdColumn11.FieldName = StringTable.Get(-1733824134);
        thirdColumn11.Name = StringTable.Get(-1733834835);
        thirdColumn11.OptionsColumn.AllowEdit = false;
        thirdColumn11.OptionsColumn.AllowFocus = false;
        thirdColumn11.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(thirdColumn12, StringTable.Get(-1733834860));
        thirdColumn12.FieldName = StringTable.Get(-1733906839);
        thirdColumn12.Name = StringTable.Get(-1733834860);
        thirdColumn12.OptionsColumn.AllowEdit = false;
        thirdColumn12.OptionsColumn.AllowFocus = false;
        thirdColumn12.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(footerColumn2, StringTable.Get(-1733834790));
        footerColumn2.FieldName = StringTable.Get(-1733824328);
        footerColumn2.Name = StringTable.Get(-1733834790);
        footerColumn2.OptionsColumn.AllowEdit = false;
        footerColumn2.OptionsColumn.AllowFocus = false;
        footerColumn2.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(thirdColumn6, StringTable.Get(-1733834960));
        thirdColumn6.FieldName = StringTable.Get(-1733912303);
        thirdColumn6.Name = StringTable.Get(-1733834960);
        thirdColumn6.OptionsColumn.AllowEdit = false;
        thirdColumn6.OptionsColumn.AllowFocus = false;
        thirdColumn6.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(thirdColumn7, StringTable.Get(-1733834911));
        thirdColumn7.FieldName = StringTable.Get(-1733886080);
        thirdColumn7.Name = StringTable.Get(-1733834911);
        thirdColumn7.OptionsColumn.AllowEdit = false;
        thirdColumn7.OptionsColumn.AllowFocus = false;
        thirdColumn7.OptionsColumn.ReadOnly = true;
        thirdColumn7.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        page4.Controls.Add(logoBox);
        page4.Controls.Add(secondLabel1);
        page4.Controls.Add(secondLabel2);
        page4.Controls.Add(secondCombo1);
        page4.Controls.Add(secondCombo2);
        page4.Name = StringTable.Get(-1733834926);
        resources.ApplyResources(page4, StringTable.Get(-1733834926));
        resources.ApplyResources(logoBox, StringTable.Get(-1733835086));
        logoBox.Name = StringTable.Get(-1733835086);
        logoBox.TabStop = false;
        resources.ApplyResources(secondLabel1, StringTable.Get(-1733835109));
        secondLabel1.Name = StringTable.Get(-1733835109);
        resources.ApplyResources(secondLabel2, StringTable.Get(-1733835035));
        secondLabel2.Name = StringTable.Get(-1733835035);
        // Unlike the other combos, this one is not DropDownList, so the user can type text that is
        // not in the list.
        secondCombo1.FormattingEnabled = true;
        resources.ApplyResources(secondCombo1, StringTable.Get(-1733835066));
        secondCombo1.Name = StringTable.Get(-1733835066);
        secondCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        secondCombo2.FormattingEnabled = true;
        resources.ApplyResources(secondCombo2, StringTable.Get(-1733835230));
        secondCombo2.Name = StringTable.Get(-1733835230);
        // RefreshDependentCombo runs on every selection change of secondCombo2, including changes
        // made from code.
        secondCombo2.SelectedValueChanged += new System.EventHandler(this.RefreshDependentCombo);
        page6.Controls.Add(footerTextBox3);
        page6.Controls.Add(logoTextBox3);
        page6.Controls.Add(logoLabel3);
        page6.Controls.Add(dateLabel4);
        page6.Name = StringTable.Get(-1733835255);
        resources.ApplyResources(page6, StringTable.Get(-1733835255));
        resources.ApplyResources(footerTextBox3, StringTable.Get(-1733835162));
        footerTextBox3.Name = StringTable.Get(-1733835162);
        // Both text boxes on this page are read-only and only filled by code.
        footerTextBox3.ReadOnly = true;
        resources.ApplyResources(logoTextBox3, StringTable.Get(-1733835194));
        logoTextBox3.Name = StringTable.Get(-1733835194);
        logoTextBox3.ReadOnly = true;
        resources.ApplyResources(logoLabel3, StringTable.Get(-1733836380));
        logoLabel3.Name = StringTable.Get(-1733836380);
        resources.ApplyResources(dateLabel4, StringTable.Get(-1733836391));
        dateLabel4.Name = StringTable.Get(-1733836391);
        page5.Controls.Add(logoLabel1);
        page5.Controls.Add(logoLabel2);
        page5.Controls.Add(logoTextBox1);
        page5.Controls.Add(logoTextBox2);
        page5.Name = StringTable.Get(-1733836292);
        resources.ApplyResources(page5, StringTable.Get(-1733836292));
        resources.ApplyResources(logoLabel1, StringTable.Get(-1733836324));
        logoLabel1.Name = StringTable.Get(-1733836324);
        resources.ApplyResources(logoLabel2, StringTable.Get(-1733836481));
        logoLabel2.Name = StringTable.Get(-1733836481);
        resources.ApplyResources(logoTextBox1, StringTable.Get(-1733836526));
        logoTextBox1.Name = StringTable.Get(-1733836526);
        resources.ApplyResources(logoTextBox2, StringTable.Get(-1733836418));
        logoTextBox2.Name = StringTable.Get(-1733836418);
        // The form's own resources are applied before the AutoScaleMode and Controls settings that
        // follow.
        resources.ApplyResources(this, StringTable.Get(-1733937936));
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(ContentPanel);
        // With KeyPreview on, the form's key events fire before those of the focused control.
        base.KeyPreview = true;
        base.Name = StringTable.Get(-1733836450);
        // MainForm4_FormClosing and MainForm4_Load are attached last, after all child controls exist,
        // so Load can rely on every control being built.
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm4_FormClosing);
        this.Load += new System.EventHandler(this.MainForm4_Load);
        // ResumeLayout(false) skips an immediate pass, and PerformLayout then lays out once with
        // every child in place. Containers without a PerformLayout call are laid out by their
        // parents.
        ContentPanel.ResumeLayout(false);
        ContentPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)TabControl).EndInit();
        TabControl.ResumeLayout(false);
        BrowsePage.ResumeLayout(false);
        BrowsePage.PerformLayout();
        EditPage.ResumeLayout(false);
        EditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)detailGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)resultView).EndInit();
        mainToolStrip.ResumeLayout(false);
        mainToolStrip.PerformLayout();
        detailsTab.ResumeLayout(false);
        detailsTab.PerformLayout();
        footerPanel.ResumeLayout(false);
        lastToolStrip.ResumeLayout(false);
        lastToolStrip.PerformLayout();
        choiceGroup.ResumeLayout(false);
        summaryTab.ResumeLayout(false);
        summaryTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)fifthGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)fifthView).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureEditRepository2).EndInit();
        fourthToolStrip.ResumeLayout(false);
        fourthToolStrip.PerformLayout();
        exportTab.ResumeLayout(false);
        exportTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)fourthGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)fourthView).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureEditRepository).EndInit();
        ((System.ComponentModel.ISupportInitialize)optionsGroup).EndInit();
        optionsGroup.ResumeLayout(false);
        optionsGroup.PerformLayout();
        thirdToolStrip.ResumeLayout(false);
        thirdToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)filterGroup).EndInit();
        filterGroup.ResumeLayout(false);
        filterGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)printGroup).EndInit();
        printGroup.ResumeLayout(false);
        printGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)quantityBox).EndInit();
        ((System.ComponentModel.ISupportInitialize)columnGroup).EndInit();
        columnGroup.ResumeLayout(false);
        columnGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)sortGroup).EndInit();
        sortGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)mainTabControl).EndInit();
        mainTabControl.ResumeLayout(false);
        page7.ResumeLayout(false);
        page7.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)secondGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)secondView).EndInit();
        ((System.ComponentModel.ISupportInitialize)checkEditRepository).EndInit();
        secondToolStrip.ResumeLayout(false);
        secondToolStrip.PerformLayout();
        page1.ResumeLayout(false);
        page1.PerformLayout();
        page2.ResumeLayout(false);
        page2.PerformLayout();
        page3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)thirdGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)thirdView).EndInit();
        page4.ResumeLayout(false);
        page4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)logoBox).EndInit();
        page6.ResumeLayout(false);
        page6.PerformLayout();
        page5.ResumeLayout(false);
        page5.PerformLayout();
        // The form itself resumes last, after all children, so one final layout covers the whole
        // tree.
        base.ResumeLayout(false);
    }
}
