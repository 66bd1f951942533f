#pragma warning disable 1591

partial class OrderDetailReport {
   private DevExpress.XtraReports.UI.DetailReportBand xrSubreport1;
   private DevExpress.XtraReports.UI.DetailBand xrSubreport1_Detail;
   private DevExpress.XtraReports.UI.GroupHeaderBand xrGroupHeaderBand1;
   private DevExpress.XtraReports.UI.XRPanel xrPanel4;
   private DevExpress.XtraReports.UI.DetailBand Detail;
   private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
   private DevExpress.XtraReports.UI.XRLabel headerLabel1;
   private DevExpress.XtraReports.UI.XRLabel headerLabel2;
   private DevExpress.XtraReports.UI.XRLabel headerLabel3;
   private DevExpress.XtraReports.UI.XRLabel headerLabel4;
   private DevExpress.XtraReports.UI.XRLabel headerLabel5;
   private DevExpress.XtraReports.UI.XRLabel headerLabel6;
   private DevExpress.XtraReports.UI.XRLabel headerLabel7;
   private DevExpress.XtraReports.UI.XRLabel captionLabel1;
   private DevExpress.XtraReports.UI.XRLabel captionLabel2;
   private DevExpress.XtraReports.UI.XRLabel captionLabel3;
   private DevExpress.XtraReports.UI.XRLabel captionLabel4;
   private DevExpress.XtraReports.UI.XRLabel captionLabel5;
   private DevExpress.XtraReports.UI.XRLabel valueLabel1;
   private DevExpress.XtraReports.UI.XRLabel valueLabel2;
   private DevExpress.XtraReports.UI.XRLabel valueLabel3;
   private DevExpress.XtraReports.UI.XRLabel valueLabel4;
   private DevExpress.XtraReports.UI.XRLabel valueLabel5;
   private DevExpress.XtraReports.UI.XRPanel innerPanel;
   private DevExpress.XtraReports.UI.XRLabel innerPanelLabel;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel01;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel02;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel03;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel04;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel05;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel06;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel07;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel08;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel09;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel10;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel11;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel12;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel13;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel14;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel15;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel16;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel17;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel18;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel19;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel20;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel21;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel22;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel23;
   private DevExpress.XtraReports.UI.XRLabel summaryLabel24;
   private DevExpress.XtraReports.UI.XRLabel noteLabel;
   private DevExpress.XtraReports.UI.XRLabel timeLabel;
   private DevExpress.XtraReports.UI.XRLabel countLabel;
   private DevExpress.XtraReports.UI.XRLabel detailLabel1;
   private DevExpress.XtraReports.UI.XRLabel detailLabel2;
   private DevExpress.XtraReports.UI.XRLabel detailLabel3;
   private DevExpress.XtraReports.UI.XRLabel statusLabel;
   private DevExpress.XtraReports.UI.XRPanel groupPanel;
   private DevExpress.XtraReports.UI.XRLabel groupLabel;
   private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
   private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

   /// <summary> 
   /// Required designer variable.
   /// </summary>
   private System.ComponentModel.IContainer components = null;

