/*
 * Builds the MDI main window's ribbon pages, quick-access toolbar, status bar and tabbed-document
 * manager, and wires each item to its handler.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTabbedMdi;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm2 : DevExpress.XtraEditors.XtraForm, IMainView
{
	/// <summary>
	/// Properties are set between the BeginInit and EndInit calls so each component applies them as
	/// one batch.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm2));
		this.mainRibbon = new RibbonControl();
		this.barController = new BarAndDockingController(this.components);
		this.barButton1 = new BarButtonItem();
		this.ModeButtonOne = new BarButtonItem();
		this.ModeButtonTwo = new BarButtonItem();
		this.ModeButtonThree = new BarButtonItem();
		this.barButton5 = new BarButtonItem();
		this.barButton6 = new BarButtonItem();
		this.barButton7 = new BarButtonItem();
		this.barButton8 = new BarButtonItem();
		this.barButton9 = new BarButtonItem();
		this.barButton10 = new BarButtonItem();
		this.barStatic1 = new BarStaticItem();
		this.barStatic2 = new BarStaticItem();
		this.barStatic3 = new BarStaticItem();
		this.barStatic4 = new BarStaticItem();
		this.barStatic5 = new BarStaticItem();
		this.barStatic6 = new BarStaticItem();
		this.barStatic7 = new BarStaticItem();
		this.barButton11 = new BarButtonItem();
		this.barButton12 = new BarButtonItem();
		this.barButton13 = new BarButtonItem();
		this.barButton14 = new BarButtonItem();
		this.barButton15 = new BarButtonItem();
		this.barButton16 = new BarButtonItem();
		this.barButton17 = new BarButtonItem();
		this.barButton18 = new BarButtonItem();
		this.barButton19 = new BarButtonItem();
		this.barButton20 = new BarButtonItem();
		this.barButton21 = new BarButtonItem();
		this.barButton22 = new BarButtonItem();
		this.barButton23 = new BarButtonItem();
		this.barButton24 = new BarButtonItem();
		this.barButton25 = new BarButtonItem();
		this.barButton26 = new BarButtonItem();
		this.barButton27 = new BarButtonItem();
		this.barButton28 = new BarButtonItem();
		this.SecondListEdit = new BarEditItem();
		this.SecondListCombo = new RepositoryItemComboBox();
		this.barButton29 = new BarButtonItem();
		this.FirstListEdit = new BarEditItem();
		this.FirstListCombo = new RepositoryItemComboBox();
		this.barButton30 = new BarButtonItem();
		this.barButton31 = new BarButtonItem();
		this.barButton32 = new BarButtonItem();
		this.barButton33 = new BarButtonItem();
		this.barButton34 = new BarButtonItem();
		this.barButton35 = new BarButtonItem();
		this.barButton36 = new BarButtonItem();
		this.barButton37 = new BarButtonItem();
		this.barButton38 = new BarButtonItem();
		this.barButton39 = new BarButtonItem();
		this.barButton40 = new BarButtonItem();
		this.barButton41 = new BarButtonItem();
		this.barButton42 = new BarButtonItem();
		this.barButton43 = new BarButtonItem();
		this.barButton44 = new BarButtonItem();
		this.barButton45 = new BarButtonItem();
		this.barButton46 = new BarButtonItem();
		this.barButton47 = new BarButtonItem();
		this.barButton48 = new BarButtonItem();
		this.barButton49 = new BarButtonItem();
		this.barButton50 = new BarButtonItem();
		this.barButton51 = new BarButtonItem();
		this.barButton52 = new BarButtonItem();
		this.barButton53 = new BarButtonItem();
		this.barButton54 = new BarButtonItem();
		this.ThirdListEdit = new BarEditItem();
		this.ThirdListCombo = new RepositoryItemComboBox();
		this.barButton55 = new BarButtonItem();
		this.barButton56 = new BarButtonItem();
		this.barButton57 = new BarButtonItem();
		this.barButton58 = new BarButtonItem();
		this.barButton59 = new BarButtonItem();
		this.barButton60 = new BarButtonItem();
		this.TabButtonOne = new BarButtonItem();
		this.TabButtonTwo = new BarButtonItem();
		this.TabButtonThree = new BarButtonItem();
		this.TabButtonFour = new BarButtonItem();
		this.TabButtonFive = new BarButtonItem();
		this.barButton66 = new BarButtonItem();
		this.barButton67 = new BarButtonItem();
		this.barButton68 = new BarButtonItem();
		this.barButton69 = new BarButtonItem();
		this.barStatic8 = new BarStaticItem();
		this.barButton70 = new BarButtonItem();
		this.barButton71 = new BarButtonItem();
		this.barStatic9 = new BarStaticItem();
		this.barButton72 = new BarButtonItem();
		this.ImportButton = new BarButtonItem();
		this.barButton74 = new BarButtonItem();
		this.barButton75 = new BarButtonItem();
		this.barButton76 = new BarButtonItem();
		this.barButton77 = new BarButtonItem();
		this.barButton78 = new BarButtonItem();
		this.barButton79 = new BarButtonItem();
		this.barButton80 = new BarButtonItem();
		this.barButton81 = new BarButtonItem();
		this.barButton82 = new BarButtonItem();
		this.barButton83 = new BarButtonItem();
		this.barButton84 = new BarButtonItem();
		this.barButton85 = new BarButtonItem();
		this.barButton86 = new BarButtonItem();
		this.barButton87 = new BarButtonItem();
		this.barButton88 = new BarButtonItem();
		this.barButton89 = new BarButtonItem();
		this.barButton90 = new BarButtonItem();
		this.barButton91 = new BarButtonItem();
		this.barButton92 = new BarButtonItem();
		this.barButton93 = new BarButtonItem();
		this.barButton94 = new BarButtonItem();
		this.barButton95 = new BarButtonItem();
		this.barButton96 = new BarButtonItem();
		this.barButton97 = new BarButtonItem();
		this.barStatic10 = new BarStaticItem();
		this.mdiChildrenList = new BarMdiChildrenListItem();
		this.ActiveProfileButton = new BarButtonItem();
		this.ProfileMenu = new PopupMenu(this.components);
		this.barButton99 = new BarButtonItem();
		this.barButton100 = new BarButtonItem();
		this.barButton101 = new BarButtonItem();
		this.barButton102 = new BarButtonItem();
		this.barButton103 = new BarButtonItem();
		this.barButton104 = new BarButtonItem();
		this.barButton105 = new BarButtonItem();
		this.barStatic11 = new BarStaticItem();
		this.barButton106 = new BarButtonItem();
		this.barButton107 = new BarButtonItem();
		this.barButton108 = new BarButtonItem();
		this.barButton109 = new BarButtonItem();
		this.ToolbarLocationCheck = new BarCheckItem();
		this.barButton110 = new BarButtonItem();
		this.barButton111 = new BarButtonItem();
		this.ModeButtonFour = new BarButtonItem();
		this.barStatic12 = new BarStaticItem();
		this.barButton113 = new BarButtonItem();
		this.barButton114 = new BarButtonItem();
		this.barButton115 = new BarButtonItem();
		this.barButton116 = new BarButtonItem();
		this.barStatic13 = new BarStaticItem();
		this.barEdit4 = new BarEditItem();
		this.radioGroupEditor2 = new RepositoryItemRadioGroup();
		this.barButton117 = new BarButtonItem();
		this.barButton118 = new BarButtonItem();
		this.barButton119 = new BarButtonItem();
		this.barButton120 = new BarButtonItem();
		this.barButton121 = new BarButtonItem();
		this.ribbonPage13 = new RibbonPage();
		this.ribbonPageGroup35 = new RibbonPageGroup();
		this.ribbonPage2 = new RibbonPage();
		this.ribbonPageGroup4 = new RibbonPageGroup();
		this.ribbonPageGroup17 = new RibbonPageGroup();
		this.ribbonPageGroup20 = new RibbonPageGroup();
		this.ribbonPage12 = new RibbonPage();
		this.ribbonPageGroup23 = new RibbonPageGroup();
		this.ribbonPageGroup3 = new RibbonPageGroup();
		this.ribbonPageGroup18 = new RibbonPageGroup();
		this.ribbonPage1 = new RibbonPage();
		this.ribbonPageGroup7 = new RibbonPageGroup();
		this.ribbonPageGroup21 = new RibbonPageGroup();
		this.ribbonPageGroup14 = new RibbonPageGroup();
		this.ribbonPage4 = new RibbonPage();
		this.ribbonPageGroup2 = new RibbonPageGroup();
		this.ribbonPageGroup8 = new RibbonPageGroup();
		this.ribbonPageGroup27 = new RibbonPageGroup();
		this.ribbonPageGroup9 = new RibbonPageGroup();
		this.ribbonPageGroup15 = new RibbonPageGroup();
		this.ribbonPage3 = new RibbonPage();
		this.ribbonPageGroup13 = new RibbonPageGroup();
		this.MainPage = new RibbonPage();
		this.ribbonPageGroup10 = new RibbonPageGroup();
		this.ListOneGroup = new RibbonPageGroup();
		this.ListTwoGroup = new RibbonPageGroup();
		this.ListThreeGroup = new RibbonPageGroup();
		this.ribbonPage6 = new RibbonPage();
		this.ribbonPageGroup25 = new RibbonPageGroup();
		this.ribbonPageGroup28 = new RibbonPageGroup();
		this.ribbonPageGroup22 = new RibbonPageGroup();
		this.ribbonPageGroup1 = new RibbonPageGroup();
		this.ribbonPageGroup5 = new RibbonPageGroup();
		this.ribbonPageGroup32 = new RibbonPageGroup();
		this.ribbonPage11 = new RibbonPage();
		this.ribbonPageGroup31 = new RibbonPageGroup();
		this.ribbonPageGroup6 = new RibbonPageGroup();
		this.ribbonPage7 = new RibbonPage();
		this.ribbonPageGroup16 = new RibbonPageGroup();
		this.ribbonPage8 = new RibbonPage();
		this.ribbonPageGroup34 = new RibbonPageGroup();
		this.ribbonPageGroup26 = new RibbonPageGroup();
		this.ribbonPageGroup33 = new RibbonPageGroup();
		this.ribbonPage10 = new RibbonPage();
		this.ribbonPageGroup29 = new RibbonPageGroup();
		this.ribbonPageGroup30 = new RibbonPageGroup();
		this.ribbonPage9 = new RibbonPage();
		this.ribbonPageGroup24 = new RibbonPageGroup();
		this.ribbonStatusBar = new RibbonStatusBar();
		this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
		this.refreshTimer = new System.Windows.Forms.Timer(this.components);
		this.TabbedMdiManager = new XtraTabbedMdiManager(this.components);
		((ISupportInitialize)this.mainRibbon).BeginInit();
		((ISupportInitialize)this.barController).BeginInit();
		((ISupportInitialize)this.SecondListCombo).BeginInit();
		((ISupportInitialize)this.FirstListCombo).BeginInit();
		((ISupportInitialize)this.ThirdListCombo).BeginInit();
		((ISupportInitialize)this.ProfileMenu).BeginInit();
		((ISupportInitialize)this.radioGroupEditor2).BeginInit();
		((ISupportInitialize)this.TabbedMdiManager).BeginInit();
		base.SuspendLayout();
		resources.ApplyResources(this.mainRibbon, "jnk");
		this.mainRibbon.AutoSizeItems = true;
		this.mainRibbon.BackColor = SystemColors.Control;
		this.mainRibbon.Controller = this.barController;
		this.mainRibbon.ExpandCollapseItem.Id = 0;
		this.mainRibbon.ExpandCollapseItem.Name = "";
		this.mainRibbon.Items.AddRange(new BarItem[]
		{
			this.mainRibbon.ExpandCollapseItem,
			this.barButton1,
			this.ModeButtonOne,
			this.ModeButtonTwo,
			this.ModeButtonThree,
			this.barButton5,
			this.barButton6,
			this.barButton7,
			this.barButton8,
			this.barButton9,
			this.barButton10,
			this.barStatic1,
			this.barStatic2,
			this.barStatic3,
			this.barStatic4,
			this.barStatic5,
			this.barStatic6,
			this.barStatic7,
			this.barButton11,
			this.barButton12,
			this.barButton13,
			this.barButton14,
			this.barButton15,
			this.barButton16,
			this.barButton17,
			this.barButton18,
			this.barButton19,
			this.barButton20,
			this.barButton21,
			this.barButton22,
			this.barButton23,
			this.barButton24,
			this.barButton25,
			this.barButton26,
			this.barButton27,
			this.barButton28,
			this.SecondListEdit,
			this.barButton29,
			this.FirstListEdit,
			this.barButton30,
			this.barButton31,
			this.barButton32,
			this.barButton33,
			this.barButton34,
			this.barButton35,
			this.barButton36,
			this.barButton37,
			this.barButton38,
			this.barButton39,
			this.barButton40,
			this.barButton41,
			this.barButton42,
			this.barButton43,
			this.barButton44,
			this.barButton45,
			this.barButton46,
			this.barButton47,
			this.barButton48,
			this.barButton49,
			this.barButton50,
			this.barButton51,
			this.barButton52,
			this.barButton53,
			this.barButton54,
			this.ThirdListEdit,
			this.barButton55,
			this.barButton56,
			this.barButton57,
			this.barButton58,
			this.barButton59,
			this.barButton60,
			this.TabButtonOne,
			this.TabButtonTwo,
			this.TabButtonThree,
			this.TabButtonFour,
			this.TabButtonFive,
			this.barButton66,
			this.barButton67,
			this.barButton68,
			this.barButton69,
			this.barStatic8,
			this.barButton70,
			this.barButton71,
			this.barStatic9,
			this.barButton72,
			this.ImportButton,
			this.barButton74,
			this.barButton75,
			this.barButton76,
			this.barButton77,
			this.barButton78,
			this.barButton79,
			this.barButton80,
			this.barButton81,
			this.barButton82,
			this.barButton83,
			this.barButton84,
			this.barButton85,
			this.barButton86,
			this.barButton87,
			this.barButton88,
			this.barButton89,
			this.barButton90,
			this.barButton91,
			this.barButton92,
			this.barButton93,
			this.barButton94,
			this.barButton95,
			this.barButton96,
			this.barButton97,
			this.barStatic10,
			this.mdiChildrenList,
			this.ActiveProfileButton,
			this.barButton99,
			this.barButton100,
			this.barButton101,
			this.barButton102,
			this.barButton103,
			this.barButton104,
			this.barButton105,
			this.barStatic11,
			this.barButton106,
			this.barButton107,
			this.barButton108,
			this.barButton109,
			this.ToolbarLocationCheck,
			this.barButton110,
			this.barButton111,
			this.ModeButtonFour,
			this.barStatic12,
			this.barButton113,
			this.barButton114,
			this.barButton115,
			this.barButton116,
			this.barStatic13,
			this.barEdit4,
			this.barButton117,
			this.barButton118,
			this.barButton119,
			this.barButton120,
			this.barButton121
		});
		this.mainRibbon.MaxItemId = 187;
		this.mainRibbon.Name = "jnk";
		this.mainRibbon.PageHeaderItemLinks.Add(this.ImportButton);
		this.mainRibbon.Pages.AddRange(new RibbonPage[]
		{
			this.ribbonPage13,
			this.ribbonPage2,
			this.ribbonPage12,
			this.ribbonPage1,
			this.ribbonPage4,
			this.ribbonPage3,
			this.MainPage,
			this.ribbonPage6,
			this.ribbonPage11,
			this.ribbonPage7,
			this.ribbonPage8,
			this.ribbonPage10,
			this.ribbonPage9
		});
		this.mainRibbon.RepositoryItems.AddRange(new RepositoryItem[]
		{
			this.FirstListCombo,
			this.SecondListCombo,
			this.ThirdListCombo,
			this.radioGroupEditor2
		});
		this.mainRibbon.RibbonStyle = RibbonControlStyle.Office2007;
		this.mainRibbon.StatusBar = this.ribbonStatusBar;
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton7);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton12);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton56);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton52);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton48);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton31);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton23);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barStatic9);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton32);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton44);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton36);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barStatic9);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton13);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton14);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton16);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton17);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton1);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton72);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton49);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barStatic9);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton93);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton51);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barStatic9);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton25);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton10);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton37);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton53);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton26);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barStatic9);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton9);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton11);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barStatic9);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.mdiChildrenList);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.TabButtonTwo);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.TabButtonThree);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.TabButtonOne);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.TabButtonFour);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.TabButtonFive);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton66);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barStatic9);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton70);
		this.mainRibbon.Toolbar.ItemLinks.Add(this.barButton6);
		this.mainRibbon.ToolTipController = this.toolTipController;
		this.mainRibbon.TransparentEditors = true;
		this.mainRibbon.SelectedPageChanged += new System.EventHandler(this.RefreshRibbonGroups);
		this.barController.PropertiesBar.AllowLinkLighting = false;
		resources.ApplyResources(this.barButton1, "jno");
		this.barButton1.Glyph = (Image)resources.GetObject("jno.Glyph");
		this.barButton1.Id = 4;
		this.barButton1.LargeGlyph = LocalizedResources.GetImage28();
		this.barButton1.Name = "jno";
		this.barButton1.RibbonStyle = RibbonItemStyles.Large;
		this.barButton1.ItemClick += new ItemClickEventHandler(this.OpenReportDefault);
		this.ModeButtonOne.AllowAllUp = true;
		this.ModeButtonOne.ButtonStyle = BarButtonStyle.Check;
		resources.ApplyResources(this.ModeButtonOne, "jnp");
		this.ModeButtonOne.Glyph = LocalizedResources.BitmapResource054();
		this.ModeButtonOne.Id = 10;
		this.ModeButtonOne.Name = "jnp";
		this.ModeButtonOne.ItemClick += new ItemClickEventHandler(this.SwitchToModeOne);
		this.ModeButtonTwo.AllowAllUp = true;
		this.ModeButtonTwo.ButtonStyle = BarButtonStyle.Check;
		resources.ApplyResources(this.ModeButtonTwo, "jnr");
		this.ModeButtonTwo.Glyph = LocalizedResources.BitmapResource077();
		this.ModeButtonTwo.Id = 12;
		this.ModeButtonTwo.Name = "jnr";
		this.ModeButtonTwo.ItemClick += new ItemClickEventHandler(this.SwitchToModeTwo);
		this.ModeButtonThree.AllowAllUp = true;
		this.ModeButtonThree.ButtonStyle = BarButtonStyle.Check;
		resources.ApplyResources(this.ModeButtonThree, "jnu");
		this.ModeButtonThree.Glyph = LocalizedResources.BitmapResource069();
		this.ModeButtonThree.Id = 15;
		this.ModeButtonThree.Name = "jnu";
		this.ModeButtonThree.ItemClick += new ItemClickEventHandler(this.SwitchToModeThree);
		resources.ApplyResources(this.barButton5, "jnv");
		this.barButton5.Glyph = LocalizedResources.BitmapResource090();
		this.barButton5.Id = 16;
		this.barButton5.Name = "jnv";
		this.barButton5.ItemClick += new ItemClickEventHandler(this.OpenEmployees);
		resources.ApplyResources(this.barButton6, "jnz");
		this.barButton6.Glyph = LocalizedResources.BitmapResource039();
		this.barButton6.Id = 18;
		this.barButton6.LargeGlyph = LocalizedResources.BitmapResource040();
		this.barButton6.Name = "jnz";
		this.barButton6.ItemClick += new ItemClickEventHandler(this.ExitApplication);
		resources.ApplyResources(this.barButton7, "joa");
		this.barButton7.Glyph = LocalizedResources.GetBitmap322();
		this.barButton7.Id = 19;
		this.barButton7.LargeGlyph = LocalizedResources.GetBitmap332();
		this.barButton7.Name = "joa";
		this.barButton7.ItemClick += new ItemClickEventHandler(this.OpenSelectedNode);
		resources.ApplyResources(this.barButton8, "joc");
		this.barButton8.Glyph = LocalizedResources.GetImage19();
		this.barButton8.Id = 22;
		this.barButton8.LargeGlyph = LocalizedResources.GetImage14();
		this.barButton8.Name = "joc";
		this.barButton8.ItemClick += new ItemClickEventHandler(this.ShowSupportDialog);
		resources.ApplyResources(this.barButton9, "jof");
		this.barButton9.Glyph = LocalizedResources.LoadImage232();
		this.barButton9.Id = 23;
		this.barButton9.Name = "jof";
		this.barButton9.ItemClick += new ItemClickEventHandler(this.OpenStatusForm);
		resources.ApplyResources(this.barButton10, "jog");
		this.barButton10.Glyph = LocalizedResources.BitmapResource090();
		this.barButton10.Id = 24;
		this.barButton10.LargeGlyph = LocalizedResources.BitmapResource085();
		this.barButton10.Name = "jog";
		this.barButton10.ItemClick += new ItemClickEventHandler(this.OpenImport);
		resources.ApplyResources(this.barStatic1, "joh");
		this.barStatic1.Glyph = LocalizedResources.GetBitmap232();
		this.barStatic1.Id = 26;
		this.barStatic1.ItemAppearance.Normal.ForeColor = (Color)resources.GetObject("joh.ItemAppearance.Normal.ForeColor");
		this.barStatic1.ItemAppearance.Normal.Options.UseForeColor = true;
		this.barStatic1.Name = "joh";
		this.barStatic1.TextAlignment = StringAlignment.Near;
		this.barStatic1.ItemDoubleClick += new ItemClickEventHandler(this.RevealHiddenItem);

		resources.ApplyResources(this.barStatic2, "joi");
		this.barStatic2.Glyph = LocalizedResources.LocalizedBitmap8();
		this.barStatic2.Id = 28;
		this.barStatic2.LeftIndent = 20;
		this.barStatic2.Name = "joi";
		this.barStatic2.TextAlignment = StringAlignment.Near;
		this.barStatic3.Glyph = LocalizedResources.GetBitmap52();
		resources.ApplyResources(this.barStatic3, "joj");
		this.barStatic3.Id = 29;
		this.barStatic3.LeftIndent = 50;
		this.barStatic3.Name = "joj";
		this.barStatic3.TextAlignment = StringAlignment.Near;
		resources.ApplyResources(this.barStatic4, "jok");
		this.barStatic4.Glyph = LocalizedResources.GetImage35();
		this.barStatic4.Id = 30;
		this.barStatic4.LeftIndent = 15;
		this.barStatic4.Name = "jok";
		this.barStatic4.TextAlignment = StringAlignment.Near;
		this.barStatic5.Glyph = LocalizedResources.LocalizedBitmap12();
		resources.ApplyResources(this.barStatic5, "jol");
		this.barStatic5.Id = 31;
		this.barStatic5.LeftIndent = 20;
		this.barStatic5.Name = "jol";
		this.barStatic5.TextAlignment = StringAlignment.Near;
		resources.ApplyResources(this.barStatic6, "jom");
		this.barStatic6.Glyph = LocalizedResources.GetBitmap312();
		this.barStatic6.Id = 32;
		this.barStatic6.Name = "jom";
		this.barStatic6.TextAlignment = StringAlignment.Near;
		resources.ApplyResources(this.barStatic7, "jon");
		this.barStatic7.Glyph = LocalizedResources.LoadImage093();
		this.barStatic7.Id = 33;
		this.barStatic7.LeftIndent = 20;
		this.barStatic7.Name = "jon";
		this.barStatic7.TextAlignment = StringAlignment.Near;
		resources.ApplyResources(this.barButton11, "joo");
		this.barButton11.Glyph = LocalizedResources.GetServiceGlyph();
		this.barButton11.Id = 34;
		this.barButton11.LargeGlyph = LocalizedResources.GetServiceLargeGlyph();
		this.barButton11.Name = "joo";
		this.barButton11.ItemClick += new ItemClickEventHandler(this.OpenPageSettings);
		resources.ApplyResources(this.barButton12, "joq");
		this.barButton12.Glyph = LocalizedResources.GetBitmap422();
		this.barButton12.Id = 35;
		this.barButton12.LargeGlyph = (Image)resources.GetObject("joq.LargeGlyph");
		this.barButton12.Name = "joq";
		this.barButton12.ItemClick += new ItemClickEventHandler(this.OpenColumnFilterToolbar);
		resources.ApplyResources(this.barButton13, "jor");
		this.barButton13.Glyph = LocalizedResources.GetBitmap03();
		this.barButton13.Id = 37;
		this.barButton13.LargeGlyph = LocalizedResources.GetBitmap04();
		this.barButton13.Name = "jor";
		this.barButton13.PaintStyle = BarItemPaintStyle.Caption;
		this.barButton13.RibbonStyle = RibbonItemStyles.Large;
		this.barButton13.ItemClick += new ItemClickEventHandler(this.OpenNewRecord);
		resources.ApplyResources(this.barButton14, "jos");
		this.barButton14.Glyph = LocalizedResources.GetSharedGlyph();
		this.barButton14.Id = 38;
		this.barButton14.LargeGlyph = LocalizedResources.GetPasswordLargeGlyph();
		this.barButton14.Name = "jos";
		this.barButton14.RibbonStyle = RibbonItemStyles.Large;
		this.barButton14.ItemClick += new ItemClickEventHandler(this.OpenNewMovement);
		resources.ApplyResources(this.barButton15, "jot");
		this.barButton15.Glyph = LocalizedResources.GetImage35();
		this.barButton15.Id = 39;
		this.barButton15.Name = "jot";
		this.barButton15.ItemClick += new ItemClickEventHandler(this.CollectGarbage);
		resources.ApplyResources(this.barButton16, "jou");
		this.barButton16.Glyph = LocalizedResources.GetSecondaryGlyph();
		this.barButton16.Id = 40;
		this.barButton16.LargeGlyph = LocalizedResources.GetLogoffLargeGlyph();
		this.barButton16.Name = "jou";
		this.barButton16.RibbonStyle = RibbonItemStyles.Large;
		this.barButton16.ItemClick += new ItemClickEventHandler(this.OpenMainDocument);
		resources.ApplyResources(this.barButton17, "jov");
		this.barButton17.Glyph = LocalizedResources.LoadImage095();
		this.barButton17.Id = 41;
		this.barButton17.LargeGlyph = LocalizedResources.LoadImage096();
		this.barButton17.Name = "jov";
		this.barButton17.RibbonStyle = RibbonItemStyles.Large;
		this.barButton17.ItemClick += new ItemClickEventHandler(this.OpenViewZero);
		resources.ApplyResources(this.barButton18, "jox");
		this.barButton18.Glyph = LocalizedResources.LoadImage153();
		this.barButton18.Id = 42;
		this.barButton18.Name = "jox";
		this.barButton18.RibbonStyle = RibbonItemStyles.SmallWithText;
		this.barButton18.ItemClick += new ItemClickEventHandler(this.OpenListZero);
		this.barButton19.Alignment = BarItemLinkAlignment.Right;
		resources.ApplyResources(this.barButton19, "joy");
		this.barButton19.Glyph = (Image)resources.GetObject("joy.Glyph");
		this.barButton19.Id = 43;
		this.barButton19.Name = "joy";
		this.barButton19.RibbonStyle = RibbonItemStyles.SmallWithText;
		this.barButton19.ItemClick += new ItemClickEventHandler(this.OpenListOne);
		resources.ApplyResources(this.barButton20, "joz");
		this.barButton20.Glyph = (Image)resources.GetObject("joz.Glyph");
		this.barButton20.GroupIndex = 1;
		this.barButton20.Id = 44;
		this.barButton20.Name = "joz";
		this.barButton20.RibbonStyle = RibbonItemStyles.SmallWithText;
		this.barButton20.ItemClick += new ItemClickEventHandler(this.OpenListThree);
		resources.ApplyResources(this.barButton21, "jpc");
		this.barButton21.Glyph = (Image)resources.GetObject("jpc.Glyph");
		this.barButton21.GroupIndex = 1;
		this.barButton21.Id = 45;
		this.barButton21.Name = "jpc";
		this.barButton21.RibbonStyle = RibbonItemStyles.SmallWithText;
		this.barButton21.ItemClick += new ItemClickEventHandler(this.OpenListTwo);
		resources.ApplyResources(this.barButton22, "jpd");
		this.barButton22.Glyph = LocalizedResources.BitmapResource080();
		this.barButton22.Id = 49;
		this.barButton22.Name = "jpd";
		this.barButton22.ItemClick += new ItemClickEventHandler(this.OpenProgressWindow);
		resources.ApplyResources(this.barButton23, "jpe");
		this.barButton23.Glyph = LocalizedResources.GetBitmap242();
		this.barButton23.Id = 50;
		this.barButton23.LargeGlyph = LocalizedResources.GetBitmap352();
		this.barButton23.Name = "jpe";
		this.barButton23.ItemClick += new ItemClickEventHandler(this.RunCommandReset);
		resources.ApplyResources(this.barButton24, "jpf");
		this.barButton24.Glyph = LocalizedResources.LoadImage099();
		this.barButton24.Id = 51;
		this.barButton24.Name = "jpf";
		this.barButton24.ItemClick += new ItemClickEventHandler(this.OpenSettings);
		resources.ApplyResources(this.barButton25, "jpg");
		this.barButton25.Glyph = LocalizedResources.GetBitmap102();
		this.barButton25.Id = 52;
		this.barButton25.Name = "jpg";
		this.barButton25.ItemClick += new ItemClickEventHandler(this.OpenCatalog);
		resources.ApplyResources(this.barButton26, "jph");
		this.barButton26.Glyph = LocalizedResources.GetBitmap382();
		this.barButton26.Id = 53;
		this.barButton26.LargeGlyph = LocalizedResources.GetBitmap442();
		this.barButton26.Name = "jph";
		this.barButton26.ItemClick += new ItemClickEventHandler(this.ApplyOptionOff);
		resources.ApplyResources(this.barButton27, "jpl");
		this.barButton27.Glyph = LocalizedResources.BitmapResource080();
		this.barButton27.Id = 56;
		this.barButton27.Name = "jpl";
		this.barButton27.ItemClick += new ItemClickEventHandler(this.ApplyFirstSelection);
		resources.ApplyResources(this.barButton28, "jpm");
		this.barButton28.Glyph = LocalizedResources.GetBitmap102();
		this.barButton28.Id = 57;
		this.barButton28.Name = "jpm";
		this.barButton28.ItemClick += new ItemClickEventHandler(this.ShowModalForm);
		resources.ApplyResources(this.SecondListEdit, "jpn");
		this.SecondListEdit.Edit = this.SecondListCombo;
		this.SecondListEdit.Id = 58;
		this.SecondListEdit.Name = "jpn";
		resources.ApplyResources(this.SecondListCombo, "jqk");
		this.SecondListCombo.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton((ButtonPredefines)resources.GetObject("jqk.Buttons"))
		});
		this.SecondListCombo.Name = "jqk";
		this.SecondListCombo.UseParentBackground = true;
		resources.ApplyResources(this.barButton29, "jpp");
		this.barButton29.Glyph = LocalizedResources.BitmapResource080();
		this.barButton29.Id = 59;
		this.barButton29.Name = "jpp";
		this.barButton29.ItemClick += new ItemClickEventHandler(this.ApplySecondSelection);
		resources.ApplyResources(this.FirstListEdit, "jpq");
		this.FirstListEdit.Edit = this.FirstListCombo;
		this.FirstListEdit.Id = 61;
		this.FirstListEdit.Name = "jpq";
		this.FirstListEdit.ItemClick += new ItemClickEventHandler(this.CheckPrerequisitesClick);
		resources.ApplyResources(this.FirstListCombo, "jqj");
		this.FirstListCombo.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton((ButtonPredefines)resources.GetObject("jqj.Buttons1"))
		});
		this.FirstListCombo.Name = "jqj";
		this.FirstListCombo.UseParentBackground = true;
		this.barButton30.Enabled = false;
		this.barButton30.Id = 62;
		this.barButton30.Name = "jpr";
		resources.ApplyResources(this.barButton31, "jps");
		this.barButton31.Glyph = LocalizedResources.GetBitmap13();
		this.barButton31.Id = 68;
		this.barButton31.LargeGlyph = LocalizedResources.GetBitmap13();
		this.barButton31.Name = "jps";
		this.barButton31.ItemClick += new ItemClickEventHandler(this.OpenReports);
		resources.ApplyResources(this.barButton32, "jpt");
		this.barButton32.Glyph = LocalizedResources.LoadImage013();
		this.barButton32.Id = 69;
		this.barButton32.LargeGlyph = LocalizedResources.LoadImage014();
		this.barButton32.Name = "jpt";
		this.barButton32.ItemClick += new ItemClickEventHandler(this.OpenDataZero);
		resources.ApplyResources(this.barButton33, "jpv");
		this.barButton33.Glyph = LocalizedResources.GetImage24();
		this.barButton33.Id = 70;
		this.barButton33.Name = "jpv";
		this.barButton33.ItemClick += new ItemClickEventHandler(this.OpenTextForm);
		resources.ApplyResources(this.barButton34, "jpw");
		this.barButton34.Glyph = LocalizedResources.GetImage25();
		this.barButton34.Id = 71;
		this.barButton34.Name = "jpw";
		this.barButton34.ItemClick += new ItemClickEventHandler(this.OpenListItemForm);
		resources.ApplyResources(this.barButton35, "jpx");
		this.barButton35.Glyph = LocalizedResources.GetImage26();
		this.barButton35.Id = 72;
		this.barButton35.Name = "jpx";
		this.barButton35.ItemClick += new ItemClickEventHandler(this.OpenDetailForm);
		resources.ApplyResources(this.barButton36, "jpy");
		this.barButton36.Glyph = LocalizedResources.GetProgressGlyph();
		this.barButton36.Id = 73;
		this.barButton36.Name = "jpy";
		this.barButton36.ItemClick += new ItemClickEventHandler(this.OpenProgressForm);
		resources.ApplyResources(this.barButton37, "jpz");
		this.barButton37.Glyph = LocalizedResources.GetImage134();
		this.barButton37.Id = 74;
		this.barButton37.LargeGlyph = LocalizedResources.GetLogClearLargeGlyph();
		this.barButton37.Name = "jpz";
		this.barButton37.ItemClick += new ItemClickEventHandler(this.OpenCustomers);
		resources.ApplyResources(this.barButton38, "jqb");
		this.barButton38.Glyph = LocalizedResources.GetSecondaryGlyph();
		this.barButton38.Id = 75;
		this.barButton38.Name = "jqb";
		this.barButton38.ItemClick += new ItemClickEventHandler(this.OpenInfo);
		resources.ApplyResources(this.barButton39, "jqd");
		this.barButton39.Glyph = LocalizedResources.LoadImage099();
		this.barButton39.Id = 76;
		this.barButton39.Name = "jqd";
		this.barButton39.ItemClick += new ItemClickEventHandler(this.OpenOptions);
		resources.ApplyResources(this.barButton40, "jqe");
		this.barButton40.Glyph = LocalizedResources.BitmapResource011();
		this.barButton40.Id = 77;
		this.barButton40.Name = "jqe";
		this.barButton40.ItemClick += new ItemClickEventHandler(this.OpenSuppliers);
		resources.ApplyResources(this.barButton41, "jqf");
		this.barButton41.Glyph = (Image)resources.GetObject("jqf.Glyph");
		this.barButton41.Id = 78;
		this.barButton41.Name = "jqf";
		this.barButton41.ItemClick += new ItemClickEventHandler(this.OpenViewTwo);
		resources.ApplyResources(this.barButton42, "jqg");
		this.barButton42.Glyph = (Image)resources.GetObject("jqg.Glyph");
		this.barButton42.Id = 79;
		this.barButton42.Name = "jqg";
		this.barButton42.ItemClick += new ItemClickEventHandler(this.OpenViewOne);
		resources.ApplyResources(this.barButton43, "jqh");
		this.barButton43.Glyph = LocalizedResources.GetBitmap102();
		this.barButton43.Id = 80;
		this.barButton43.Name = "jqh";
		this.barButton43.ItemClick += new ItemClickEventHandler(this.OpenViewThree);
		resources.ApplyResources(this.barButton44, "jqi");
		this.barButton44.Glyph = LocalizedResources.GetBitmap34();
		this.barButton44.Id = 81;
		this.barButton44.Name = "jqi";
		this.barButton44.ItemClick += new ItemClickEventHandler(this.OpenGridZero);
		resources.ApplyResources(this.barButton45, "jql");
		this.barButton45.Id = 83;
		this.barButton45.Name = "jql";
		resources.ApplyResources(this.barButton46, "jqm");
		this.barButton46.Glyph = LocalizedResources.GetBitmap29();
		this.barButton46.Id = 84;
		this.barButton46.LargeGlyph = LocalizedResources.GetBitmap30();
		this.barButton46.Name = "jqm";
		this.barButton46.ItemClick += new ItemClickEventHandler(this.OpenItemWindowFromCodeB);
		resources.ApplyResources(this.barButton47, "jqn");
		this.barButton47.Glyph = LocalizedResources.GetBitmap29();
		this.barButton47.Id = 85;
		this.barButton47.LargeGlyph = LocalizedResources.GetBitmap30();
		this.barButton47.Name = "jqn";
		this.barButton47.ItemClick += new ItemClickEventHandler(this.OpenItemWindowFromCodeA);
		resources.ApplyResources(this.barButton48, "jqo");
		this.barButton48.Glyph = LocalizedResources.GetBitmap192();
		this.barButton48.Id = 86;
		this.barButton48.LargeGlyph = LocalizedResources.GetBitmap202();
		this.barButton48.Name = "jqo";
		this.barButton48.ItemClick += new ItemClickEventHandler(this.OpenReportTabs);
		resources.ApplyResources(this.barButton49, "jqp");
		this.barButton49.Glyph = LocalizedResources.GetLogGlyph();
		this.barButton49.Id = 87;
		this.barButton49.LargeGlyph = LocalizedResources.GetLogLargeGlyph();
		this.barButton49.Name = "jqp";
		this.barButton49.ItemClick += new ItemClickEventHandler(this.OpenLog);
		resources.ApplyResources(this.barButton50, "jqr");
		this.barButton50.Glyph = LocalizedResources.BitmapResource010();
		this.barButton50.Id = 90;
		this.barButton50.Name = "jqr";
		this.barButton50.ItemClick += new ItemClickEventHandler(this.ShowSessionInfo);
		resources.ApplyResources(this.barButton51, "jqs");
		this.barButton51.Glyph = LocalizedResources.GetImage11();
		this.barButton51.Id = 91;
		this.barButton51.LargeGlyph = LocalizedResources.GetBitmap332();
		this.barButton51.Name = "jqs";
		this.barButton51.ItemClick += new ItemClickEventHandler(this.OpenProfileForm);
		resources.ApplyResources(this.barButton52, "jqv");
		this.barButton52.Glyph = LocalizedResources.GetBitmap54();
		this.barButton52.Id = 92;
		this.barButton52.LargeGlyph = LocalizedResources.GetBitmap022();
		this.barButton52.Name = "jqv";
		this.barButton52.ItemClick += new ItemClickEventHandler(this.OpenSettingsTree);
		resources.ApplyResources(this.barButton53, "jqx");
		this.barButton53.Glyph = LocalizedResources.LoadImage207();
		this.barButton53.Id = 93;
		this.barButton53.Name = "jqx";
		this.barButton53.ItemClick += new ItemClickEventHandler(this.OpenSync);
		resources.ApplyResources(this.barButton54, "jqz");
		this.barButton54.Glyph = LocalizedResources.GetBitmap102();
		this.barButton54.Id = 94;
		this.barButton54.Name = "jqz";
		this.barButton54.ItemClick += new ItemClickEventHandler(this.OpenSelectionEmpty);
		resources.ApplyResources(this.ThirdListEdit, "jrb");
		this.ThirdListEdit.Edit = this.ThirdListCombo;
		this.ThirdListEdit.Id = 95;
		this.ThirdListEdit.Name = "jrb";
		resources.ApplyResources(this.ThirdListCombo, "jrc");
		this.ThirdListCombo.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton((ButtonPredefines)resources.GetObject("jrc.Buttons"))
		});
		this.ThirdListCombo.Name = "jrc";
		this.ThirdListCombo.UseParentBackground = true;
		resources.ApplyResources(this.barButton55, "jrd");
		this.barButton55.Glyph = LocalizedResources.BitmapResource080();
		this.barButton55.Id = 97;
		this.barButton55.Name = "jrd";
		this.barButton55.ItemClick += new ItemClickEventHandler(this.OpenSelectionWithList);
		resources.ApplyResources(this.barButton56, "jre");
		this.barButton56.Glyph = LocalizedResources.GetImage50();
		this.barButton56.Id = 98;
		this.barButton56.LargeGlyph = LocalizedResources.GetImage57();
		this.barButton56.Name = "jre";
		this.barButton56.ItemClick += new ItemClickEventHandler(this.OnBarButton56Click);
		resources.ApplyResources(this.barButton57, "jrg");
		this.barButton57.Glyph = LocalizedResources.GetSharedGlyph();
		this.barButton57.Id = 99;
		this.barButton57.Name = "jrg";
		this.barButton57.ItemClick += new ItemClickEventHandler(this.OpenSalesDocuments);
		resources.ApplyResources(this.barButton58, "jri");
		this.barButton58.Glyph = LocalizedResources.GetSecondaryGlyph();
		this.barButton58.Id = 100;
		this.barButton58.Name = "jri";
		this.barButton58.ItemClick += new ItemClickEventHandler(this.OpenSalesMovements);
		resources.ApplyResources(this.barButton59, "jrj");
		this.barButton59.Glyph = LocalizedResources.GetSharedGlyph();
		this.barButton59.Id = 101;
		this.barButton59.Name = "jrj";
		this.barButton59.ItemClick += new ItemClickEventHandler(this.OpenPurchaseDocuments);
		resources.ApplyResources(this.barButton60, "jrk");
		this.barButton60.Glyph = LocalizedResources.GetSecondaryGlyph();
		this.barButton60.Id = 102;
		this.barButton60.Name = "jrk";
		this.barButton60.ItemClick += new ItemClickEventHandler(this.OpenPurchaseMovements);
		resources.ApplyResources(this.TabButtonOne, "jrl");
		this.TabButtonOne.Glyph = LocalizedResources.LoadImage006();
		this.TabButtonOne.Id = 103;
		this.TabButtonOne.Name = "jrl";
		this.TabButtonOne.ItemClick += new ItemClickEventHandler(this.ArrangeCascade);
		resources.ApplyResources(this.TabButtonTwo, "jrm");
		this.TabButtonTwo.Glyph = LocalizedResources.LoadImage010();
		this.TabButtonTwo.Id = 104;
		this.TabButtonTwo.Name = "jrm";
		this.TabButtonTwo.ItemClick += new ItemClickEventHandler(this.ArrangeTileHorizontal);
		resources.ApplyResources(this.TabButtonThree, "jro");
		this.TabButtonThree.Glyph = LocalizedResources.LoadImage011();
		this.TabButtonThree.Id = 105;
		this.TabButtonThree.Name = "jro";
		this.TabButtonThree.ItemClick += new ItemClickEventHandler(this.ArrangeTileVertical);
		resources.ApplyResources(this.TabButtonFour, "jrp");
		this.TabButtonFour.Glyph = LocalizedResources.LoadImage008();
		this.TabButtonFour.Id = 106;
		this.TabButtonFour.Name = "jrp";
		this.TabButtonFour.ItemClick += new ItemClickEventHandler(this.MinimizeAllChildren);
		resources.ApplyResources(this.TabButtonFive, "jrq");
		this.TabButtonFive.Glyph = LocalizedResources.LoadImage009();
		this.TabButtonFive.Id = 107;
		this.TabButtonFive.Name = "jrq";
		this.TabButtonFive.ItemClick += new ItemClickEventHandler(this.RestoreAllChildren);
		resources.ApplyResources(this.barButton66, "jrr");
		this.barButton66.Glyph = LocalizedResources.LoadImage007();
		this.barButton66.Id = 108;
		this.barButton66.Name = "jrr";
		this.barButton66.ItemClick += new ItemClickEventHandler(this.CloseAllChildren);
		resources.ApplyResources(this.barButton67, "jrs");
		this.barButton67.Glyph = LocalizedResources.GetExportGlyph();
		this.barButton67.Id = 110;
		this.barButton67.LargeGlyph = LocalizedResources.GetExportLargeGlyph();
		this.barButton67.Name = "jrs";
		this.barButton67.ItemClick += new ItemClickEventHandler(this.ShowExportDialog);
		resources.ApplyResources(this.barButton68, "jrt");
		this.barButton68.Glyph = LocalizedResources.GetBitmap062();
		this.barButton68.Id = 111;
		this.barButton68.LargeGlyph = LocalizedResources.GetBitmap082();
		this.barButton68.Name = "jrt";
		this.barButton68.ItemClick += new ItemClickEventHandler(this.OpenDataThree);
		resources.ApplyResources(this.barButton69, "jru");
		this.barButton69.Glyph = LocalizedResources.BitmapResource090();
		this.barButton69.Id = 112;
		this.barButton69.Name = "jru";
		this.barButton69.ItemClick += new ItemClickEventHandler(this.OpenDataTwo);
		this.barStatic8.Alignment = BarItemLinkAlignment.Right;
		resources.ApplyResources(this.barStatic8, "jrx");
		this.barStatic8.Id = 113;
		this.barStatic8.ItemAppearance.Normal.ForeColor = (Color)resources.GetObject("jrx.ItemAppearance.Normal.ForeColor");
		this.barStatic8.ItemAppearance.Normal.Options.UseForeColor = true;
		this.barStatic8.Name = "jrx";
		this.barStatic8.TextAlignment = StringAlignment.Near;
		resources.ApplyResources(this.barButton70, "jry");
		this.barButton70.Glyph = LocalizedResources.GetImage22();
		this.barButton70.Id = 114;
		this.barButton70.LargeGlyph = LocalizedResources.GetImage10();
		this.barButton70.Name = "jry";
		this.barButton70.ItemClick += new ItemClickEventHandler(this.RunPrimaryAction);
		resources.ApplyResources(this.barButton71, "jrz");
		this.barButton71.Glyph = LocalizedResources.LocalizedBitmap12();
		this.barButton71.Id = 115;
		this.barButton71.Name = "jrz";
		this.barButton71.ItemClick += new ItemClickEventHandler(this.OpenToolsForm);
		this.barStatic9.AutoSize = BarStaticItemSize.None;
		this.barStatic9.Glyph = LocalizedResources.BitmapResource028();
		this.barStatic9.Id = 118;
		this.barStatic9.Name = "jsb";
		this.barStatic9.TextAlignment = StringAlignment.Near;
		resources.ApplyResources(this.barStatic9, "jsb");
		resources.ApplyResources(this.barButton72, "jsc");
		this.barButton72.Glyph = LocalizedResources.BitmapResource015();
		this.barButton72.Id = 120;
		this.barButton72.LargeGlyph = LocalizedResources.BitmapResource016();
		this.barButton72.Name = "jsc";
		this.barButton72.ItemClick += new ItemClickEventHandler(this.OpenSearchZero);
		resources.ApplyResources(this.ImportButton, "jsd");
		this.ImportButton.Glyph = LocalizedResources.BitmapResource080();
		this.ImportButton.Id = 121;
		this.ImportButton.Name = "jsd";
		this.ImportButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
		this.ImportButton.ItemClick += new ItemClickEventHandler(this.ImportData);
		resources.ApplyResources(this.barButton74, "jse");
		this.barButton74.Glyph = LocalizedResources.LoadImage190();
		this.barButton74.Id = 122;
		this.barButton74.Name = "jse";
		this.barButton74.ItemClick += new ItemClickEventHandler(this.ReloadSelectionLists);
		resources.ApplyResources(this.barButton75, "jsg");
		this.barButton75.Id = 123;
		this.barButton75.LargeGlyph = LocalizedResources.GetImage10();
		this.barButton75.Name = "jsg";
		this.barButton75.ItemClick += new ItemClickEventHandler(this.OpenDocumentOne);
		resources.ApplyResources(this.barButton76, "jsi");
		this.barButton76.Glyph = LocalizedResources.LoadImage112();
		this.barButton76.Id = 124;
		this.barButton76.Name = "jsi";
		this.barButton76.ItemClick += new ItemClickEventHandler(this.OpenDocumentFour);
		resources.ApplyResources(this.barButton77, "jsj");
		this.barButton77.Glyph = LocalizedResources.BitmapResource015();
		this.barButton77.Id = 125;
		this.barButton77.Name = "jsj";
		this.barButton77.ItemClick += new ItemClickEventHandler(this.OpenDocumentTwo);
		resources.ApplyResources(this.barButton78, "jsk");
		this.barButton78.Glyph = LocalizedResources.GetDocumentSixGlyph();
		this.barButton78.Id = 126;
		this.barButton78.Name = "jsk";
		this.barButton78.ItemClick += new ItemClickEventHandler(this.OpenDocumentSix);
		resources.ApplyResources(this.barButton79, "jsl");
		this.barButton79.Glyph = LocalizedResources.GetImage62();
		this.barButton79.Id = 127;
		this.barButton79.Name = "jsl";
		this.barButton79.ItemClick += new ItemClickEventHandler(this.OpenDocumentThree);
		resources.ApplyResources(this.barButton80, "jsm");
		this.barButton80.Glyph = LocalizedResources.GetDocumentFiveGlyph();
		this.barButton80.Id = 128;
		this.barButton80.Name = "jsm";
		this.barButton80.ItemClick += new ItemClickEventHandler(this.OpenDocumentFive);
		resources.ApplyResources(this.barButton81, "jsn");
		this.barButton81.Glyph = LocalizedResources.GetSharedGlyph();
		this.barButton81.Id = 129;
		this.barButton81.Name = "jsn";
		this.barButton81.ItemClick += new ItemClickEventHandler(this.OpenDocumentSeven);
		resources.ApplyResources(this.barButton82, "jso");
		this.barButton82.Glyph = LocalizedResources.BitmapResource023();
		this.barButton82.Id = 130;
		this.barButton82.Name = "jso";
		this.barButton82.ItemClick += new ItemClickEventHandler(this.CutActiveText);
		resources.ApplyResources(this.barButton83, "jsp");
		this.barButton83.Glyph = LocalizedResources.BitmapResource022();
		this.barButton83.Id = 131;
		this.barButton83.Name = "jsp";
		this.barButton83.ItemClick += new ItemClickEventHandler(this.CopyActiveText);
		resources.ApplyResources(this.barButton84, "jsq");
		this.barButton84.Glyph = LocalizedResources.BitmapResource024();
		this.barButton84.Id = 132;
		this.barButton84.Name = "jsq";
		this.barButton84.ItemClick += new ItemClickEventHandler(this.PasteActiveText);
		resources.ApplyResources(this.barButton85, "jss");
		this.barButton85.Glyph = LocalizedResources.GetGridGlyph();
		this.barButton85.Id = 133;
		this.barButton85.Name = "jss";
		this.barButton85.ItemClick += new ItemClickEventHandler(this.ShowGridDialog);
		resources.ApplyResources(this.barButton86, "jst");
		this.barButton86.Glyph = LocalizedResources.BitmapResource029();
		this.barButton86.Id = 134;
		this.barButton86.Name = "jst";
		this.barButton86.ItemClick += new ItemClickEventHandler(this.ClearActiveText);
		resources.ApplyResources(this.barButton87, "jsu");
		this.barButton87.Glyph = LocalizedResources.GetBitmap062();
		this.barButton87.Id = 135;
		this.barButton87.Name = "jsu";
		this.barButton87.ItemClick += new ItemClickEventHandler(this.SelectAllActive);
		resources.ApplyResources(this.barButton88, "jsv");
		this.barButton88.Glyph = LocalizedResources.GetBitmap48();
		this.barButton88.Id = 136;
		this.barButton88.Name = "jsv";
		this.barButton88.ItemClick += new ItemClickEventHandler(this.ShowActiveLength);
		resources.ApplyResources(this.barButton89, "jsw");
		this.barButton89.Glyph = LocalizedResources.BitmapResource026();
		this.barButton89.Id = 137;
		this.barButton89.Name = "jsw";
		this.barButton89.ItemClick += new ItemClickEventHandler(this.UndoActiveText);
		resources.ApplyResources(this.barButton90, "jsx");
		this.barButton90.Glyph = LocalizedResources.GetSharedGlyph();
		this.barButton90.Id = 139;
		this.barButton90.Name = "jsx";
		this.barButton90.ItemClick += new ItemClickEventHandler(this.OpenPrintForm);
		resources.ApplyResources(this.barButton91, "jsy");
		this.barButton91.Glyph = LocalizedResources.BitmapResource102();
		this.barButton91.Id = 140;
		this.barButton91.Name = "jsy";
		this.barButton91.ItemClick += new ItemClickEventHandler(this.OpenSummaryZero);
		resources.ApplyResources(this.barButton92, "jsz");
		this.barButton92.Glyph = LocalizedResources.GetSummaryGlyph();
		this.barButton92.Id = 141;
		this.barButton92.Name = "jsz";
		this.barButton92.ItemClick += new ItemClickEventHandler(this.OpenSummaryTwo);
		resources.ApplyResources(this.barButton93, "jtb");
		this.barButton93.Glyph = LocalizedResources.GetBitmap08();
		this.barButton93.Id = 142;
		this.barButton93.LargeGlyph = LocalizedResources.GetBitmap332();
		this.barButton93.Name = "jtb";
		this.barButton93.ItemClick += new ItemClickEventHandler(this.OpenSummaryThree);
		resources.ApplyResources(this.barButton94, "jtc");
		this.barButton94.Glyph = LocalizedResources.BitmapResource090();
		this.barButton94.Id = 143;
		this.barButton94.LargeGlyph = LocalizedResources.BitmapResource085();
		this.barButton94.Name = "jtc";
		this.barButton94.ItemClick += new ItemClickEventHandler(this.OpenSummaryOne);
		resources.ApplyResources(this.barButton95, "jtd");
		this.barButton95.Glyph = LocalizedResources.BitmapResource090();
		this.barButton95.Id = 144;
		this.barButton95.Name = "jtd";
		this.barButton95.ItemClick += new ItemClickEventHandler(this.OpenReportTwo);
		resources.ApplyResources(this.barButton96, "jte");
		this.barButton96.Glyph = LocalizedResources.BitmapResource090();
		this.barButton96.Id = 145;
		this.barButton96.Name = "jte";
		this.barButton96.ItemClick += new ItemClickEventHandler(this.OpenReportOne);
		resources.ApplyResources(this.barButton97, "jtf");
		this.barButton97.Glyph = LocalizedResources.GetBitmap102();
		this.barButton97.Id = 146;
		this.barButton97.Name = "jtf";
		this.barButton97.ItemClick += new ItemClickEventHandler(this.OpenReportThree);
		this.barStatic10.Alignment = BarItemLinkAlignment.Right;
		resources.ApplyResources(this.barStatic10, "jth");
		this.barStatic10.Id = 147;
		this.barStatic10.ItemAppearance.Normal.ForeColor = (Color)resources.GetObject("jth.ItemAppearance.Normal.ForeColor");
		this.barStatic10.ItemAppearance.Normal.Options.UseForeColor = true;
		this.barStatic10.Name = "jth";
		this.barStatic10.TextAlignment = StringAlignment.Near;
		resources.ApplyResources(this.mdiChildrenList, "jtj");
		this.mdiChildrenList.Glyph = LocalizedResources.GetSharedGlyph();
		this.mdiChildrenList.Id = 150;
		this.mdiChildrenList.Name = "jtj";
		this.ActiveProfileButton.ActAsDropDown = true;
		this.ActiveProfileButton.AllowAllUp = true;
		this.ActiveProfileButton.ButtonStyle = BarButtonStyle.DropDown;
		resources.ApplyResources(this.ActiveProfileButton, "jtk");
		this.ActiveProfileButton.DropDownControl = this.ProfileMenu;
		this.ActiveProfileButton.Glyph = LocalizedResources.LoadImage112();
		this.ActiveProfileButton.Id = 151;
		this.ActiveProfileButton.LargeGlyph = LocalizedResources.LoadImage111();
		this.ActiveProfileButton.Name = "jtk";
		this.ProfileMenu.ItemLinks.Add(this.barButton99);
		this.ProfileMenu.Name = "jtl";
		this.ProfileMenu.Ribbon = this.mainRibbon;
		resources.ApplyResources(this.barButton99, "jtm");
		this.barButton99.Glyph = LocalizedResources.BitmapResource015();
		this.barButton99.Id = 155;
		this.barButton99.Name = "jtm";
		this.barButton99.ItemClick += new ItemClickEventHandler(this.OpenNoteForm);
		resources.ApplyResources(this.barButton100, "jtn");
		this.barButton100.Id = 158;
		this.barButton100.LargeGlyph = LocalizedResources.GetDocumentsLargeGlyph();
		this.barButton100.Name = "jtn";
		this.barButton100.ItemClick += new ItemClickEventHandler(this.OpenDocumentsForm);
		resources.ApplyResources(this.barButton101, "jtr");
		this.barButton101.Glyph = LocalizedResources.LoadImage190();
		this.barButton101.Id = 159;
		this.barButton101.Name = "jtr";
		this.barButton101.ItemClick += new ItemClickEventHandler(this.RefreshToolbar);
		resources.ApplyResources(this.barButton102, "jts");
		this.barButton102.Glyph = LocalizedResources.BitmapResource090();
		this.barButton102.Id = 160;
		this.barButton102.Name = "jts";
		this.barButton102.ItemClick += new ItemClickEventHandler(this.OpenSearchTwo);
		resources.ApplyResources(this.barButton103, "jtt");
		this.barButton103.Glyph = LocalizedResources.BitmapResource090();
		this.barButton103.Id = 161;
		this.barButton103.Name = "jtt";
		this.barButton103.ItemClick += new ItemClickEventHandler(this.OpenSearchOne);
		resources.ApplyResources(this.barButton104, "jtu");
		this.barButton104.Glyph = LocalizedResources.GetBitmap102();
		this.barButton104.Id = 162;
		this.barButton104.Name = "jtu";
		this.barButton104.ItemClick += new ItemClickEventHandler(this.OpenSearchThree);
		resources.ApplyResources(this.barButton105, "jtw");
		this.barButton105.Glyph = LocalizedResources.GetImage48();
		this.barButton105.Id = 163;
		this.barButton105.Name = "jtw";
		this.barButton105.ItemClick += new ItemClickEventHandler(this.OpenHelpWindow);
		resources.ApplyResources(this.barStatic11, "jua");
		this.barStatic11.Glyph = LocalizedResources.GetBitmap08();
		this.barStatic11.Id = 164;
		this.barStatic11.LeftIndent = 20;
		this.barStatic11.Name = "jua";
		this.barStatic11.TextAlignment = StringAlignment.Near;
		resources.ApplyResources(this.barButton106, "jub");
		this.barButton106.Glyph = LocalizedResources.GetImage69();
		this.barButton106.Id = 165;
		this.barButton106.Name = "jub";
		this.barButton106.ItemClick += new ItemClickEventHandler(this.RunSecondaryAction);
		resources.ApplyResources(this.barButton107, "juc");
		this.barButton107.Glyph = LocalizedResources.BitmapResource080();
		this.barButton107.Id = 166;
		this.barButton107.Name = "juc";
		this.barButton107.ItemClick += new ItemClickEventHandler(this.RunTertiaryAction);
		resources.ApplyResources(this.barButton108, "jud");
		this.barButton108.Glyph = LocalizedResources.GetImage19();
		this.barButton108.Id = 167;
		this.barButton108.Name = "jud";
		this.barButton108.ItemClick += new ItemClickEventHandler(this.RunQuaternaryAction);
		resources.ApplyResources(this.barButton109, "jue");
		this.barButton109.Glyph = LocalizedResources.BitmapResource091();
		this.barButton109.Id = 168;
		this.barButton109.Name = "jue";
		this.barButton109.ItemClick += new ItemClickEventHandler(this.OpenMatchReview);
		resources.ApplyResources(this.ToolbarLocationCheck, "juf");
		this.ToolbarLocationCheck.Checked = true;
		this.ToolbarLocationCheck.Glyph = LocalizedResources.GetBitmap092();
		this.ToolbarLocationCheck.Id = 169;
		this.ToolbarLocationCheck.Name = "juf";
		this.ToolbarLocationCheck.CheckedChanged += new ItemClickEventHandler(this.ToggleToolbarLocation);
		resources.ApplyResources(this.barButton110, "jug");
		this.barButton110.Glyph = LocalizedResources.GetBitmap362();
		this.barButton110.Id = 170;
		this.barButton110.Name = "jug";
		this.barButton110.ItemClick += new ItemClickEventHandler(this.CheckImportAvailability);
		resources.ApplyResources(this.barButton111, "juh");
		this.barButton111.Glyph = LocalizedResources.LoadImage119();
		this.barButton111.Id = 171;
		this.barButton111.Name = "juh";
		this.barButton111.ItemClick += new ItemClickEventHandler(this.OnInstallClick);
		this.ModeButtonFour.AllowAllUp = true;
		this.ModeButtonFour.ButtonStyle = BarButtonStyle.Check;
		resources.ApplyResources(this.ModeButtonFour, "jui");
		this.ModeButtonFour.Glyph = LocalizedResources.BitmapResource072();
		this.ModeButtonFour.Id = 173;
		this.ModeButtonFour.Name = "jui";
		this.ModeButtonFour.ItemClick += new ItemClickEventHandler(this.SwitchToModeFour);
		resources.ApplyResources(this.barStatic12, "juj");
		this.barStatic12.Glyph = LocalizedResources.LoadImage097();
		this.barStatic12.Id = 174;
		this.barStatic12.LeftIndent = 20;
		this.barStatic12.Name = "juj";
		this.barStatic12.TextAlignment = StringAlignment.Near;
		resources.ApplyResources(this.barButton113, "juk");
		this.barButton113.Glyph = LocalizedResources.LoadImage153();
		this.barButton113.Id = 175;
		this.barButton113.Name = "juk";
		this.barButton113.ItemClick += new ItemClickEventHandler(this.OpenOptionsForm);
		resources.ApplyResources(this.barButton114, "jum");
		this.barButton114.Glyph = LocalizedResources.LoadImage153();
		this.barButton114.Id = 176;
		this.barButton114.Name = "jum";
		this.barButton114.ItemClick += new ItemClickEventHandler(this.OpenViewerForm);
		resources.ApplyResources(this.barButton115, "juo");
		this.barButton115.Glyph = LocalizedResources.LoadImage087();
		this.barButton115.Id = 177;
		this.barButton115.LargeGlyph = LocalizedResources.LoadImage088();
		this.barButton115.Name = "juo";
		this.barButton115.ItemClick += new ItemClickEventHandler(this.OpenReportsForm);
		resources.ApplyResources(this.barButton116, "jup");
		this.barButton116.Glyph = LocalizedResources.LoadImage102();
		this.barButton116.Id = 178;
		this.barButton116.LargeGlyph = LocalizedResources.LoadImage103();
		this.barButton116.Name = "jup";
		this.barButton116.ItemClick += new ItemClickEventHandler(this.OpenSettingsForm);
		resources.ApplyResources(this.barStatic13, "juq");
		this.barStatic13.Glyph = LocalizedResources.GetImage138();
		this.barStatic13.Id = 179;
		this.barStatic13.LeftIndent = 20;
		this.barStatic13.Name = "juq";
		this.barStatic13.TextAlignment = StringAlignment.Near;
		resources.ApplyResources(this.barEdit4, "jus");
		this.barEdit4.Edit = this.radioGroupEditor2;
		this.barEdit4.EditHeight = 50;
		this.barEdit4.EditValue = StringTable.Get(-1733910366);
		this.barEdit4.Id = 180;
		this.barEdit4.Name = "jus";
		this.radioGroupEditor2.Columns = 1;
		this.radioGroupEditor2.EnableFocusRect = true;
		this.radioGroupEditor2.Items.AddRange(new RadioGroupItem[]
		{
			new RadioGroupItem(resources.GetString("jut.Items.Items"), resources.GetString("jut.Items.Items1")),
			new RadioGroupItem(resources.GetString("jut.Items.Items2"), resources.GetString("jut.Items.Items3"))
		});
		this.radioGroupEditor2.Name = "jut";
		this.radioGroupEditor2.UseParentBackground = true;
		this.radioGroupEditor2.SelectedIndexChanged += new System.EventHandler(this.ApplyTabbedModeChoice);
		resources.ApplyResources(this.barButton117, "juw");
		this.barButton117.Glyph = LocalizedResources.LocalizedBitmap3();
		this.barButton117.Id = 182;
		this.barButton117.LargeGlyph = LocalizedResources.LocalizedBitmap4();
		this.barButton117.Name = "juw";
		this.barButton117.ItemClick += new ItemClickEventHandler(this.RunCommandOne);
		resources.ApplyResources(this.barButton118, "jux");
		this.barButton118.Glyph = (Image)resources.GetObject("jux.Glyph");
		this.barButton118.Id = 183;
		this.barButton118.LargeGlyph = LocalizedResources.LocalizedBitmap6();
		this.barButton118.Name = "jux";
		this.barButton118.ItemClick += new ItemClickEventHandler(this.RunCommandTwo);
		resources.ApplyResources(this.barButton119, "juy");
		this.barButton119.Glyph = (Image)resources.GetObject("juy.Glyph");
		this.barButton119.Id = 184;
		this.barButton119.LargeGlyph = LocalizedResources.LocalizedBitmap7();
		this.barButton119.Name = "juy";
		this.barButton119.ItemClick += new ItemClickEventHandler(this.RunCommandThree);
		resources.ApplyResources(this.barButton120, "juz");
		this.barButton120.Glyph = (Image)resources.GetObject("juz.Glyph");
		this.barButton120.Id = 185;
		this.barButton120.LargeGlyph = LocalizedResources.LocalizedBitmap5();
		this.barButton120.Name = "juz";
		this.barButton120.ItemClick += new ItemClickEventHandler(this.RunCommandFour);
		resources.ApplyResources(this.barButton121, "jva");
		this.barButton121.Glyph = (Image)resources.GetObject("jva.Glyph");
		this.barButton121.Id = 186;
		this.barButton121.LargeGlyph = (Image)resources.GetObject("jva.LargeGlyph");
		this.barButton121.Name = "jva";
		this.barButton121.ItemClick += new ItemClickEventHandler(this.RunCommandFive);
		this.ribbonPage13.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup35
		});
		this.ribbonPage13.Image = LocalizedResources.LocalizedBitmap3();
		this.ribbonPage13.Name = "juu";
		resources.ApplyResources(this.ribbonPage13, "juu");
		this.ribbonPageGroup35.ItemLinks.Add(this.barButton117);
		this.ribbonPageGroup35.ItemLinks.Add(this.barButton121);
		this.ribbonPageGroup35.ItemLinks.Add(this.barButton118);
		this.ribbonPageGroup35.ItemLinks.Add(this.barButton119);
		this.ribbonPageGroup35.ItemLinks.Add(this.barButton120);
		this.ribbonPageGroup35.Name = "juv";
		this.ribbonPageGroup35.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup35, "juv");
		this.ribbonPage2.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup4,
			this.ribbonPageGroup17,
			this.ribbonPageGroup20
		});
		this.ribbonPage2.Image = (Image)resources.GetObject("jnm.Image");
		this.ribbonPage2.Name = "jnm";
		resources.ApplyResources(this.ribbonPage2, "jnm");
		this.ribbonPageGroup4.AllowTextClipping = false;
		this.ribbonPageGroup4.ItemLinks.Add(this.barButton7);
		this.ribbonPageGroup4.ItemLinks.Add(this.barButton12);
		this.ribbonPageGroup4.ItemLinks.Add(this.barButton48);
		this.ribbonPageGroup4.ItemLinks.Add(this.barButton31);
		this.ribbonPageGroup4.Name = "job";
		this.ribbonPageGroup4.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup4, "job");
		this.ribbonPageGroup17.AllowTextClipping = false;
		this.ribbonPageGroup17.ItemLinks.Add(this.barButton52);
		this.ribbonPageGroup17.Name = "jqw";
		this.ribbonPageGroup17.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup17, "jqw");
		this.ribbonPageGroup20.AllowTextClipping = false;
		this.ribbonPageGroup20.ItemLinks.Add(this.barButton56);
		this.ribbonPageGroup20.Name = "jrf";
		this.ribbonPageGroup20.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup20, "jrf");
		this.ribbonPage12.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup23,
			this.ribbonPageGroup3,
			this.ribbonPageGroup18
		});
		this.ribbonPage12.Image = LocalizedResources.BitmapResource102();
		this.ribbonPage12.Name = "jtz";
		resources.ApplyResources(this.ribbonPage12, "jtz");
		this.ribbonPageGroup23.ItemLinks.Add(this.barButton10);
		this.ribbonPageGroup23.ItemLinks.Add(this.barButton111);
		this.ribbonPageGroup23.ItemLinks.Add(this.barButton25);
		this.ribbonPageGroup23.Name = "jrw";
		this.ribbonPageGroup23.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup23, "jrw");
		this.ribbonPageGroup3.AllowTextClipping = false;
		this.ribbonPageGroup3.ItemLinks.Add(this.barButton37);
		this.ribbonPageGroup3.ItemLinks.Add(this.barButton40);
		this.ribbonPageGroup3.ItemLinks.Add(this.barButton109);
		this.ribbonPageGroup3.ItemLinks.Add(this.barButton5);
		this.ribbonPageGroup3.Name = "jnw";
		this.ribbonPageGroup3.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup3, "jnw");
		this.ribbonPageGroup18.AllowTextClipping = false;
		this.ribbonPageGroup18.ItemLinks.Add(this.barButton53);
		this.ribbonPageGroup18.Name = "jqy";
		this.ribbonPageGroup18.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup18, "jqy");
		this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup7,
			this.ribbonPageGroup21,
			this.ribbonPageGroup14
		});
		this.ribbonPage1.Image = (Image)resources.GetObject("jnl.Image");
		this.ribbonPage1.Name = "jnl";
		resources.ApplyResources(this.ribbonPage1, "jnl");
		this.ribbonPageGroup7.AllowTextClipping = false;
		this.ribbonPageGroup7.ItemLinks.Add(this.barButton23);
		this.ribbonPageGroup7.Name = "jop";
		this.ribbonPageGroup7.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup7, "jop");
		this.ribbonPageGroup21.ItemLinks.Add(this.barButton57);
		this.ribbonPageGroup21.ItemLinks.Add(this.barButton58);
		this.ribbonPageGroup21.ItemLinks.Add(this.barButton30);
		this.ribbonPageGroup21.ItemLinks.Add(this.barButton59);
		this.ribbonPageGroup21.ItemLinks.Add(this.barButton60);
		this.ribbonPageGroup21.ItemLinks.Add(this.barButton30);
		this.ribbonPageGroup21.Name = "jrh";
		this.ribbonPageGroup21.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup21, "jrh");
		this.ribbonPageGroup14.AllowTextClipping = false;
		this.ribbonPageGroup14.ItemLinks.Add(this.barButton38);
		this.ribbonPageGroup14.ItemLinks.Add(this.barButton39);
		this.ribbonPageGroup14.ItemLinks.Add(this.barButton30);
		this.ribbonPageGroup14.Name = "jqc";
		this.ribbonPageGroup14.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup14, "jqc");
		this.ribbonPage4.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup2,
			this.ribbonPageGroup8,
			this.ribbonPageGroup27,
			this.ribbonPageGroup9,
			this.ribbonPageGroup15
		});
		this.ribbonPage4.Image = LocalizedResources.BitmapResource091();
		this.ribbonPage4.Name = "jow";
		resources.ApplyResources(this.ribbonPage4, "jow");
		this.ribbonPageGroup2.AllowTextClipping = false;
		this.ribbonPageGroup2.ItemLinks.Add(this.barButton13);
		this.ribbonPageGroup2.ItemLinks.Add(this.barButton14);
		this.ribbonPageGroup2.ItemLinks.Add(this.barButton16);
		this.ribbonPageGroup2.ItemLinks.Add(this.barButton21);
		this.ribbonPageGroup2.ItemLinks.Add(this.barButton20);
		this.ribbonPageGroup2.ItemLinks.Add(this.barButton30);
		this.ribbonPageGroup2.ItemLinks.Add(this.barButton19);
		this.ribbonPageGroup2.ItemLinks.Add(this.barButton18);
		this.ribbonPageGroup2.ItemLinks.Add(this.barButton30);
		this.ribbonPageGroup2.ItemLinks.Add(this.barButton24);
		this.ribbonPageGroup2.ItemLinks.Add(this.barButton30);
		this.ribbonPageGroup2.ItemLinks.Add(this.barButton30);
		this.ribbonPageGroup2.Name = "jnt";
		this.ribbonPageGroup2.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup2, "jnt");
		this.ribbonPageGroup8.AllowTextClipping = false;
		this.ribbonPageGroup8.ItemLinks.Add(this.barButton1);
		this.ribbonPageGroup8.ItemLinks.Add(this.barButton95);
		this.ribbonPageGroup8.ItemLinks.Add(this.barButton96);
		this.ribbonPageGroup8.ItemLinks.Add(this.barButton97);
		this.ribbonPageGroup8.Name = "jpa";
		this.ribbonPageGroup8.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup8, "jpa");
		this.ribbonPageGroup27.AllowTextClipping = false;
		this.ribbonPageGroup27.ItemLinks.Add(this.barButton72);
		this.ribbonPageGroup27.ItemLinks.Add(this.barButton102);
		this.ribbonPageGroup27.ItemLinks.Add(this.barButton103);
		this.ribbonPageGroup27.ItemLinks.Add(this.barButton104);
		this.ribbonPageGroup27.Name = "jtg";
		this.ribbonPageGroup27.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup27, "jtg");
		this.ribbonPageGroup9.AllowTextClipping = false;
		this.ribbonPageGroup9.ItemLinks.Add(this.barButton17);
		this.ribbonPageGroup9.ItemLinks.Add(this.barButton41);
		this.ribbonPageGroup9.ItemLinks.Add(this.barButton42);
		this.ribbonPageGroup9.ItemLinks.Add(this.barButton43);
		this.ribbonPageGroup9.Name = "jpb";
		this.ribbonPageGroup9.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup9, "jpb");
		this.ribbonPageGroup15.AllowTextClipping = false;
		this.ribbonPageGroup15.ItemLinks.Add(this.barButton49);
		this.ribbonPageGroup15.ItemLinks.Add(this.barButton47);
		this.ribbonPageGroup15.Name = "jqq";
		this.ribbonPageGroup15.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup15, "jqq");
		this.ribbonPage3.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup13
		});
		this.ribbonPage3.Image = LocalizedResources.LoadImage013();
		this.ribbonPage3.Name = "jnn";
		resources.ApplyResources(this.ribbonPage3, "jnn");
		this.ribbonPageGroup13.AllowTextClipping = false;
		this.ribbonPageGroup13.ItemLinks.Add(this.barButton32);
		this.ribbonPageGroup13.ItemLinks.Add(this.barButton68);
		this.ribbonPageGroup13.ItemLinks.Add(this.barButton33);
		this.ribbonPageGroup13.ItemLinks.Add(this.barButton34);
		this.ribbonPageGroup13.ItemLinks.Add(this.barButton35);
		this.ribbonPageGroup13.ItemLinks.Add(this.barButton69);
		this.ribbonPageGroup13.ItemLinks.Add(this.barButton44);
		this.ribbonPageGroup13.ItemLinks.Add(this.barButton36);
		this.ribbonPageGroup13.ItemLinks.Add(this.barButton46);
		this.ribbonPageGroup13.Name = "jpu";
		this.ribbonPageGroup13.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup13, "jpu");
		this.MainPage.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup10,
			this.ListOneGroup,
			this.ListTwoGroup,
			this.ListThreeGroup
		});
		this.MainPage.Image = LocalizedResources.GetBitmap382();
		this.MainPage.Name = "jpi";
		resources.ApplyResources(this.MainPage, "jpi");
		this.ribbonPageGroup10.AllowTextClipping = false;
		this.ribbonPageGroup10.ItemLinks.Add(this.barButton26);
		this.ribbonPageGroup10.ItemLinks.Add(this.barButton74);
		this.ribbonPageGroup10.Name = "jpj";
		this.ribbonPageGroup10.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup10, "jpj");
		this.ListOneGroup.AllowTextClipping = false;
		this.ListOneGroup.ItemLinks.Add(this.FirstListEdit);
		this.ListOneGroup.ItemLinks.Add(this.barButton27);
		this.ListOneGroup.ItemLinks.Add(this.barButton28);
		this.ListOneGroup.Name = "jpk";
		this.ListOneGroup.ShowCaptionButton = false;
		resources.ApplyResources(this.ListOneGroup, "jpk");
		this.ListTwoGroup.AllowTextClipping = false;
		this.ListTwoGroup.ItemLinks.Add(this.SecondListEdit);
		this.ListTwoGroup.ItemLinks.Add(this.barButton29);
		this.ListTwoGroup.ItemLinks.Add(this.barButton45);
		this.ListTwoGroup.Name = "jpo";
		this.ListTwoGroup.ShowCaptionButton = false;
		resources.ApplyResources(this.ListTwoGroup, "jpo");
		this.ListThreeGroup.AllowTextClipping = false;
		this.ListThreeGroup.ItemLinks.Add(this.ThirdListEdit);
		this.ListThreeGroup.ItemLinks.Add(this.barButton55);
		this.ListThreeGroup.ItemLinks.Add(this.barButton54);
		this.ListThreeGroup.Name = "jra";
		this.ListThreeGroup.ShowCaptionButton = false;
		resources.ApplyResources(this.ListThreeGroup, "jra");
		this.ribbonPage6.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup25,
			this.ribbonPageGroup28,
			this.ribbonPageGroup22,
			this.ribbonPageGroup1,
			this.ribbonPageGroup5,
			this.ribbonPageGroup32
		});
		this.ribbonPage6.Image = (Image)resources.GetObject("jqa.Image");
		this.ribbonPage6.Name = "jqa";
		resources.ApplyResources(this.ribbonPage6, "jqa");
		this.ribbonPageGroup25.AllowTextClipping = false;
		this.ribbonPageGroup25.ItemLinks.Add(this.barButton82);
		this.ribbonPageGroup25.ItemLinks.Add(this.barButton83);
		this.ribbonPageGroup25.ItemLinks.Add(this.barButton84);
		this.ribbonPageGroup25.ItemLinks.Add(this.barButton86);
		this.ribbonPageGroup25.ItemLinks.Add(this.barButton87);
		this.ribbonPageGroup25.ItemLinks.Add(this.barButton88);
		this.ribbonPageGroup25.ItemLinks.Add(this.barButton89);
		this.ribbonPageGroup25.ItemLinks.Add(this.barButton85);
		this.ribbonPageGroup25.Name = "jsr";
		this.ribbonPageGroup25.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup25, "jsr");
		this.ribbonPageGroup28.AllowTextClipping = false;
		this.ribbonPageGroup28.ItemLinks.Add(this.ActiveProfileButton);
		this.ribbonPageGroup28.ItemLinks.Add(this.ToolbarLocationCheck);
		this.ribbonPageGroup28.Name = "jti";
		this.ribbonPageGroup28.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup28, "jti");
		this.ribbonPageGroup22.AllowTextClipping = false;
		this.ribbonPageGroup22.ItemLinks.Add(this.barEdit4);
		this.ribbonPageGroup22.ItemLinks.Add(this.TabButtonOne);
		this.ribbonPageGroup22.ItemLinks.Add(this.TabButtonTwo);
		this.ribbonPageGroup22.ItemLinks.Add(this.TabButtonThree);
		this.ribbonPageGroup22.ItemLinks.Add(this.TabButtonFour);
		this.ribbonPageGroup22.ItemLinks.Add(this.TabButtonFive);
		this.ribbonPageGroup22.ItemLinks.Add(this.barButton66);
		this.ribbonPageGroup22.ItemLinks.Add(this.mdiChildrenList);
		this.ribbonPageGroup22.Name = "jrn";
		this.ribbonPageGroup22.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup22, "jrn");
		this.ribbonPageGroup1.AllowTextClipping = false;
		this.ribbonPageGroup1.ItemLinks.Add(this.ModeButtonOne);
		this.ribbonPageGroup1.ItemLinks.Add(this.ModeButtonFour);
		this.ribbonPageGroup1.ItemLinks.Add(this.ModeButtonTwo);
		this.ribbonPageGroup1.ItemLinks.Add(this.ModeButtonThree);
		this.ribbonPageGroup1.Name = "jns";
		this.ribbonPageGroup1.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup1, "jns");
		this.ribbonPageGroup5.AllowTextClipping = false;
		this.ribbonPageGroup5.ItemLinks.Add(this.barButton8);
		this.ribbonPageGroup5.ItemLinks.Add(this.barButton70);
		this.ribbonPageGroup5.ItemLinks.Add(this.barButton106);
		this.ribbonPageGroup5.ItemLinks.Add(this.barButton107);
		this.ribbonPageGroup5.ItemLinks.Add(this.barButton108);
		this.ribbonPageGroup5.Name = "jod";
		this.ribbonPageGroup5.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup5, "jod");
		this.ribbonPageGroup32.AllowTextClipping = false;
		this.ribbonPageGroup32.ItemLinks.Add(this.barButton6);
		this.ribbonPageGroup32.Name = "jty";
		this.ribbonPageGroup32.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup32, "jty");
		this.ribbonPage11.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup31,
			this.ribbonPageGroup6
		});
		this.ribbonPage11.Image = (Image)resources.GetObject("jtv.Image");
		this.ribbonPage11.Name = "jtv";
		resources.ApplyResources(this.ribbonPage11, "jtv");
		this.ribbonPageGroup31.ItemLinks.Add(this.barButton11);
		this.ribbonPageGroup31.ItemLinks.Add(this.barButton67);
		this.ribbonPageGroup31.ItemLinks.Add(this.barButton110);
		this.ribbonPageGroup31.ItemLinks.Add(this.barButton22);
		this.ribbonPageGroup31.ItemLinks.Add(this.barButton105);
		this.ribbonPageGroup31.ItemLinks.Add(this.barButton15);
		this.ribbonPageGroup31.Name = "jtx";
		this.ribbonPageGroup31.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup31, "jtx");
		this.ribbonPageGroup6.AllowTextClipping = false;
		this.ribbonPageGroup6.ItemLinks.Add(this.barButton9);
		this.ribbonPageGroup6.ItemLinks.Add(this.barButton50);
		this.ribbonPageGroup6.ItemLinks.Add(this.barButton71);
		this.ribbonPageGroup6.Name = "joe";
		this.ribbonPageGroup6.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup6, "joe");
		this.ribbonPage7.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup16
		});
		this.ribbonPage7.Image = LocalizedResources.GetImage11();
		this.ribbonPage7.Name = "jqt";
		resources.ApplyResources(this.ribbonPage7, "jqt");
		this.ribbonPageGroup16.AllowTextClipping = false;
		this.ribbonPageGroup16.ItemLinks.Add(this.barButton51);
		this.ribbonPageGroup16.Name = "jqu";
		this.ribbonPageGroup16.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup16, "jqu");
		this.ribbonPage8.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup34,
			this.ribbonPageGroup26,
			this.ribbonPageGroup33
		});
		this.ribbonPage8.Image = LocalizedResources.GetBitmap08();
		this.ribbonPage8.Name = "jrv";
		resources.ApplyResources(this.ribbonPage8, "jrv");
		this.ribbonPageGroup34.ItemLinks.Add(this.barButton93);
		this.ribbonPageGroup34.ItemLinks.Add(this.barButton115);
		this.ribbonPageGroup34.ItemLinks.Add(this.barButton116);
		this.ribbonPageGroup34.Name = "jun";
		this.ribbonPageGroup34.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup34, "jun");
		this.ribbonPageGroup26.AllowTextClipping = false;
		this.ribbonPageGroup26.ItemLinks.Add(this.barButton94);
		this.ribbonPageGroup26.ItemLinks.Add(this.barButton91);
		this.ribbonPageGroup26.ItemLinks.Add(this.barButton92);
		this.ribbonPageGroup26.Name = "jta";
		this.ribbonPageGroup26.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup26, "jta");
		this.ribbonPageGroup33.AllowTextClipping = false;
		this.ribbonPageGroup33.ItemLinks.Add(this.barButton90);
		this.ribbonPageGroup33.ItemLinks.Add(this.barButton114);
		this.ribbonPageGroup33.ItemLinks.Add(this.barStatic9);
		this.ribbonPageGroup33.ItemLinks.Add(this.barButton99);
		this.ribbonPageGroup33.ItemLinks.Add(this.barButton113);
		this.ribbonPageGroup33.ItemLinks.Add(this.barStatic9);
		this.ribbonPageGroup33.Name = "jul";
		this.ribbonPageGroup33.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup33, "jul");
		this.ribbonPage10.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup29,
			this.ribbonPageGroup30
		});
		this.ribbonPage10.Image = LocalizedResources.LoadImage158();
		this.ribbonPage10.Name = "jto";
		resources.ApplyResources(this.ribbonPage10, "jto");
		this.ribbonPageGroup29.ItemLinks.Add(this.barButton100);
		this.ribbonPageGroup29.ItemLinks.Add(this.barButton101);
		this.ribbonPageGroup29.Name = "jtp";
		this.ribbonPageGroup29.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup29, "jtp");
		this.ribbonPageGroup30.Name = "jtq";
		this.ribbonPageGroup30.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup30, "jtq");
		this.ribbonPage9.Groups.AddRange(new RibbonPageGroup[]
		{
			this.ribbonPageGroup24
		});
		this.ribbonPage9.Image = LocalizedResources.GetImage4();
		this.ribbonPage9.Name = "jsf";
		resources.ApplyResources(this.ribbonPage9, "jsf");
		this.ribbonPageGroup24.AllowTextClipping = false;
		this.ribbonPageGroup24.ItemLinks.Add(this.barButton75);
		this.ribbonPageGroup24.ItemLinks.Add(this.barButton77);
		this.ribbonPageGroup24.ItemLinks.Add(this.barButton79);
		this.ribbonPageGroup24.ItemLinks.Add(this.barButton76);
		this.ribbonPageGroup24.ItemLinks.Add(this.barButton80);
		this.ribbonPageGroup24.ItemLinks.Add(this.barButton78);
		this.ribbonPageGroup24.ItemLinks.Add(this.barButton81);
		this.ribbonPageGroup24.Name = "jsh";
		this.ribbonPageGroup24.ShowCaptionButton = false;
		resources.ApplyResources(this.ribbonPageGroup24, "jsh");
		this.ribbonStatusBar.ItemLinks.Add(this.barStatic1);
		this.ribbonStatusBar.ItemLinks.Add(this.barStatic6);
		this.ribbonStatusBar.ItemLinks.Add(this.barStatic13);
		this.ribbonStatusBar.ItemLinks.Add(this.barStatic11);
		this.ribbonStatusBar.ItemLinks.Add(this.barStatic7);
		this.ribbonStatusBar.ItemLinks.Add(this.barStatic12);
		this.ribbonStatusBar.ItemLinks.Add(this.barStatic4);
		this.ribbonStatusBar.ItemLinks.Add(this.barStatic2);
		this.ribbonStatusBar.ItemLinks.Add(this.barStatic5);
		this.ribbonStatusBar.ItemLinks.Add(this.barStatic3);
		this.ribbonStatusBar.ItemLinks.Add(this.barStatic10);
		this.ribbonStatusBar.ItemLinks.Add(this.barStatic8);
		resources.ApplyResources(this.ribbonStatusBar, "jnx");
		this.ribbonStatusBar.Name = "jnx";
		this.ribbonStatusBar.Ribbon = this.mainRibbon;
		this.toolTipController.Rounded = true;
		this.refreshTimer.Interval = 2000;
		this.refreshTimer.Tick += new System.EventHandler(this.OnStatusTimerTick);
		this.TabbedMdiManager.FloatOnDoubleClick = DefaultBoolean.True;
		this.TabbedMdiManager.FloatOnDrag = DefaultBoolean.True;
		this.TabbedMdiManager.FloatPageDragMode = FloatPageDragMode.FullWindow;
		this.TabbedMdiManager.MdiParent = null;
		this.TabbedMdiManager.ShowFloatingDropHint = DefaultBoolean.True;
		this.TabbedMdiManager.ShowHeaderFocus = DefaultBoolean.True;
		this.TabbedMdiManager.UseDocumentSelector = DefaultBoolean.True;
		base.AllowDrop = true;
		resources.ApplyResources(this, "$this");
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(this.mainRibbon);
		base.Controls.Add(this.ribbonStatusBar);
		base.IsMdiContainer = true;
		base.Name = "kj";
		base.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
		base.Load += new System.EventHandler(this.OnFormLoad);
		base.SizeChanged += new System.EventHandler(this.OnFormResize);
		base.DragDrop += new DragEventHandler(this.OnDragDrop);
		base.DragEnter += new DragEventHandler(this.OnDragEnter);
		base.MouseClick += new MouseEventHandler(this.OnFormMouseClick);
		((ISupportInitialize)this.mainRibbon).EndInit();
		((ISupportInitialize)this.barController).EndInit();
		((ISupportInitialize)this.SecondListCombo).EndInit();
		((ISupportInitialize)this.FirstListCombo).EndInit();
		((ISupportInitialize)this.ThirdListCombo).EndInit();
		((ISupportInitialize)this.ProfileMenu).EndInit();
		((ISupportInitialize)this.radioGroupEditor2).EndInit();
		((ISupportInitialize)this.TabbedMdiManager).EndInit();
		base.ResumeLayout(false);
	}
}
