/*
 * Builds a DevExpress report of orders, their items and detail rows from one query whose filter
 * depends on the chosen ReportKind, then fills computed labels row by row while the report
 * renders. The constructor runs InitializeComponent to create the bands and controls. It then
 * composes the filter, loads reportData and deliveredQuantities, binds labels, adds grouping
 * fields, and hides or collapses bands according to the kind. During rendering,
 * OnDataSourceRowChanged reads the current row and looks up its delivered quantity in the
 * preloaded deliveredQuantities table. It prints ordered minus delivered and, for ScaleDelivery,
 * may run a second query per row to fill two scale labels.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Data;

public sealed partial class OrderStatusReport : DevExpress.XtraReports.UI.XtraReport
{
	private System.ComponentModel.IContainer components = null;
	private DevExpress.XtraReports.UI.DetailBand detailBand;
	private DevExpress.XtraReports.UI.XRLabel orderLabel1;
	private DevExpress.XtraReports.UI.XRLabel itemLabel1;
	private System.Data.DataSet reportData;
	private DevExpress.XtraReports.UI.GroupHeaderBand orderGroupHeader;
	private DevExpress.XtraReports.UI.XRLabel pageHeaderLabel2;
	private DevExpress.XtraReports.UI.XRLabel itemLabel2;
	private DevExpress.XtraReports.UI.XRLabel orderedQuantityLabel;
	private DevExpress.XtraReports.UI.XRLabel deliveredQuantityLabel;
	private DevExpress.XtraReports.UI.XRLabel differenceLabel;
	private DevExpress.XtraReports.UI.XRLabel orderLabel2;
	private DevExpress.XtraReports.UI.XRLabel pageHeaderLabel1;
	private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel1;
	private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel5;
	private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel4;
	private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel3;
	private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel2;
	private DevExpress.XtraReports.UI.PageHeaderBand pageHeader;
	private DevExpress.XtraReports.UI.GroupHeaderBand itemGroupHeader;
	private DevExpress.XtraReports.UI.GroupHeaderBand detailGroupHeader;
	private DevExpress.XtraReports.UI.XRLabel detailLabel2;
	private DevExpress.XtraReports.UI.XRLabel detailLabel1;
	private DevExpress.XtraReports.UI.XRPictureBox itemPicture;
	private DevExpress.XtraReports.UI.XRPanel orderPanel;
	private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel1;
	private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel2;
	private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel3;
	private DevExpress.XtraReports.UI.XRLabel detailLabel3;
	private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel5;
	private DevExpress.XtraReports.UI.XRLabel detailLabel4;
	private DevExpress.XtraReports.UI.XRLabel detailLabel5;
	private DevExpress.XtraReports.UI.XRLabel detailLabel6;
	private DevExpress.XtraReports.UI.XRLabel detailLabel7;
	private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel4;
	private DevExpress.XtraReports.UI.XRLabel detailRangeLabel;
	private DevExpress.XtraReports.UI.XRPanel itemPanel;
	private DevExpress.XtraReports.UI.XRLine detailLine;
	private DevExpress.XtraReports.UI.XRPanel firstHeaderPanel;
	private DevExpress.XtraReports.UI.XRPanel secondHeaderPanel;
	private DevExpress.XtraReports.UI.XRLine pageHeaderLine;
	private DevExpress.XtraReports.UI.XRLabel scaleInfoLabel;
	private DevExpress.XtraReports.UI.XRLabel scaleDetailLabel;
	private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
	private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
	/// <summary>
	/// Set once in the constructor and read again in OnDataSourceRowChanged, where scale labels can
	/// appear only for ScaleDelivery.
	/// </summary>
	private OrderStatusReport.ReportKind reportKind;
	/// <summary>
	/// Holds -1 when the two-argument constructor is used; it goes through DataAccess.ToSqlStringOr
	/// with a second string to fill the query's second placeholder.
	/// </summary>
	private int orderId;
	/// <summary>
	/// Loaded once in the constructor; its DefaultView.RowFilter is reassigned for every rendered
	/// row, so the view holds only the current row's matches.
	/// </summary>
	private System.Data.DataTable deliveredQuantities;

	/// <summary>
	/// Delegates with orderId -1.
	/// </summary>
	public OrderStatusReport(OrderStatusReport.ReportKind kind, string title) : this(kind, title, -1)
	{
	}

	/// <summary>
	/// InitializeComponent must run first because every later step uses the controls and the
	/// reportData field it creates. The filter pieces are appended in a fixed order: transfer,
	/// sales/return order, invoice, then scale. A scale kind therefore gets its base piece plus the
	/// scale piece; for example, ReturnInvoiceScale gets the invoice piece followed by the scale
	/// piece.
	/// </summary>
	public OrderStatusReport(OrderStatusReport.ReportKind kind, string title, int orderId)
	{
		this.InitializeComponent();
		this.reportKind = kind;
		this.orderId = orderId;
		ReportPageBuilder pageBuilder = new ReportPageBuilder(this, title);
		pageBuilder.BuildPageHeader();
		string filter = string.Empty;
		// Only the two transfer kinds start from a non-empty filter; the later blocks append to
		// whatever is already there.
		if (kind == OrderStatusReport.ReportKind.TransferOrderEXAF || kind == OrderStatusReport.ReportKind.TransferOrderEXAD)
		{
			filter = StringTable.nmb(-1734125399);
		}
		switch (kind)
		{
			case OrderStatusReport.ReportKind.SalesOrder:
			case OrderStatusReport.ReportKind.SalesOrderScale:
			case OrderStatusReport.ReportKind.ReturnOrder:
			case OrderStatusReport.ReportKind.ReturnOrderScale:
			{
				filter += StringTable.nmb(-1734125436);
				break;
			}
		}
		switch (kind)
		{
			case OrderStatusReport.ReportKind.PurchaseInvoice:
			case OrderStatusReport.ReportKind.PurchaseInvoiceScale:
			case OrderStatusReport.ReportKind.ReturnInvoice:
			case OrderStatusReport.ReportKind.ReturnInvoiceScale:
			{
				filter += StringTable.nmb(-1734125328);
				break;
			}
		}
		if (kind == OrderStatusReport.ReportKind.SalesOrderScale || kind == OrderStatusReport.ReportKind.PurchaseInvoiceScale || kind == OrderStatusReport.ReportKind.ReturnOrderScale || kind == OrderStatusReport.ReportKind.ReturnInvoiceScale)
		{
			filter += StringTable.nmb(-1734125524);
		}
		// The composed filter and the order value fill the format string's two placeholders. The
		// returned DataSet replaces the empty one built in InitializeComponent, so DataSource has
		// to be reassigned on the next line.
		this.reportData = DataAccess.FillDataSet(string.Format(StringTable.nmb(-1734125538), filter, DataAccess.ToSqlStringOr(this.orderId, StringTable.nmb(-1734126161))), StringTable.nmb(-1734126200));
		this.DataSource = this.reportData;
		this.deliveredQuantities = DataAccess.FillTable(StringTable.nmb(-1734126190), StringTable.nmb(-1733824481));
		// Every label is bound through the same property-name string to one column of reportData,
		// so these values need no code in the row handler.
		this.orderLabel1.DataBindings.Add(StringTable.nmb(-1733962622), this.reportData, StringTable.nmb(-1734126416));
		this.orderLabel2.DataBindings.Add(StringTable.nmb(-1733962622), this.reportData, StringTable.nmb(-1734126439));
		this.itemLabel1.DataBindings.Add(StringTable.nmb(-1733962622), this.reportData, StringTable.nmb(-1734136084));
		this.itemLabel2.DataBindings.Add(StringTable.nmb(-1733962622), this.reportData, StringTable.nmb(-1734126344));
		this.detailLabel1.DataBindings.Add(StringTable.nmb(-1733962622), this.reportData, StringTable.nmb(-1734144530));
		this.detailLabel2.DataBindings.Add(StringTable.nmb(-1733962622), this.reportData, StringTable.nmb(-1734144565));
		this.detailLabel3.DataBindings.Add(StringTable.nmb(-1733962622), this.reportData, StringTable.nmb(-1734144559));
		this.detailLabel4.DataBindings.Add(StringTable.nmb(-1733962622), this.reportData, StringTable.nmb(-1734126396));
		this.detailLabel5.DataBindings.Add(StringTable.nmb(-1733962622), this.reportData, StringTable.nmb(-1734126559));
		this.detailLabel7.DataBindings.Add(StringTable.nmb(-1733962622), this.reportData, StringTable.nmb(-1734126590));
		this.detailLabel6.DataBindings.Add(StringTable.nmb(-1733962622), this.reportData, StringTable.nmb(-1734126481));
		// orderGroupHeader keeps the empty-named field added in InitializeComponent and gains this
		// one. With levels 2, 1 and the default 0, order groups enclose item groups, which enclose
		// detail groups.
		this.orderGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField(StringTable.nmb(-1733856307), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
		this.itemGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField(StringTable.nmb(-1733850096), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
		this.detailGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField(StringTable.nmb(-1733906478), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
		// Overview removes both header panels, collapses the page header to height 0 with its line
		// at the top, and hides the item and detail levels, leaving only order rows. It also gives
		// the order labels the font name and size of detailLabel1.
		if (this.reportKind == OrderStatusReport.ReportKind.Overview)
		{
			this.pageHeaderLine.Top = 5;
			this.pageHeader.Controls.Remove(this.firstHeaderPanel);
			this.pageHeader.Controls.Remove(this.secondHeaderPanel);
			this.pageHeader.Height = 0;
			this.pageHeaderLine.Top = this.pageHeader.Height;
			this.orderPanel.BackColor = System.Drawing.Color.Transparent;
			this.itemGroupHeader.Visible = false;
			this.detailGroupHeader.Visible = false;
			this.orderLabel1.Font = new System.Drawing.Font(this.detailLabel1.Font.Name, this.detailLabel1.Font.Size);
			this.orderLabel2.Font = new System.Drawing.Font(this.detailLabel1.Font.Name, this.detailLabel1.Font.Size);
		}
		// These kinds keep firstHeaderPanel and the item level but drop secondHeaderPanel and the
		// detail level. Overview, ReturnOrder, ReturnOrderScale, ReturnInvoice,
		// ReturnInvoiceScale, TransferOrderEXAD and ScaleDelivery skip this block.
		if (this.reportKind == OrderStatusReport.ReportKind.SalesOrder || this.reportKind == OrderStatusReport.ReportKind.PurchaseInvoice || this.reportKind == OrderStatusReport.ReportKind.PurchaseOrder || this.reportKind == OrderStatusReport.ReportKind.SalesOrderScale || this.reportKind == OrderStatusReport.ReportKind.PurchaseInvoiceScale || this.reportKind == OrderStatusReport.ReportKind.SalesOrderScale || this.reportKind == OrderStatusReport.ReportKind.TransferOrderEXAF)
		{
			this.pageHeaderLine.Top = 5;
			this.pageHeader.Controls.Remove(this.secondHeaderPanel);
			this.pageHeader.Height = 0;
			this.pageHeaderLine.Top = this.pageHeader.Height;
			this.itemPanel.BackColor = System.Drawing.Color.Transparent;
			this.detailGroupHeader.Visible = false;
		}
		// With an empty result, all three group headers are hidden, whatever the kind.
		if (this.reportData.Tables[0].Rows.Count == 0)
		{
			this.orderGroupHeader.Visible = false;
			this.itemGroupHeader.Visible = false;
			this.detailGroupHeader.Visible = false;
		}
	}

	/// <summary>
	/// Disposes the container only on an explicit dispose, then lets the base report release its
	/// own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates every band and control, applies layout from resources keyed by each control's name,
	/// and nests labels in panels and panels in bands. The page is set to A4, 827 by 1169 in
	/// hundredths of an inch. It also hooks OnDataSourceRowChanged. The BeginInit/EndInit pairs
	/// bracket all of this so the DataSet and report apply their settings together.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderStatusReport));
		this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
		this.orderLabel2 = new DevExpress.XtraReports.UI.XRLabel();
		this.orderLabel1 = new DevExpress.XtraReports.UI.XRLabel();
		this.differenceLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.deliveredQuantityLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.orderedQuantityLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.itemLabel2 = new DevExpress.XtraReports.UI.XRLabel();
		this.itemLabel1 = new DevExpress.XtraReports.UI.XRLabel();
		this.reportData = new System.Data.DataSet();
		this.orderGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
		this.orderPanel = new DevExpress.XtraReports.UI.XRPanel();
		this.firstHeaderLabel5 = new DevExpress.XtraReports.UI.XRLabel();
		this.firstHeaderLabel4 = new DevExpress.XtraReports.UI.XRLabel();
		this.firstHeaderLabel3 = new DevExpress.XtraReports.UI.XRLabel();
		this.firstHeaderLabel2 = new DevExpress.XtraReports.UI.XRLabel();
		this.firstHeaderLabel1 = new DevExpress.XtraReports.UI.XRLabel();
		this.pageHeaderLabel1 = new DevExpress.XtraReports.UI.XRLabel();
		this.pageHeaderLabel2 = new DevExpress.XtraReports.UI.XRLabel();
		this.pageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
		this.firstHeaderPanel = new DevExpress.XtraReports.UI.XRPanel();
		this.secondHeaderPanel = new DevExpress.XtraReports.UI.XRPanel();
		this.secondHeaderLabel1 = new DevExpress.XtraReports.UI.XRLabel();
		this.secondHeaderLabel2 = new DevExpress.XtraReports.UI.XRLabel();
		this.secondHeaderLabel3 = new DevExpress.XtraReports.UI.XRLabel();
		this.secondHeaderLabel4 = new DevExpress.XtraReports.UI.XRLabel();
		this.secondHeaderLabel5 = new DevExpress.XtraReports.UI.XRLabel();
		this.pageHeaderLine = new DevExpress.XtraReports.UI.XRLine();
		this.itemGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
		this.itemPanel = new DevExpress.XtraReports.UI.XRPanel();
		this.itemPicture = new DevExpress.XtraReports.UI.XRPictureBox();
		this.scaleInfoLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.scaleDetailLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.detailGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
		this.detailLabel2 = new DevExpress.XtraReports.UI.XRLabel();
		this.detailLabel1 = new DevExpress.XtraReports.UI.XRLabel();
		this.detailLabel3 = new DevExpress.XtraReports.UI.XRLabel();
		this.detailLabel4 = new DevExpress.XtraReports.UI.XRLabel();
		this.detailLabel5 = new DevExpress.XtraReports.UI.XRLabel();
		this.detailLabel6 = new DevExpress.XtraReports.UI.XRLabel();
		this.detailLabel7 = new DevExpress.XtraReports.UI.XRLabel();
		this.detailRangeLabel = new DevExpress.XtraReports.UI.XRLabel();
		this.detailLine = new DevExpress.XtraReports.UI.XRLine();
		this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
		this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
		((System.ComponentModel.ISupportInitialize)(this.reportData)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
		resources.ApplyResources(this.detailBand, StringTable.nmb(-1734120522));
		this.detailBand.Name = StringTable.nmb(-1734120522);
		this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
		resources.ApplyResources(this.orderLabel2, StringTable.nmb(-1734137984));
		this.orderLabel2.Name = StringTable.nmb(-1734137984);
		this.orderLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.orderLabel2.StylePriority.UseBackColor = false;
		this.orderLabel2.StylePriority.UseFont = false;
		this.orderLabel2.StylePriority.UseTextAlignment = false;
		resources.ApplyResources(this.orderLabel1, StringTable.nmb(-1734126520));
		this.orderLabel1.Name = StringTable.nmb(-1734126520);
		this.orderLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.orderLabel1.StylePriority.UseBackColor = false;
		this.orderLabel1.StylePriority.UseFont = false;
		this.orderLabel1.StylePriority.UseTextAlignment = false;
		resources.ApplyResources(this.differenceLabel, StringTable.nmb(-1734126511));
		this.differenceLabel.Name = StringTable.nmb(-1734126511);
		this.differenceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.differenceLabel.StylePriority.UseFont = false;
		this.differenceLabel.StylePriority.UseTextAlignment = false;
		resources.ApplyResources(this.deliveredQuantityLabel, StringTable.nmb(-1734125634));
		this.deliveredQuantityLabel.Name = StringTable.nmb(-1734125634);
		this.deliveredQuantityLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.deliveredQuantityLabel.StylePriority.UseFont = false;
		this.deliveredQuantityLabel.StylePriority.UseTextAlignment = false;
		resources.ApplyResources(this.orderedQuantityLabel, StringTable.nmb(-1734125666));
		this.orderedQuantityLabel.Name = StringTable.nmb(-1734125666);
		this.orderedQuantityLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.orderedQuantityLabel.StylePriority.UseFont = false;
		this.orderedQuantityLabel.StylePriority.UseTextAlignment = false;
		resources.ApplyResources(this.itemLabel2, StringTable.nmb(-1734125582));
		this.itemLabel2.Name = StringTable.nmb(-1734125582);
		this.itemLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.itemLabel2.StylePriority.UseFont = false;
		this.itemLabel2.StylePriority.UseTextAlignment = false;
		resources.ApplyResources(this.itemLabel1, StringTable.nmb(-1734137160));
		this.itemLabel1.Name = StringTable.nmb(-1734137160);
		this.itemLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.itemLabel1.StylePriority.UseFont = false;
		this.itemLabel1.StylePriority.UseTextAlignment = false;
		this.reportData.DataSetName = StringTable.nmb(-1734125602);
		resources.ApplyResources(this.orderGroupHeader, StringTable.nmb(-1734125777));
		this.orderGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.orderPanel});
		this.orderGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(string.Empty, DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
		this.orderGroupHeader.Level = 2;
		this.orderGroupHeader.Name = StringTable.nmb(-1734125777);
		this.orderGroupHeader.StylePriority.UseBackColor = false;
		resources.ApplyResources(this.orderPanel, StringTable.nmb(-1734125771));
		this.orderPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.orderLabel2,
            this.orderLabel1});
		this.orderPanel.Name = StringTable.nmb(-1734125771);
		this.orderPanel.StylePriority.UseBackColor = false;
		resources.ApplyResources(this.firstHeaderLabel5, StringTable.nmb(-1734125793));
		this.firstHeaderLabel5.Name = StringTable.nmb(-1734125793);
		this.firstHeaderLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.firstHeaderLabel5.StylePriority.UseFont = false;
		resources.ApplyResources(this.firstHeaderLabel4, StringTable.nmb(-1734118226));
		this.firstHeaderLabel4.Name = StringTable.nmb(-1734118226);
		this.firstHeaderLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.firstHeaderLabel4.StylePriority.UseFont = false;
		resources.ApplyResources(this.firstHeaderLabel3, StringTable.nmb(-1734125703));
		this.firstHeaderLabel3.Name = StringTable.nmb(-1734125703);
		this.firstHeaderLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.firstHeaderLabel3.StylePriority.UseFont = false;
		resources.ApplyResources(this.firstHeaderLabel2, StringTable.nmb(-1734120882));
		this.firstHeaderLabel2.Name = StringTable.nmb(-1734120882);
		this.firstHeaderLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.firstHeaderLabel2.StylePriority.UseFont = false;
		this.firstHeaderLabel1.CanGrow = false;
		resources.ApplyResources(this.firstHeaderLabel1, StringTable.nmb(-1734120612));
		this.firstHeaderLabel1.Name = StringTable.nmb(-1734120612);
		this.firstHeaderLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.firstHeaderLabel1.StylePriority.UseFont = false;
		resources.ApplyResources(this.pageHeaderLabel1, StringTable.nmb(-1734137951));
		this.pageHeaderLabel1.Name = StringTable.nmb(-1734137951);
		this.pageHeaderLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.pageHeaderLabel1.StylePriority.UseFont = false;
		resources.ApplyResources(this.pageHeaderLabel2, StringTable.nmb(-1734125737));
		this.pageHeaderLabel2.Name = StringTable.nmb(-1734125737);
		this.pageHeaderLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.pageHeaderLabel2.StylePriority.UseFont = false;
		this.pageHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
		this.pageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageHeaderLabel1,
            this.pageHeaderLabel2,
            this.firstHeaderPanel,
            this.secondHeaderPanel,
            this.pageHeaderLine});
		resources.ApplyResources(this.pageHeader, StringTable.nmb(-1734139008));
		this.pageHeader.Name = StringTable.nmb(-1734139008);
		this.pageHeader.StylePriority.UseBorders = false;
		this.firstHeaderPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.firstHeaderLabel1,
            this.firstHeaderLabel2,
            this.firstHeaderLabel3,
            this.firstHeaderLabel4,
            this.firstHeaderLabel5});
		resources.ApplyResources(this.firstHeaderPanel, StringTable.nmb(-1734125903));
		this.firstHeaderPanel.Name = StringTable.nmb(-1734125903);
		this.secondHeaderPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.secondHeaderLabel1,
            this.secondHeaderLabel2,
            this.secondHeaderLabel3,
            this.secondHeaderLabel4,
            this.secondHeaderLabel5});
		resources.ApplyResources(this.secondHeaderPanel, StringTable.nmb(-1734125933));
		this.secondHeaderPanel.Name = StringTable.nmb(-1734125933);
		this.secondHeaderLabel1.CanGrow = false;
		resources.ApplyResources(this.secondHeaderLabel1, StringTable.nmb(-1734146562));
		this.secondHeaderLabel1.Name = StringTable.nmb(-1734146562);
		this.secondHeaderLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.secondHeaderLabel1.StylePriority.UseFont = false;
		this.secondHeaderLabel2.CanGrow = false;
		resources.ApplyResources(this.secondHeaderLabel2, StringTable.nmb(-1734125828));
		this.secondHeaderLabel2.Name = StringTable.nmb(-1734125828);
		this.secondHeaderLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.secondHeaderLabel2.StylePriority.UseFont = false;
		this.secondHeaderLabel3.CanGrow = false;
		resources.ApplyResources(this.secondHeaderLabel3, StringTable.nmb(-1734146757));
		this.secondHeaderLabel3.Name = StringTable.nmb(-1734146757);
		this.secondHeaderLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.secondHeaderLabel3.StylePriority.UseFont = false;
		this.secondHeaderLabel4.CanGrow = false;
		resources.ApplyResources(this.secondHeaderLabel4, StringTable.nmb(-1734116293));
		this.secondHeaderLabel4.Name = StringTable.nmb(-1734116293);
		this.secondHeaderLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.secondHeaderLabel4.StylePriority.UseFont = false;
		this.secondHeaderLabel5.CanGrow = false;
		resources.ApplyResources(this.secondHeaderLabel5, StringTable.nmb(-1734125863));
		this.secondHeaderLabel5.Name = StringTable.nmb(-1734125863);
		this.secondHeaderLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.secondHeaderLabel5.StylePriority.UseFont = false;
		resources.ApplyResources(this.pageHeaderLine, StringTable.nmb(-1734126042));
		this.pageHeaderLine.Name = StringTable.nmb(-1734126042);
		this.itemGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.itemPanel,
            this.scaleInfoLabel,
            this.scaleDetailLabel});
		resources.ApplyResources(this.itemGroupHeader, StringTable.nmb(-1734126073));
		this.itemGroupHeader.Level = 1;
		this.itemGroupHeader.Name = StringTable.nmb(-1734126073);
		resources.ApplyResources(this.itemPanel, StringTable.nmb(-1734125984));
		this.itemPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.itemLabel1,
            this.itemPicture,
            this.itemLabel2,
            this.orderedQuantityLabel,
            this.deliveredQuantityLabel,
            this.differenceLabel});
		this.itemPanel.Name = StringTable.nmb(-1734125984);
		this.itemPanel.StylePriority.UseBackColor = false;
		resources.ApplyResources(this.itemPicture, StringTable.nmb(-1734116748));
		this.itemPicture.Name = StringTable.nmb(-1734116748);
		this.scaleInfoLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
		resources.ApplyResources(this.scaleInfoLabel, StringTable.nmb(-1734116803));
		this.scaleInfoLabel.Name = StringTable.nmb(-1734116803);
		this.scaleInfoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.scaleInfoLabel.StylePriority.UseBorders = false;
		this.scaleInfoLabel.StylePriority.UseFont = false;
		this.scaleInfoLabel.StylePriority.UseForeColor = false;
		this.scaleDetailLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
		resources.ApplyResources(this.scaleDetailLabel, StringTable.nmb(-1734116846));
		this.scaleDetailLabel.Name = StringTable.nmb(-1734116846);
		this.scaleDetailLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		this.scaleDetailLabel.StylePriority.UseBorders = false;
		this.scaleDetailLabel.StylePriority.UseFont = false;
		this.scaleDetailLabel.StylePriority.UseForeColor = false;
		this.detailGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailLabel2,
            this.detailLabel1,
            this.detailLabel3,
            this.detailLabel4,
            this.detailLabel5,
            this.detailLabel6,
            this.detailLabel7,
            this.detailRangeLabel,
            this.detailLine});
		resources.ApplyResources(this.detailGroupHeader, StringTable.nmb(-1734126007));
		this.detailGroupHeader.Name = StringTable.nmb(-1734126007);
		resources.ApplyResources(this.detailLabel2, StringTable.nmb(-1734146928));
		this.detailLabel2.Name = StringTable.nmb(-1734146928);
		this.detailLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		resources.ApplyResources(this.detailLabel1, StringTable.nmb(-1734146824));
		this.detailLabel1.Name = StringTable.nmb(-1734146824);
		this.detailLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		resources.ApplyResources(this.detailLabel3, StringTable.nmb(-1734146933));
		this.detailLabel3.Name = StringTable.nmb(-1734146933);
		this.detailLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		resources.ApplyResources(this.detailLabel4, StringTable.nmb(-1734146062));
		this.detailLabel4.Name = StringTable.nmb(-1734146062);
		this.detailLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		resources.ApplyResources(this.detailLabel5, StringTable.nmb(-1734146197));
		this.detailLabel5.Name = StringTable.nmb(-1734146197);
		this.detailLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		resources.ApplyResources(this.detailLabel6, StringTable.nmb(-1734146429));
		this.detailLabel6.Name = StringTable.nmb(-1734146429);
		this.detailLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		resources.ApplyResources(this.detailLabel7, StringTable.nmb(-1734146209));
		this.detailLabel7.Name = StringTable.nmb(-1734146209);
		this.detailLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		resources.ApplyResources(this.detailRangeLabel, StringTable.nmb(-1734116004));
		this.detailRangeLabel.Name = StringTable.nmb(-1734116004);
		this.detailRangeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		resources.ApplyResources(this.detailLine, StringTable.nmb(-1734125995));
		this.detailLine.Name = StringTable.nmb(-1734125995);
		this.detailLine.StylePriority.UseForeColor = false;
		this.topMarginBand.Name = StringTable.nmb(-1734141800);
		this.bottomMarginBand.Name = StringTable.nmb(-1734141716);
		this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.orderGroupHeader,
            this.pageHeader,
            this.itemGroupHeader,
            this.detailGroupHeader,
            this.topMarginBand,
            this.bottomMarginBand});
		this.DataSource = this.reportData;
		this.PageHeight = 1169;
		this.PageWidth = 827;
		this.PaperKind = System.Drawing.Printing.PaperKind.A4;
		this.Version = StringTable.nmb(-1734141705);
		this.DataSourceRowChanged += this.OnDataSourceRowChanged;
		((System.ComponentModel.ISupportInitialize)(this.reportData)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this)).EndInit();

	}

	/// <summary>
	/// Runs as the report moves to each data row and fills the item header's unbound labels,
	/// picture and, for ScaleDelivery, the scale labels.
	/// </summary>
	private void OnDataSourceRowChanged(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs e)
	{
		System.Data.DataRowView row = this.GetCurrentRow() as System.Data.DataRowView;
		string itemType = row[StringTable.nmb(-1733850063)].ToString();
		int itemId = System.Convert.ToInt32(row[StringTable.nmb(-1733879377)]);
		System.Nullable<int> orderedQuantity;
		orderedQuantity = default(System.Nullable<int>);
		// An empty ordered quantity stays null, so its label prints as empty text and the
		// difference uses zero in its place.
		if (row[StringTable.nmb(-1733857373)].ToString() != string.Empty)
		{
			orderedQuantity = new System.Nullable<int>(System.Convert.ToInt32(row[StringTable.nmb(-1733857373)]));
		}
		int deliveredQuantity = 0;
		// The item type and id from the current row filter the shared view; only the first match
		// is used, and delivered stays 0 when nothing matches.
		this.deliveredQuantities.DefaultView.RowFilter = string.Format(StringTable.nmb(-1734127193), itemType, itemId);
		if (this.deliveredQuantities.DefaultView.Count > 0)
		{
			deliveredQuantity = System.Convert.ToInt32(this.deliveredQuantities.DefaultView[0][StringTable.nmb(-1734039023)]);
		}
		// Two item-type values select the uuu image; every other type gets uuy.
		if (itemType == StringTable.nmb(-1733908007) || itemType == StringTable.nmb(-1733907622))
		{
			this.itemPicture.Image = LocalizedResources.uuu();
		}
		else
		{
			this.itemPicture.Image = LocalizedResources.uuy();
		}
		this.orderedQuantityLabel.Text = orderedQuantity.ToString();
		this.deliveredQuantityLabel.Text = deliveredQuantity.ToString();
		// Examples: ordered 10, delivered 12 gives -2 in red; no ordered value and delivered 3
		// gives -3 in red; ordered 5, delivered 5 gives 0 in green.
		int difference = 0;
		if (!orderedQuantity.HasValue)
		{
			difference = -deliveredQuantity;
		}
		else
		{
			difference = orderedQuantity.Value - deliveredQuantity;
		}
		this.differenceLabel.Text = difference.ToString();
		if (difference < 0)
		{
			this.differenceLabel.ForeColor = System.Drawing.Color.Red;
		}
		else
		{
			this.differenceLabel.ForeColor = System.Drawing.Color.Green;
		}
		// Joins two row columns with the same separator string that the scale ranges use below.
		this.detailRangeLabel.Text = row[StringTable.nmb(-1733923338)] + StringTable.nmb(-1733903347) + row[StringTable.nmb(-1733923366)];
		int documentId = System.Convert.ToInt32(row[StringTable.nmb(-1733848478)]);
		// Stays -1 when the column is DBNull.
		int scaleId = -1;
		if (row[StringTable.nmb(-1733878934)] != System.DBNull.Value)
		{
			scaleId = System.Convert.ToInt32(row[StringTable.nmb(-1733878934)]);
		}
		// Without a scale id or outside ScaleDelivery, both scale labels are hidden, the header
		// returns to height 20, and no second query runs. Only ScaleDelivery rows that have a
		// scale id reach the database again.
		if (scaleId == -1 || this.reportKind != OrderStatusReport.ReportKind.ScaleDelivery)
		{
			this.scaleInfoLabel.Top = 0;
			this.scaleInfoLabel.Visible = false;
			this.scaleDetailLabel.Top = 0;
			this.scaleDetailLabel.Visible = false;
			this.itemGroupHeader.Height = 20;
			return;
		}
		// The scale id and document id are formatted into the query, so the lookup runs once for
		// every qualifying row.
		string query = string.Format(StringTable.nmb(-1734118717), scaleId, documentId);
		System.Data.DataTable scaleTable = DataAccess.FillTable(query, StringTable.nmb(-1734037735));
		// If no weighing row is found, both scale labels are hidden and the header is reset to
		// height 20 before the method returns.
		if (scaleTable.Rows.Count == 0)
		{
			this.scaleInfoLabel.Top = 0;
			this.scaleInfoLabel.Visible = false;
			this.scaleDetailLabel.Top = 0;
			this.scaleDetailLabel.Visible = false;
			this.itemGroupHeader.Height = 20;
			return;
		}
		// The labels are stacked below itemPanel: the info label sits 5 units under the panel, and
		// the detail label sits 2 units under the info label.
		this.scaleInfoLabel.Visible = true;
		this.scaleInfoLabel.Top = this.itemPanel.Height + 5;
		this.scaleDetailLabel.Visible = true;
		this.scaleDetailLabel.Top = this.scaleInfoLabel.Top + this.scaleInfoLabel.Height + 2;
		this.itemGroupHeader.Height = 0;
		System.Data.DataRow scaleRow = scaleTable.Rows[0];
		// LoadText078 is the default; LoadText074 replaces it when the column differs from the
		// comparison string.
		string statusText = LocalizedResources.LoadText078();
		if (scaleRow[StringTable.nmb(-1734034730)].ToString() != StringTable.nmb(-1733902992))
		{
			statusText = LocalizedResources.LoadText074();
		}
		// Five scale-row columns fill the LoadText075 format; one of them first passes through
		// RecordRepository14.LocalizeFieldName.
		this.scaleInfoLabel.Text = string.Format(LocalizedResources.LoadText075(), scaleRow[StringTable.nmb(-1734034440)].ToString(), scaleRow[StringTable.nmb(-1734034628)].ToString(), RecordRepository14.LocalizeFieldName(scaleRow[StringTable.nmb(-1734034604)].ToString()), scaleRow[StringTable.nmb(-1734036347)].ToString(), scaleRow[StringTable.nmb(-1734034793)].ToString());
		string firstRange = scaleRow[StringTable.nmb(-1734120255)] + StringTable.nmb(-1733903347) + scaleRow[StringTable.nmb(-1734120414)];
		string secondRange = scaleRow[StringTable.nmb(-1734120440)] + StringTable.nmb(-1733903347) + scaleRow[StringTable.nmb(-1734120342)];
		// Two ranges built with the same separator and two values passed through Clock.tlj fill
		// LoadText073; then a separator and statusText are appended.
		this.scaleDetailLabel.Text = string.Format(LocalizedResources.LoadText073(), firstRange, Clock.tlj(scaleRow[StringTable.nmb(-1734021215)].ToString()), secondRange, Clock.tlj(scaleRow[StringTable.nmb(-1734021364)].ToString())) + StringTable.nmb(-1733924323) + statusText;
	}

	/// <summary>
	/// The report kinds. The report screen names its entries by layout (summary, totals, grouped,
	/// detailed, each also by period), this class by the documents they select; each screen name
	/// stands for the document kind whose branches give that layout (the by-period entries are the
	/// scale kinds).
	/// </summary>
	public enum ReportKind
	{
		Overview,
		SalesOrder,
		SalesOrderScale,
		PurchaseInvoice,
		PurchaseInvoiceScale,
		ReturnOrder,
		ReturnOrderScale,
		ReturnInvoice,
		ReturnInvoiceScale,
		TransferOrderEXAF,
		TransferOrderEXAD,
		PurchaseOrder,
		ScaleDelivery,
		/// <summary>
		/// Each alias has the same numeric value as its target, so every comparison in this class
		/// matches either name. For example, Chart equals ScaleDelivery (12) and is the only kind
		/// that can show scale labels. Overview and PurchaseOrder have no alias.
		/// </summary>
		Summary = SalesOrder,
		SummaryByPeriod = SalesOrderScale,
		Totals = PurchaseInvoice,
		TotalsByPeriod = PurchaseInvoiceScale,
		Grouped = ReturnOrder,
		GroupedByPeriod = ReturnOrderScale,
		Detailed = ReturnInvoice,
		DetailedByPeriod = ReturnInvoiceScale,
		Pending = TransferOrderEXAF,
		Completed = TransferOrderEXAD,
		Chart = ScaleDelivery
	}
}