   /// <summary> 
   /// Clean up any resources being used.
   /// </summary>
   /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
   protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
         components.Dispose();
      }
      base.Dispose(disposing);
   }

   #region Designer generated code

   /// <summary>
   /// Required method for Designer support - do not modify
   /// the contents of this method with the code editor.
   /// </summary>
   private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderDetailReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.headerLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
            this.captionLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.captionLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.captionLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.captionLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.captionLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.valueLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.valueLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.valueLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.valueLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.valueLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.innerPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.innerPanelLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel01 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel02 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel03 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel04 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel05 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel06 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel07 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel08 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel09 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.noteLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.timeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.countLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreport1_Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.statusLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.xrGroupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.groupLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            resources.ApplyResources(this.Detail, StringTable.nmb(-1734120522));
            this.Detail.Name = StringTable.nmb(-1734120522);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerLabel1,
            this.headerLabel2,
            this.headerLabel3,
            this.headerLabel4,
            this.xrPanel4,
            this.headerLabel5,
            this.headerLabel6,
            this.headerLabel7});
            resources.ApplyResources(this.PageHeader, StringTable.nmb(-1734139008));
            this.PageHeader.Name = StringTable.nmb(-1734139008);
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // headerLabel1
            // 
            resources.ApplyResources(this.headerLabel1, StringTable.nmb(-1734120573));
            this.headerLabel1.Name = StringTable.nmb(-1734120573);
            this.headerLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerLabel1.StylePriority.UseFont = false;
            // 
            // headerLabel2
            // 
            this.headerLabel2.CanGrow = false;
            resources.ApplyResources(this.headerLabel2, StringTable.nmb(-1734120465));
            this.headerLabel2.Name = StringTable.nmb(-1734120465);
            this.headerLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerLabel2.StylePriority.UseFont = false;
            // 
            // headerLabel3
            // 
            this.headerLabel3.CanGrow = false;
            resources.ApplyResources(this.headerLabel3, StringTable.nmb(-1734120501));
            this.headerLabel3.Name = StringTable.nmb(-1734120501);
            this.headerLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerLabel3.StylePriority.UseFont = false;
            this.headerLabel3.StylePriority.UseTextAlignment = false;
            // 
            // headerLabel4
            // 
            this.headerLabel4.CanGrow = false;
            resources.ApplyResources(this.headerLabel4, StringTable.nmb(-1734120489));
            this.headerLabel4.Name = StringTable.nmb(-1734120489);
            this.headerLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerLabel4.StylePriority.UseFont = false;
            // 
            // xrPanel4
            // 
            this.xrPanel4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.captionLabel1,
            this.captionLabel2,
            this.captionLabel4,
            this.captionLabel3,
            this.captionLabel5,
            this.valueLabel5,
            this.valueLabel3,
            this.valueLabel4,
            this.valueLabel2,
            this.valueLabel1,
            this.innerPanel,
            this.summaryLabel01,
            this.summaryLabel02,
            this.summaryLabel03,
            this.summaryLabel04,
            this.summaryLabel05,
            this.summaryLabel06,
            this.summaryLabel07,
            this.summaryLabel08,
            this.summaryLabel09,
            this.summaryLabel10,
            this.summaryLabel11,
            this.summaryLabel12,
            this.summaryLabel13,
            this.summaryLabel14,
            this.summaryLabel15,
            this.summaryLabel16,
            this.summaryLabel17,
            this.summaryLabel18,
            this.summaryLabel19,
            this.summaryLabel20,
            this.summaryLabel21,
            this.summaryLabel22,
            this.summaryLabel23,
            this.summaryLabel24});
            resources.ApplyResources(this.xrPanel4, StringTable.nmb(-1734136928));
            this.xrPanel4.Name = StringTable.nmb(-1734136928);
            this.xrPanel4.StylePriority.UseBorders = false;
            this.xrPanel4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.OnSummaryPanelBeforePrint);
            // 
            // captionLabel1
            // 
            this.captionLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.captionLabel1, StringTable.nmb(-1734146562));
            this.captionLabel1.Name = StringTable.nmb(-1734146562);
            this.captionLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.captionLabel1.StylePriority.UseBorders = false;
            this.captionLabel1.StylePriority.UseFont = false;
            // 
            // captionLabel2
            // 
            this.captionLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.captionLabel2, StringTable.nmb(-1734146594));
            this.captionLabel2.Name = StringTable.nmb(-1734146594);
            this.captionLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.captionLabel2.StylePriority.UseBorders = false;
            this.captionLabel2.StylePriority.UseFont = false;
            // 
            // captionLabel4
            // 
            this.captionLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.captionLabel4, StringTable.nmb(-1734146757));
            this.captionLabel4.Name = StringTable.nmb(-1734146757);
            this.captionLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.captionLabel4.StylePriority.UseBorders = false;
            this.captionLabel4.StylePriority.UseFont = false;
            // 
            // captionLabel3
            // 
            this.captionLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.captionLabel3, StringTable.nmb(-1734146811));
            this.captionLabel3.Name = StringTable.nmb(-1734146811);
            this.captionLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.captionLabel3.StylePriority.UseBorders = false;
            this.captionLabel3.StylePriority.UseFont = false;
            // 
            // captionLabel5
            // 
            this.captionLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.captionLabel5, StringTable.nmb(-1734146719));
            this.captionLabel5.Name = StringTable.nmb(-1734146719);
            this.captionLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.captionLabel5.StylePriority.UseBorders = false;
            this.captionLabel5.StylePriority.UseFont = false;
            // 
            // valueLabel5
            // 
            this.valueLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.valueLabel5, StringTable.nmb(-1734146745));
            this.valueLabel5.Name = StringTable.nmb(-1734146745);
            this.valueLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.valueLabel5.StylePriority.UseBorders = false;
            // 
            // valueLabel3
            // 
            this.valueLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.valueLabel3, StringTable.nmb(-1734146912));
            this.valueLabel3.Name = StringTable.nmb(-1734146912);
            this.valueLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.valueLabel3.StylePriority.UseBorders = false;
            // 
            // valueLabel4
            // 
            this.valueLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.valueLabel4, StringTable.nmb(-1734146933));
            this.valueLabel4.Name = StringTable.nmb(-1734146933);
            this.valueLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.valueLabel4.StylePriority.UseBorders = false;
            // 
            // valueLabel2
            // 
            this.valueLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.valueLabel2, StringTable.nmb(-1734146928));
            this.valueLabel2.Name = StringTable.nmb(-1734146928);
            this.valueLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.valueLabel2.StylePriority.UseBorders = false;
            // 
            // valueLabel1
            // 
            this.valueLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.valueLabel1, StringTable.nmb(-1734146824));
            this.valueLabel1.Name = StringTable.nmb(-1734146824);
            this.valueLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.valueLabel1.StylePriority.UseBorders = false;
            // 
            // innerPanel
            // 
            this.innerPanel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            resources.ApplyResources(this.innerPanel, StringTable.nmb(-1734146873));
            this.innerPanel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.innerPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.innerPanelLabel});
            this.innerPanel.Name = StringTable.nmb(-1734146873);
            this.innerPanel.StylePriority.UseBackColor = false;
            this.innerPanel.StylePriority.UseBorders = false;
            // 
            // innerPanelLabel
            // 
            this.innerPanelLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.innerPanelLabel, StringTable.nmb(-1734147011));
            this.innerPanelLabel.Name = StringTable.nmb(-1734147011);
            this.innerPanelLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.innerPanelLabel.StylePriority.UseBorders = false;
            this.innerPanelLabel.StylePriority.UseFont = false;
            // 
            // summaryLabel01
            // 
            this.summaryLabel01.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel01, StringTable.nmb(-1734146965));
            this.summaryLabel01.Name = StringTable.nmb(-1734146965);
            this.summaryLabel01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel01.StylePriority.UseBorders = false;
            this.summaryLabel01.StylePriority.UseFont = false;
            // 
            // summaryLabel02
            // 
            this.summaryLabel02.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.summaryLabel02.CanGrow = false;
            resources.ApplyResources(this.summaryLabel02, StringTable.nmb(-1734146999));
            this.summaryLabel02.Name = StringTable.nmb(-1734146999);
            this.summaryLabel02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel02.StylePriority.UseBorders = false;
            // 
            // summaryLabel03
            // 
            this.summaryLabel03.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel03, StringTable.nmb(-1734146134));
            this.summaryLabel03.Name = StringTable.nmb(-1734146134);
            this.summaryLabel03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel03.StylePriority.UseBorders = false;
            this.summaryLabel03.StylePriority.UseFont = false;
            // 
            // summaryLabel04
            // 
            this.summaryLabel04.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel04, StringTable.nmb(-1734146123));
            this.summaryLabel04.Name = StringTable.nmb(-1734146123);
            this.summaryLabel04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel04.StylePriority.UseBorders = false;
            // 
            // summaryLabel05
            // 
            this.summaryLabel05.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel05, StringTable.nmb(-1734146157));
            this.summaryLabel05.Name = StringTable.nmb(-1734146157);
            this.summaryLabel05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel05.StylePriority.UseBorders = false;
            this.summaryLabel05.StylePriority.UseFont = false;
            // 
            // summaryLabel06
            // 
            this.summaryLabel06.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel06, StringTable.nmb(-1734146062));
            this.summaryLabel06.Name = StringTable.nmb(-1734146062);
            this.summaryLabel06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel06.StylePriority.UseBorders = false;
            // 
            // summaryLabel07
            // 
            this.summaryLabel07.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel07, StringTable.nmb(-1734120649));
            this.summaryLabel07.Name = StringTable.nmb(-1734120649);
            this.summaryLabel07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel07.StylePriority.UseBorders = false;
            this.summaryLabel07.StylePriority.UseFont = false;
            // 
            // summaryLabel08
            // 
            this.summaryLabel08.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel08, StringTable.nmb(-1734120681));
            this.summaryLabel08.Name = StringTable.nmb(-1734120681);
            this.summaryLabel08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel08.StylePriority.UseBorders = false;
            // 
            // summaryLabel09
            // 
            this.summaryLabel09.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel09, StringTable.nmb(-1734116293));
            this.summaryLabel09.Name = StringTable.nmb(-1734116293);
            this.summaryLabel09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel09.StylePriority.UseBorders = false;
            this.summaryLabel09.StylePriority.UseFont = false;
            // 
            // summaryLabel10
            // 
            this.summaryLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel10, StringTable.nmb(-1734116004));
            this.summaryLabel10.Name = StringTable.nmb(-1734116004);
            this.summaryLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel10.StylePriority.UseBorders = false;
            // 
            // summaryLabel11
            // 
            this.summaryLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel11, StringTable.nmb(-1734138202));
            this.summaryLabel11.Name = StringTable.nmb(-1734138202);
            this.summaryLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel11.StylePriority.UseBorders = false;
            this.summaryLabel11.StylePriority.UseFont = false;
            // 
            // summaryLabel12
            // 
            this.summaryLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel12, StringTable.nmb(-1734138210));
            this.summaryLabel12.Name = StringTable.nmb(-1734138210);
            this.summaryLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel12.StylePriority.UseBorders = false;
            // 
            // summaryLabel13
            // 
            this.summaryLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel13, StringTable.nmb(-1734138308));
            this.summaryLabel13.Name = StringTable.nmb(-1734138308);
            this.summaryLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel13.StylePriority.UseBorders = false;
            this.summaryLabel13.StylePriority.UseFont = false;
            // 
            // summaryLabel14
            // 
            this.summaryLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel14, StringTable.nmb(-1734138340));
            this.summaryLabel14.Name = StringTable.nmb(-1734138340);
            this.summaryLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel14.StylePriority.UseBorders = false;
            // 
            // summaryLabel15
            // 
            this.summaryLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.summaryLabel15.CanGrow = false;
            resources.ApplyResources(this.summaryLabel15, StringTable.nmb(-1734146291));
            this.summaryLabel15.Name = StringTable.nmb(-1734146291);
            this.summaryLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel15.StylePriority.UseBorders = false;
            this.summaryLabel15.StylePriority.UseFont = false;
            // 
            // summaryLabel16
            // 
            this.summaryLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel16, StringTable.nmb(-1734146197));
            this.summaryLabel16.Name = StringTable.nmb(-1734146197);
            this.summaryLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel16.StylePriority.UseBorders = false;
            // 
            // summaryLabel17
            // 
            this.summaryLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.summaryLabel17.CanGrow = false;
            resources.ApplyResources(this.summaryLabel17, StringTable.nmb(-1734146191));
            this.summaryLabel17.Name = StringTable.nmb(-1734146191);
            this.summaryLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel17.StylePriority.UseBorders = false;
            this.summaryLabel17.StylePriority.UseFont = false;
            // 
            // summaryLabel18
            // 
            this.summaryLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel18, StringTable.nmb(-1734146209));
            this.summaryLabel18.Name = StringTable.nmb(-1734146209);
            this.summaryLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel18.StylePriority.UseBorders = false;
            // 
            // summaryLabel19
            // 
            this.summaryLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.summaryLabel19.CanGrow = false;
            resources.ApplyResources(this.summaryLabel19, StringTable.nmb(-1734146395));
            this.summaryLabel19.Name = StringTable.nmb(-1734146395);
            this.summaryLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel19.StylePriority.UseBorders = false;
            this.summaryLabel19.StylePriority.UseFont = false;
            // 
            // summaryLabel20
            // 
            this.summaryLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel20, StringTable.nmb(-1734146429));
            this.summaryLabel20.Name = StringTable.nmb(-1734146429);
            this.summaryLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel20.StylePriority.UseBorders = false;
            // 
            // summaryLabel21
            // 
            this.summaryLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.summaryLabel21.CanGrow = false;
            resources.ApplyResources(this.summaryLabel21, StringTable.nmb(-1734146327));
            this.summaryLabel21.Name = StringTable.nmb(-1734146327);
            this.summaryLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel21.StylePriority.UseBorders = false;
            this.summaryLabel21.StylePriority.UseFont = false;
            // 
            // summaryLabel22
            // 
            this.summaryLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel22, StringTable.nmb(-1734146313));
            this.summaryLabel22.Name = StringTable.nmb(-1734146313);
            this.summaryLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel22.StylePriority.UseBorders = false;
            // 
            // summaryLabel23
            // 
            this.summaryLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.summaryLabel23.CanGrow = false;
            resources.ApplyResources(this.summaryLabel23, StringTable.nmb(-1734146339));
            this.summaryLabel23.Name = StringTable.nmb(-1734146339);
            this.summaryLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel23.StylePriority.UseBorders = false;
            this.summaryLabel23.StylePriority.UseFont = false;
            // 
            // summaryLabel24
            // 
            this.summaryLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.summaryLabel24, StringTable.nmb(-1734146501));
            this.summaryLabel24.Name = StringTable.nmb(-1734146501);
            this.summaryLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.summaryLabel24.StylePriority.UseBorders = false;
            // 
            // headerLabel5
            // 
            this.headerLabel5.CanGrow = false;
            resources.ApplyResources(this.headerLabel5, StringTable.nmb(-1734120590));
            this.headerLabel5.Name = StringTable.nmb(-1734120590);
            this.headerLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerLabel5.StylePriority.UseFont = false;
            this.headerLabel5.StylePriority.UseTextAlignment = false;
            // 
            // headerLabel6
            // 
            this.headerLabel6.CanGrow = false;
            resources.ApplyResources(this.headerLabel6, StringTable.nmb(-1734120612));
            this.headerLabel6.Name = StringTable.nmb(-1734120612);
            this.headerLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerLabel6.StylePriority.UseFont = false;
            // 
            // headerLabel7
            // 
            this.headerLabel7.CanGrow = false;
            resources.ApplyResources(this.headerLabel7, StringTable.nmb(-1734120769));
            this.headerLabel7.Name = StringTable.nmb(-1734120769);
            this.headerLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerLabel7.StylePriority.UseFont = false;
            // 
            // noteLabel
            // 
            this.noteLabel.AutoWidth = true;
            this.noteLabel.CanShrink = true;
            resources.ApplyResources(this.noteLabel, StringTable.nmb(-1734120803));
            this.noteLabel.Multiline = true;
            this.noteLabel.Name = StringTable.nmb(-1734120803);
            this.noteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.noteLabel.StylePriority.UseFont = false;
            this.noteLabel.StylePriority.UseForeColor = false;
            // 
            // timeLabel
            // 
            resources.ApplyResources(this.timeLabel, StringTable.nmb(-1734120709));
            this.timeLabel.Name = StringTable.nmb(-1734120709);
            this.timeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // countLabel
            // 
            resources.ApplyResources(this.countLabel, StringTable.nmb(-1734120762));
            this.countLabel.Name = StringTable.nmb(-1734120762);
            this.countLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.countLabel.StylePriority.UseTextAlignment = false;
            // 
            // detailLabel1
            // 
            resources.ApplyResources(this.detailLabel1, StringTable.nmb(-1734120919));
            this.detailLabel1.Name = StringTable.nmb(-1734120919);
            this.detailLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // xrSubreport1_Detail
            // 
            this.xrSubreport1_Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailLabel1,
            this.noteLabel,
            this.countLabel,
            this.timeLabel,
            this.statusLabel,
            this.detailLabel2,
            this.detailLabel3});
            resources.ApplyResources(this.xrSubreport1_Detail, StringTable.nmb(-1734120912));
            this.xrSubreport1_Detail.Name = StringTable.nmb(-1734120912);
            // 
            // statusLabel
            // 
            resources.ApplyResources(this.statusLabel, StringTable.nmb(-1734120933));
            this.statusLabel.Name = StringTable.nmb(-1734120933);
            this.statusLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // detailLabel2
            // 
            resources.ApplyResources(this.detailLabel2, StringTable.nmb(-1734120864));
            this.detailLabel2.Name = StringTable.nmb(-1734120864);
            this.detailLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // detailLabel3
            // 
            resources.ApplyResources(this.detailLabel3, StringTable.nmb(-1734120882));
            this.detailLabel3.Name = StringTable.nmb(-1734120882);
            this.detailLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.xrSubreport1_Detail,
            this.xrGroupHeaderBand1});
            this.xrSubreport1.Level = 0;
            this.xrSubreport1.Name = StringTable.nmb(-1734122069);
            this.xrSubreport1.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.OnDetailRowChanged);
            // 
            // xrGroupHeaderBand1
            // 
            this.xrGroupHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupPanel});
            resources.ApplyResources(this.xrGroupHeaderBand1, StringTable.nmb(-1734122060));
            this.xrGroupHeaderBand1.Name = StringTable.nmb(-1734122060);
            // 
            // groupPanel
            // 
            this.groupPanel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            resources.ApplyResources(this.groupPanel, StringTable.nmb(-1734122096));
            this.groupPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupLabel});
            this.groupPanel.Name = StringTable.nmb(-1734122096);
            this.groupPanel.StylePriority.UseBackColor = false;
            // 
            // groupLabel
            // 
            resources.ApplyResources(this.groupLabel, StringTable.nmb(-1734122012));
            this.groupLabel.Name = StringTable.nmb(-1734122012);
            this.groupLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.groupLabel.StylePriority.UseFont = false;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Name = StringTable.nmb(-1734141800);
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Name = StringTable.nmb(-1734141716);
            // 
            // OrderDetailReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.xrSubreport1,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Version = StringTable.nmb(-1734141705);
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.OnReportRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

   }

   #endregion
}
#pragma warning restore 1591
