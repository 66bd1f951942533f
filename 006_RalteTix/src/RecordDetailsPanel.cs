/*
 * A read-only WinForms panel shows one product record in five collapsible DevExpress nav-bar
 * groups. LoadRecord takes an id, reads one row from a main query and one from a second query, and
 * copies their columns into text boxes. It keeps the last requested id in sonuu so it can skip a
 * repeat load. The Get… methods read text back out of those boxes, so they return whatever the
 * last load left there. The constructor must run InitializeComponent first, because LoadRecord
 * writes to the controls it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;

public sealed class RecordDetailsPanel : UserControl
{
    IContainer components;
    /// <summary>
    /// Holds the groups in the order Tanimlar, AlisBilgisi, SerbestOlcuBilgileri, DigerOzellikler,
    /// ReceteBilgileri, and each group shows its own container panel.
    /// </summary>
    DevExpress.XtraNavBar.NavBarControl NavBarControl1;
    DevExpress.XtraNavBar.NavBarGroup Tanimlar;
    DevExpress.XtraNavBar.NavBarGroup AlisBilgisi;
    DevExpress.XtraNavBar.NavBarGroup SerbestOlcuBilgileri;
    DevExpress.XtraNavBar.NavBarGroup DigerOzellikler;
    DevExpress.XtraNavBar.NavBarGroup ReceteBilgileri;
    DevExpress.XtraNavBar.NavBarGroupControlContainer Tanimlar_Container;
    FlowLayoutPanel TanimlarPanel;
    Label label1;
    TextBox IlkkayitTB;
    Label label2;
    TextBox SonKayitTB;
    Label label3;
    TextBox UrunKoduTB;
    Label label4;
    TextBox UrunAdiTBC;
    Label label5;
    TextBox Sipiris_TB;
    Label label6;
    TextBox SahaProsesKodu1_TB;
    Label label9;
    TextBox SahaKullaniminaAciklama_TB;
    Label label10;
    TextBox KGPAyarTB;
    Label label11;
    TextBox KalipAgiriligi_TB;
    Label label12;
    TextBox SistemKumApirligi_TB;
    Label label13;
    TextBox KalipIciBoslukNormu_TB;
    Label label7;
    TextBox SahaProsesKodu2_TB;
    Label label14;
    TextBox KalipIciKG_TB;
    Label label8;
    TextBox KalipIciAdet_TB;
    DevExpress.XtraNavBar.NavBarGroupControlContainer AlisBilgisi_Container;
    DevExpress.XtraNavBar.NavBarGroupControlContainer ReceteBilgileri_Container;
    DevExpress.XtraNavBar.NavBarGroupControlContainer DigerOzellikler_Container;
    DevExpress.XtraNavBar.NavBarGroupControlContainer SerbestOlcular_Container;
    FlowLayoutPanel SerbestOlculerPanel;
    Label label15;
    TextBox GenelUzunluk_TB;
    Label label16;
    TextBox GovdeYuksekligi_TB;
    Label label17;
    TextBox KafaCapi_TB;
    Label label18;
    TextBox KafaYuksekligi_TB;
    Label label19;
    TextBox Baslik_TB;
    Label label20;
    TextBox FlansCapi_TB;
    Label label21;
    TextBox Aciklama_TB;
    Label label22;
    TextBox KurusmayaGoreKalinlik_TB;
    FlowLayoutPanel DigerOzelliklerPanel;
    Label label23;
    TextBox KurusmayaGoreKafaCapi_TB;
    Label label24;
    TextBox KurusmayaGoreKafaYuksekligi_TB;
    Label label25;
    TextBox KurusmayaGoreBoyu_TB;
    Label label26;
    TextBox SertlikHRC_TB;
    Label label27;
    TextBox KafaMuhimlikOran_TB;
    Label label56;
    TextBox textBox1;
    FlowLayoutPanel AlisBilgisiPanel;
    Label label28;
    TextBox AgirlikTB;
    Label label50;
    TextBox AlisDovizKuruTB;
    Label label51;
    TextBox AlisKilogramFiyatiDovizTB;
    Label label54;
    TextBox AlisTevkifatTB;
    Label label52;
    TextBox AlisDestekTB;
    Label label53;
    TextBox AlisYurtIciKDVTB;
    Label label55;
    TextBox AlisDovizFarkiTB;
    Label label57;
    TextBox AlisAlan1TB;
    Label label58;
    TextBox AlisAlan2TB;
    Label label59;
    TextBox AlisKalipAgirligiTB;
    Label label60;
    TextBox AlisKalipIciAdetTB;
    Label label61;
    TextBox AlisAlan3TB;
    /// <summary>
    /// Lives inside ReceteBilgileri_Container and holds AlisAdetTB, AlisKilogramTB and the ten
    /// Alis_Label/AlisTxt pairs.
    /// </summary>
    FlowLayoutPanel ToplamAdetPanel;
    Label label29;
    TextBox AlisAdetTB;
    Label label30;
    TextBox AlisKilogramTB;
    /// <summary>
    /// The ten Alis_Label0–9 and AlisTxt0–9 controls are found by their Name strings in
    /// LoadRecord's loop, so renaming any of them stops it being filled.
    /// </summary>
    Label Alis_Label0;
    TextBox AlisTxt0;
    Label Alis_Label1;
    TextBox AlisTxt1;
    Label Alis_Label2;
    TextBox AlisTxt2;
    Label Alis_Label3;
    TextBox AlisTxt3;
    Label Alis_Label4;
    TextBox AlisTxt4;
    Label Alis_Label5;
    TextBox AlisTxt5;
    Label Alis_Label6;
    TextBox AlisTxt6;
    Label Alis_Label7;
    TextBox AlisTxt7;
    Label Alis_Label8;
    TextBox AlisTxt8;
    Label Alis_Label9;
    TextBox AlisTxt9;
    /// <summary>
    /// The id of the last accepted LoadRecord call, starting at -1, and compared against the next
    /// id to skip a reload.
    /// </summary>
    int sonuu = -1;

    public RecordDetailsPanel()
    {
        InitializeComponent();
    }

    public void LoadRecord(int UrunID)
    {
        // Runs before both early returns, so it happens on every call, including a call with -1.
        ControlFactory.UncheckAllCheckBoxes(NavBarControl1);

        // -1 means no record and leaves every box with its current text.
        if (UrunID == -1)
            return;

        // A reload is skipped only when the id repeats and IlkkayitTB already holds text. If the
        // earlier load found no row, the box stays empty and the same id is queried again.
        if (UrunID == sonuu & IlkkayitTB.Text != string.Empty)
            return;

        // Set before the query runs, so it is updated even if the query throws or returns no row.
        sonuu = UrunID;

        DbConnection baglanti = ConnectionPool.BorrowConnection();
        DbDataReader k = null;
        try
        {
            k = DataAccess.ExecuteReader3(PageStore5.BuildSortClause(UrunID, -1, false), baglanti);

            // Only the first row is used. If there is no row, every box keeps its earlier text.
            if (k.Read())
            {

                IlkkayitTB.Text = DataAccess.GetInt(k, "ilk").ToString();
                SonKayitTB.Text = k["son"].ToString();

                UrunKoduTB.Text = k["urun_kodu"].ToString();
                UrunAdiTBC.Text = k["urun_adi"].ToString();
                Sipiris_TB.Text = k["si_pirinc_t"].ToString();
                SahaProsesKodu1_TB.Text = k["sahaproseskodu_1"].ToString();
                SahaKullaniminaAciklama_TB.Text = k["sahakullanimaciklama"].ToString();
                KGPAyarTB.Text = k["kgpayar"].ToString();
                KalipAgiriligi_TB.Text = k["kalip_agirligi"].ToString();
                SistemKumApirligi_TB.Text = k["sistemkumapirligi"].ToString();
                KalipIciBoslukNormu_TB.Text = k["kalipici_bosluk_orani"].ToString();

                SahaProsesKodu2_TB.Text = DataAccess.GetFormattedId(k, "sahaproseskodu_2");
                if (SahaProsesKodu2_TB.Text == string.Empty)
                {
                    SahaProsesKodu2_TB.Text = DataAccess.GetFormattedId(k, "sahaproseskodu_2");
                }

                KalipIciKG_TB.Text = k["kalipici_kg"].ToString();
                KalipIciAdet_TB.Text = k["kalipici_adet"].ToString();
                
                GenelUzunluk_TB.Text = k["genel_uzunluk"].ToString();
                GovdeYuksekligi_TB.Text = k["govde_yuksekligi"].ToString();
                KafaCapi_TB.Text = k["kafa_capi"].ToString();
                KafaYuksekligi_TB.Text = k["kafa_yuksekligi"].ToString();
                Baslik_TB.Text = k["baslik"].ToString();
                FlansCapi_TB.Text = k["flanscapi"].ToString();
                Aciklama_TB.Text = k["aciklama"].ToString();
                KurusmayaGoreKalinlik_TB.Text = k["kurusmaya_gore_kalinlik"].ToString();
                KurusmayaGoreKafaCapi_TB.Text = k["kurusmaya_gore_kafa_capi"].ToString();
                KurusmayaGoreKafaYuksekligi_TB.Text = k["kurusmaya_gore_kafa_yuksekligi"].ToString();
                KurusmayaGoreBoyu_TB.Text = k["kurusmaya_gore_boyu"].ToString();
                SertlikHRC_TB.Text = k["sertlik_hrc"].ToString();
                KafaMuhimlikOran_TB.Text = k["kafa_muhimlik_orani"].ToString();

                // A second connection is borrowed because reader k stays open on the first one and
                // is read again after this block.
                DbConnection baglanti2 = ConnectionPool.BorrowConnection();
                DbDataReader k2 = null;
                try
                {
                    k2 = DataAccess.ExecuteReader3(RecordRepository16.BuildIdFilter(UrunID), baglanti2);
                    // If this query returns no row, the purchase boxes keep the text from the
                    // previous record.
                    if (k2.Read())
                    {
                        AgirlikTB.Text = DataAccess.GetInt(k2, "agirlik").ToString();
                        AlisDovizKuruTB.Text = k2["alis_dovizkuru"].ToString();
                        AlisKilogramFiyatiDovizTB.Text = k2["alis_kg_dovizi"].ToString();
                        AlisDestekTB.Text = k2["alis_destek"].ToString();
                        AlisYurtIciKDVTB.Text = k2["alis_yurticikdv"].ToString();
                        AlisTevkifatTB.Text = k2["alis_tevkifat"].ToString();
                        AlisDovizFarkiTB.Text = k2["alis_dovizfarki"].ToString();
                        AlisAlan1TB.Text = k2["alis_alan1"].ToString();
                        AlisAlan2TB.Text = k2["alis_alan2"].ToString();
                        AlisKalipAgirligiTB.Text = k2["kalip_agirligi"].ToString();
                        AlisKalipIciAdetTB.Text = k2["kalipici_adet"].ToString();
                        AlisAlan3TB.Text = k2["alis_alan3"].ToString();
                    }
                }
                finally
                {
                    // Closes k2 and its connection before control returns to k, even if the read
                    // throws.
                    DataAccess.CloseReader(baglanti2, k2);
                }

                // Reads from the outer reader k, which is still on the same row.
                AlisAdetTB.Text = k["alis_adet"].ToString();
                AlisKilogramTB.Text = k["alis_yarimamul_kg"].ToString();

                // Fills up to ten recipe rows. For x = 3, Alis_Label3 gets column
                // "dozeller_baslik3" and AlisTxt3 gets "doozeller_sut3".
                for (int x = 0; x < 10; x++)
                {
                    // Find with true searches nested children, which it needs because the controls
                    // sit inside ToplamAdetPanel, not directly in the container. A missing control
                    // gives an empty array and is skipped.
                    Control[] b = ReceteBilgileri.ControlContainer.Controls.Find("Alis_Label" + x, true);
                    if (b.Length > 0)
                    {
                        (b[0] as Label).Text = k["dozeller_baslik" + x].ToString();
                    }

                    b = ReceteBilgileri.ControlContainer.Controls.Find("AlisTxt" + x, true);
                    if (b.Length > 0)
                    {
                        (b[0] as TextBox).Text = k["doozeller_sut" + x].ToString();
                    }
                }
            }
        }
        finally
        {
            // In finally, so the first connection goes through CloseReader even when a query or
            // column read throws.
            DataAccess.CloseReader(baglanti, k);
        }
    }

    /// <summary>
    /// Returns the product-code box as last loaded, or an empty string if nothing has been loaded.
    /// </summary>
    public string GetReferenceNumber()
    {
        return UrunKoduTB.Text;
    }

    public string GetPersonName()
    {
        return Sipiris_TB.Text;
    }

    public string GetCategory()
    {
        return SahaProsesKodu1_TB.Text;
    }

    /// <summary>
    /// Joins the kg price and the exchange rate with " (". For "12.5" and "30" it gives "12.5 (30".
    /// The outer Trim only trims the ends, so an empty price gives "(30".
    /// </summary>
    public string GetDisplayName()
    {
        return (AlisKilogramFiyatiDovizTB.Text.Trim() + " (" + AlisDovizKuruTB.Text.Trim()).Trim();
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the component container only on an explicit Dispose, not from the finalizer
        // path.
        if (disposing && (components != null))
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree with layout suspended, then takes text, sizes and positions from the
    /// resource file by each control's key. Tanimlar is the active, expanded group. Each group uses
    /// a 500-pixel client height, and every TextBox is set to ReadOnly. The AlisBilgisi,
    /// SerbestOlcuBilgileri, DigerOzellikler and ReceteBilgileri groups are named and looked up in
    /// resources as navBarGroup1, navBarGroup4, navBarGroup3 and navBarGroup2.
    /// </summary>
    void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordDetailsPanel));
        NavBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
        Tanimlar = new DevExpress.XtraNavBar.NavBarGroup();
        Tanimlar_Container = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
        TanimlarPanel = new System.Windows.Forms.FlowLayoutPanel();
        label1 = new System.Windows.Forms.Label();
        IlkkayitTB = new System.Windows.Forms.TextBox();
        label2 = new System.Windows.Forms.Label();
        SonKayitTB = new System.Windows.Forms.TextBox();
        label3 = new System.Windows.Forms.Label();
        UrunKoduTB = new System.Windows.Forms.TextBox();
        label4 = new System.Windows.Forms.Label();
        UrunAdiTBC = new System.Windows.Forms.TextBox();
        label5 = new System.Windows.Forms.Label();
        Sipiris_TB = new System.Windows.Forms.TextBox();
        label6 = new System.Windows.Forms.Label();
        SahaProsesKodu1_TB = new System.Windows.Forms.TextBox();
        label9 = new System.Windows.Forms.Label();
        SahaKullaniminaAciklama_TB = new System.Windows.Forms.TextBox();
        label10 = new System.Windows.Forms.Label();
        KGPAyarTB = new System.Windows.Forms.TextBox();
        label11 = new System.Windows.Forms.Label();
        KalipAgiriligi_TB = new System.Windows.Forms.TextBox();
        label12 = new System.Windows.Forms.Label();
        SistemKumApirligi_TB = new System.Windows.Forms.TextBox();
        label13 = new System.Windows.Forms.Label();
        KalipIciBoslukNormu_TB = new System.Windows.Forms.TextBox();
        label7 = new System.Windows.Forms.Label();
        SahaProsesKodu2_TB = new System.Windows.Forms.TextBox();
        label14 = new System.Windows.Forms.Label();
        KalipIciKG_TB = new System.Windows.Forms.TextBox();
        label8 = new System.Windows.Forms.Label();
        KalipIciAdet_TB = new System.Windows.Forms.TextBox();
        label56 = new System.Windows.Forms.Label();
        textBox1 = new System.Windows.Forms.TextBox();
        ReceteBilgileri_Container = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
        ToplamAdetPanel = new System.Windows.Forms.FlowLayoutPanel();
        label29 = new System.Windows.Forms.Label();
        AlisAdetTB = new System.Windows.Forms.TextBox();
        label30 = new System.Windows.Forms.Label();
        AlisKilogramTB = new System.Windows.Forms.TextBox();
        Alis_Label0 = new System.Windows.Forms.Label();
        AlisTxt0 = new System.Windows.Forms.TextBox();
        Alis_Label1 = new System.Windows.Forms.Label();
        AlisTxt1 = new System.Windows.Forms.TextBox();
        Alis_Label2 = new System.Windows.Forms.Label();
        AlisTxt2 = new System.Windows.Forms.TextBox();
        Alis_Label3 = new System.Windows.Forms.Label();
        AlisTxt3 = new System.Windows.Forms.TextBox();
        Alis_Label4 = new System.Windows.Forms.Label();
        AlisTxt4 = new System.Windows.Forms.TextBox();
        Alis_Label5 = new System.Windows.Forms.Label();
        AlisTxt5 = new System.Windows.Forms.TextBox();
        Alis_Label6 = new System.Windows.Forms.Label();
        AlisTxt6 = new System.Windows.Forms.TextBox();
        Alis_Label7 = new System.Windows.Forms.Label();
        AlisTxt7 = new System.Windows.Forms.TextBox();
        Alis_Label8 = new System.Windows.Forms.Label();
        AlisTxt8 = new System.Windows.Forms.TextBox();
        Alis_Label9 = new System.Windows.Forms.Label();
        AlisTxt9 = new System.Windows.Forms.TextBox();
        DigerOzellikler_Container = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
        DigerOzelliklerPanel = new System.Windows.Forms.FlowLayoutPanel();
        label23 = new System.Windows.Forms.Label();
        KurusmayaGoreKafaCapi_TB = new System.Windows.Forms.TextBox();
        label24 = new System.Windows.Forms.Label();
        KurusmayaGoreKafaYuksekligi_TB = new System.Windows.Forms.TextBox();
        label25 = new System.Windows.Forms.Label();
        KurusmayaGoreBoyu_TB = new System.Windows.Forms.TextBox();
        label26 = new System.Windows.Forms.Label();
        SertlikHRC_TB = new System.Windows.Forms.TextBox();
        label27 = new System.Windows.Forms.Label();
        KafaMuhimlikOran_TB = new System.Windows.Forms.TextBox();
        SerbestOlcular_Container = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
        SerbestOlculerPanel = new System.Windows.Forms.FlowLayoutPanel();
        label15 = new System.Windows.Forms.Label();
        GenelUzunluk_TB = new System.Windows.Forms.TextBox();
        label16 = new System.Windows.Forms.Label();
        GovdeYuksekligi_TB = new System.Windows.Forms.TextBox();
        label17 = new System.Windows.Forms.Label();
        KafaCapi_TB = new System.Windows.Forms.TextBox();
        label18 = new System.Windows.Forms.Label();
        KafaYuksekligi_TB = new System.Windows.Forms.TextBox();
        label19 = new System.Windows.Forms.Label();
        Baslik_TB = new System.Windows.Forms.TextBox();
        label20 = new System.Windows.Forms.Label();
        FlansCapi_TB = new System.Windows.Forms.TextBox();
        label21 = new System.Windows.Forms.Label();
        Aciklama_TB = new System.Windows.Forms.TextBox();
        label22 = new System.Windows.Forms.Label();
        KurusmayaGoreKalinlik_TB = new System.Windows.Forms.TextBox();
        AlisBilgisi_Container = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
        AlisBilgisiPanel = new System.Windows.Forms.FlowLayoutPanel();
        label28 = new System.Windows.Forms.Label();
        AgirlikTB = new System.Windows.Forms.TextBox();
        label50 = new System.Windows.Forms.Label();
        AlisDovizKuruTB = new System.Windows.Forms.TextBox();
        label51 = new System.Windows.Forms.Label();
        AlisKilogramFiyatiDovizTB = new System.Windows.Forms.TextBox();
        label54 = new System.Windows.Forms.Label();
        AlisTevkifatTB = new System.Windows.Forms.TextBox();
        label52 = new System.Windows.Forms.Label();
        AlisDestekTB = new System.Windows.Forms.TextBox();
        label53 = new System.Windows.Forms.Label();
        AlisYurtIciKDVTB = new System.Windows.Forms.TextBox();
        label55 = new System.Windows.Forms.Label();
        AlisDovizFarkiTB = new System.Windows.Forms.TextBox();
        label57 = new System.Windows.Forms.Label();
        AlisAlan1TB = new System.Windows.Forms.TextBox();
        label58 = new System.Windows.Forms.Label();
        AlisAlan2TB = new System.Windows.Forms.TextBox();
        label59 = new System.Windows.Forms.Label();
        AlisKalipAgirligiTB = new System.Windows.Forms.TextBox();
        label60 = new System.Windows.Forms.Label();
        AlisKalipIciAdetTB = new System.Windows.Forms.TextBox();
        label61 = new System.Windows.Forms.Label();
        AlisAlan3TB = new System.Windows.Forms.TextBox();
        AlisBilgisi = new DevExpress.XtraNavBar.NavBarGroup();
        SerbestOlcuBilgileri = new DevExpress.XtraNavBar.NavBarGroup();
        DigerOzellikler = new DevExpress.XtraNavBar.NavBarGroup();
        ReceteBilgileri = new DevExpress.XtraNavBar.NavBarGroup();
        ((System.ComponentModel.ISupportInitialize)NavBarControl1).BeginInit();
        NavBarControl1.SuspendLayout();
        Tanimlar_Container.SuspendLayout();
        TanimlarPanel.SuspendLayout();
        ReceteBilgileri_Container.SuspendLayout();
        ToplamAdetPanel.SuspendLayout();
        DigerOzellikler_Container.SuspendLayout();
        DigerOzelliklerPanel.SuspendLayout();
        SerbestOlcular_Container.SuspendLayout();
        SerbestOlculerPanel.SuspendLayout();
        AlisBilgisi_Container.SuspendLayout();
        AlisBilgisiPanel.SuspendLayout();
        SuspendLayout();
        // 
        // NavBarControl1
        // 
        NavBarControl1.ActiveGroup = Tanimlar;
        NavBarControl1.Appearance.NavigationPaneHeader.Font = ((System.Drawing.Font)(resources.GetObject("NavBarControl1.Appearance.NavigationPaneHeader.Font")));
        NavBarControl1.Appearance.NavigationPaneHeader.Options.UseFont = true;
        NavBarControl1.ContentButtonHint = null;
        NavBarControl1.Controls.Add(Tanimlar_Container);
        NavBarControl1.Controls.Add(ReceteBilgileri_Container);
        NavBarControl1.Controls.Add(DigerOzellikler_Container);
        NavBarControl1.Controls.Add(SerbestOlcular_Container);
        NavBarControl1.Controls.Add(AlisBilgisi_Container);
        resources.ApplyResources(NavBarControl1, "NavBarControl1");
        NavBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
        Tanimlar,AlisBilgisi,SerbestOlcuBilgileri,DigerOzellikler,ReceteBilgileri});
        NavBarControl1.Name = "NavBarControl1";
        NavBarControl1.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("NavBarControl1.OptionsNavPane.ExpandedWidth")));
        NavBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
        // 
        // Tanimlar
        // 
        resources.ApplyResources(Tanimlar, "Tanimlar");
        Tanimlar.ControlContainer = Tanimlar_Container;
        Tanimlar.Expanded = true;
        Tanimlar.GroupClientHeight = 500;
        Tanimlar.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
        Tanimlar.Name = "Tanimlar";
        Tanimlar.SmallImage = LocalizedResources.GetBitmap362();
        // 
        // Tanimlar_Container
        // 
        Tanimlar_Container.Controls.Add(TanimlarPanel);
        Tanimlar_Container.Name = "Tanimlar_Container";
        resources.ApplyResources(Tanimlar_Container, "Tanimlar_Container");
        // 
        // TanimlarPanel
        // 
        resources.ApplyResources(TanimlarPanel, "TanimlarPanel");
        TanimlarPanel.BackColor = System.Drawing.Color.Transparent;
        TanimlarPanel.Controls.Add(label1);
        TanimlarPanel.Controls.Add(IlkkayitTB);
        TanimlarPanel.Controls.Add(label2);
        TanimlarPanel.Controls.Add(SonKayitTB);
        TanimlarPanel.Controls.Add(label3);
        TanimlarPanel.Controls.Add(UrunKoduTB);
        TanimlarPanel.Controls.Add(label4);
        TanimlarPanel.Controls.Add(UrunAdiTBC);
        TanimlarPanel.Controls.Add(label5);
        TanimlarPanel.Controls.Add(Sipiris_TB);
        TanimlarPanel.Controls.Add(label6);
        TanimlarPanel.Controls.Add(SahaProsesKodu1_TB);
        TanimlarPanel.Controls.Add(label9);
        TanimlarPanel.Controls.Add(SahaKullaniminaAciklama_TB);
        TanimlarPanel.Controls.Add(label10);
        TanimlarPanel.Controls.Add(KGPAyarTB);
        TanimlarPanel.Controls.Add(label11);
        TanimlarPanel.Controls.Add(KalipAgiriligi_TB);
        TanimlarPanel.Controls.Add(label12);
        TanimlarPanel.Controls.Add(SistemKumApirligi_TB);
        TanimlarPanel.Controls.Add(label13);
        TanimlarPanel.Controls.Add(KalipIciBoslukNormu_TB);
        TanimlarPanel.Controls.Add(label7);
        TanimlarPanel.Controls.Add(SahaProsesKodu2_TB);
        TanimlarPanel.Controls.Add(label14);
        TanimlarPanel.Controls.Add(KalipIciKG_TB);
        TanimlarPanel.Controls.Add(label8);
        TanimlarPanel.Controls.Add(KalipIciAdet_TB);
        TanimlarPanel.Controls.Add(label56);
        TanimlarPanel.Controls.Add(textBox1);
        TanimlarPanel.Name = "TanimlarPanel";
        // 
        // label1
        // 
        resources.ApplyResources(label1, "label1");
        label1.Name = "label1";
        // 
        // IlkkayitTB
        // 
        resources.ApplyResources(IlkkayitTB, "IlkkayitTB");
        IlkkayitTB.Name = "IlkkayitTB";
        IlkkayitTB.ReadOnly = true;
        // 
        // label2
        // 
        resources.ApplyResources(label2, "label2");
        label2.Name = "label2";
        // 
        // SonKayitTB
        // 
        resources.ApplyResources(SonKayitTB, "SonKayitTB");
        SonKayitTB.Name = "SonKayitTB";
        SonKayitTB.ReadOnly = true;
        // 
        // label3
        // 
        resources.ApplyResources(label3, "label3");
        label3.Name = "label3";
        // 
        // UrunKoduTB
        // 
        resources.ApplyResources(UrunKoduTB, "UrunKoduTB");
        UrunKoduTB.Name = "UrunKoduTB";
        UrunKoduTB.ReadOnly = true;
        // 
        // label4
        // 
        resources.ApplyResources(label4, "label4");
        label4.Name = "label4";
        // 
        // UrunAdiTBC
        // 
        resources.ApplyResources(UrunAdiTBC, "UrunAdiTBC");
        UrunAdiTBC.Name = "UrunAdiTBC";
        UrunAdiTBC.ReadOnly = true;
        // 
        // label5
        // 
        resources.ApplyResources(label5, "label5");
        label5.Name = "label5";
        // 
        // Sipiris_TB
        // 
        resources.ApplyResources(Sipiris_TB, "Sipiris_TB");
        Sipiris_TB.Name = "Sipiris_TB";
        Sipiris_TB.ReadOnly = true;
        // 
        // label6
        // 
        resources.ApplyResources(label6, "label6");
        label6.Name = "label6";
        // 
        // SahaProsesKodu1_TB
        // 
        resources.ApplyResources(SahaProsesKodu1_TB, "SahaProsesKodu1_TB");
        SahaProsesKodu1_TB.Name = "SahaProsesKodu1_TB";
        SahaProsesKodu1_TB.ReadOnly = true;
        // 
        // label9
        // 
        resources.ApplyResources(label9, "label9");
        label9.Name = "label9";
        // 
        // SahaKullaniminaAciklama_TB
        // 
        resources.ApplyResources(SahaKullaniminaAciklama_TB, "SahaKullaniminaAciklama_TB");
        SahaKullaniminaAciklama_TB.Name = "SahaKullaniminaAciklama_TB";
        SahaKullaniminaAciklama_TB.ReadOnly = true;
        // 
        // label10
        // 
        resources.ApplyResources(label10, "label10");
        label10.Name = "label10";
        // 
        // KGPAyarTB
        // 
        resources.ApplyResources(KGPAyarTB, "KGPAyarTB");
        KGPAyarTB.Name = "KGPAyarTB";
        KGPAyarTB.ReadOnly = true;
        // 
        // label11
        // 
        resources.ApplyResources(label11, "label11");
        label11.Name = "label11";
        // 
        // KalipAgiriligi_TB
        // 
        resources.ApplyResources(KalipAgiriligi_TB, "KalipAgiriligi_TB");
        KalipAgiriligi_TB.Name = "KalipAgiriligi_TB";
        KalipAgiriligi_TB.ReadOnly = true;
        // 
        // label12
        // 
        resources.ApplyResources(label12, "label12");
        label12.Name = "label12";
        // 
        // SistemKumApirligi_TB
        // 
        resources.ApplyResources(SistemKumApirligi_TB, "SistemKumApirligi_TB");
        SistemKumApirligi_TB.Name = "SistemKumApirligi_TB";
        SistemKumApirligi_TB.ReadOnly = true;
        // 
        // label13
        // 
        resources.ApplyResources(label13, "label13");
        label13.Name = "label13";
        // 
        // KalipIciBoslukNormu_TB
        // 
        resources.ApplyResources(KalipIciBoslukNormu_TB, "KalipIciBoslukNormu_TB");
        KalipIciBoslukNormu_TB.Name = "KalipIciBoslukNormu_TB";
        KalipIciBoslukNormu_TB.ReadOnly = true;
        // 
        // label7
        // 
        resources.ApplyResources(label7, "label7");
        label7.Name = "label7";
        // 
        // SahaProsesKodu2_TB
        // 
        resources.ApplyResources(SahaProsesKodu2_TB, "SahaProsesKodu2_TB");
        SahaProsesKodu2_TB.Name = "SahaProsesKodu2_TB";
        SahaProsesKodu2_TB.ReadOnly = true;
        // 
        // label14
        // 
        resources.ApplyResources(label14, "label14");
        label14.Name = "label14";
        // 
        // KalipIciKG_TB
        // 
        resources.ApplyResources(KalipIciKG_TB, "KalipIciKG_TB");
        KalipIciKG_TB.Name = "KalipIciKG_TB";
        KalipIciKG_TB.ReadOnly = true;
        // 
        // label8
        // 
        resources.ApplyResources(label8, "label8");
        label8.Name = "label8";
        // 
        // KalipIciAdet_TB
        // 
        resources.ApplyResources(KalipIciAdet_TB, "KalipIciAdet_TB");
        KalipIciAdet_TB.Name = "KalipIciAdet_TB";
        KalipIciAdet_TB.ReadOnly = true;
        // 
        // label56
        // 
        resources.ApplyResources(label56, "label56");
        label56.Name = "label56";
        // 
        // textBox1
        // 
        resources.ApplyResources(textBox1, "textBox1");
        textBox1.Name = "textBox1";
        textBox1.ReadOnly = true;
        // 
        // ReceteBilgileri_Container
        // 
        ReceteBilgileri_Container.Controls.Add(ToplamAdetPanel);
        ReceteBilgileri_Container.Name = "ReceteBilgileri_Container";
        resources.ApplyResources(ReceteBilgileri_Container, "ReceteBilgileri_Container");
        // 
        // ToplamAdetPanel
        // 
        resources.ApplyResources(ToplamAdetPanel, "ToplamAdetPanel");
        ToplamAdetPanel.BackColor = System.Drawing.Color.Transparent;
        ToplamAdetPanel.Controls.Add(label29);
        ToplamAdetPanel.Controls.Add(AlisAdetTB);
        ToplamAdetPanel.Controls.Add(label30);
        ToplamAdetPanel.Controls.Add(AlisKilogramTB);
        ToplamAdetPanel.Controls.Add(Alis_Label0);
        ToplamAdetPanel.Controls.Add(AlisTxt0);
        ToplamAdetPanel.Controls.Add(Alis_Label1);
        ToplamAdetPanel.Controls.Add(AlisTxt1);
        ToplamAdetPanel.Controls.Add(Alis_Label2);
        ToplamAdetPanel.Controls.Add(AlisTxt2);
        ToplamAdetPanel.Controls.Add(Alis_Label3);
        ToplamAdetPanel.Controls.Add(AlisTxt3);
        ToplamAdetPanel.Controls.Add(Alis_Label4);
        ToplamAdetPanel.Controls.Add(AlisTxt4);
        ToplamAdetPanel.Controls.Add(Alis_Label5);
        ToplamAdetPanel.Controls.Add(AlisTxt5);
        ToplamAdetPanel.Controls.Add(Alis_Label6);
        ToplamAdetPanel.Controls.Add(AlisTxt6);
        ToplamAdetPanel.Controls.Add(Alis_Label7);
        ToplamAdetPanel.Controls.Add(AlisTxt7);
        ToplamAdetPanel.Controls.Add(Alis_Label8);
        ToplamAdetPanel.Controls.Add(AlisTxt8);
        ToplamAdetPanel.Controls.Add(Alis_Label9);
        ToplamAdetPanel.Controls.Add(AlisTxt9);
        ToplamAdetPanel.Name = "ToplamAdetPanel";
        // 
        // label29
        // 
        resources.ApplyResources(label29, "label29");
        label29.Name = "label29";
        // 
        // AlisAdetTB
        // 
        resources.ApplyResources(AlisAdetTB, "AlisAdetTB");
        AlisAdetTB.Name = "AlisAdetTB";
        AlisAdetTB.ReadOnly = true;
        // 
        // label30
        // 
        resources.ApplyResources(label30, "label30");
        label30.Name = "label30";
        // 
        // AlisKilogramTB
        // 
        resources.ApplyResources(AlisKilogramTB, "AlisKilogramTB");
        AlisKilogramTB.Name = "AlisKilogramTB";
        AlisKilogramTB.ReadOnly = true;
        // 
        // Alis_Label0
        // 
        resources.ApplyResources(Alis_Label0, "Alis_Label0");
        Alis_Label0.Name = "Alis_Label0";
        // 
        // AlisTxt0
        // 
        resources.ApplyResources(AlisTxt0, "AlisTxt0");
        AlisTxt0.Name = "AlisTxt0";
        AlisTxt0.ReadOnly = true;
        // 
        // Alis_Label1
        // 
        resources.ApplyResources(Alis_Label1, "Alis_Label1");
        Alis_Label1.Name = "Alis_Label1";
        // 
        // AlisTxt1
        // 
        resources.ApplyResources(AlisTxt1, "AlisTxt1");
        AlisTxt1.Name = "AlisTxt1";
        AlisTxt1.ReadOnly = true;
        // 
        // Alis_Label2
        // 
        resources.ApplyResources(Alis_Label2, "Alis_Label2");
        Alis_Label2.Name = "Alis_Label2";
        // 
        // AlisTxt2
        // 
        resources.ApplyResources(AlisTxt2, "AlisTxt2");
        AlisTxt2.Name = "AlisTxt2";
        AlisTxt2.ReadOnly = true;
        // 
        // Alis_Label3
        // 
        resources.ApplyResources(Alis_Label3, "Alis_Label3");
        Alis_Label3.Name = "Alis_Label3";
        // 
        // AlisTxt3
        // 
        resources.ApplyResources(AlisTxt3, "AlisTxt3");
        AlisTxt3.Name = "AlisTxt3";
        AlisTxt3.ReadOnly = true;
        // 
        // Alis_Label4
        // 
        resources.ApplyResources(Alis_Label4, "Alis_Label4");
        Alis_Label4.Name = "Alis_Label4";
        // 
        // AlisTxt4
        // 
        resources.ApplyResources(AlisTxt4, "AlisTxt4");
        AlisTxt4.Name = "AlisTxt4";
        AlisTxt4.ReadOnly = true;
        // 
        // Alis_Label5
        // 
        resources.ApplyResources(Alis_Label5, "Alis_Label5");
        Alis_Label5.Name = "Alis_Label5";
        // 
        // AlisTxt5
        // 
        resources.ApplyResources(AlisTxt5, "AlisTxt5");
        AlisTxt5.Name = "AlisTxt5";
        AlisTxt5.ReadOnly = true;
        // 
        // Alis_Label6
        // 
        resources.ApplyResources(Alis_Label6, "Alis_Label6");
        Alis_Label6.Name = "Alis_Label6";
        // 
        // AlisTxt6
        // 
        resources.ApplyResources(AlisTxt6, "AlisTxt6");
        AlisTxt6.Name = "AlisTxt6";
        AlisTxt6.ReadOnly = true;
        // 
        // Alis_Label7
        // 
        resources.ApplyResources(Alis_Label7, "Alis_Label7");
        Alis_Label7.Name = "Alis_Label7";
        // 
        // AlisTxt7
        // 
        resources.ApplyResources(AlisTxt7, "AlisTxt7");
        AlisTxt7.Name = "AlisTxt7";
        AlisTxt7.ReadOnly = true;
        // 
        // Alis_Label8
        // 
        resources.ApplyResources(Alis_Label8, "Alis_Label8");
        Alis_Label8.Name = "Alis_Label8";
        // 
        // AlisTxt8
        // 
        resources.ApplyResources(AlisTxt8, "AlisTxt8");
        AlisTxt8.Name = "AlisTxt8";
        AlisTxt8.ReadOnly = true;
        // 
        // Alis_Label9
        // 
        resources.ApplyResources(Alis_Label9, "Alis_Label9");
        Alis_Label9.Name = "Alis_Label9";
        // 
        // AlisTxt9
        // 
        resources.ApplyResources(AlisTxt9, "AlisTxt9");
        AlisTxt9.Name = "AlisTxt9";
        AlisTxt9.ReadOnly = true;
        // 
        // DigerOzellikler_Container
        // 
        DigerOzellikler_Container.Controls.Add(DigerOzelliklerPanel);
        DigerOzellikler_Container.Name = "DigerOzellikler_Container";
        resources.ApplyResources(DigerOzellikler_Container, "DigerOzellikler_Container");
        // 
        // DigerOzelliklerPanel
        // 
        resources.ApplyResources(DigerOzelliklerPanel, "DigerOzelliklerPanel");
        DigerOzelliklerPanel.BackColor = System.Drawing.Color.Transparent;
        DigerOzelliklerPanel.Controls.Add(label23);
        DigerOzelliklerPanel.Controls.Add(KurusmayaGoreKafaCapi_TB);
        DigerOzelliklerPanel.Controls.Add(label24);
        DigerOzelliklerPanel.Controls.Add(KurusmayaGoreKafaYuksekligi_TB);
        DigerOzelliklerPanel.Controls.Add(label25);
        DigerOzelliklerPanel.Controls.Add(KurusmayaGoreBoyu_TB);
        DigerOzelliklerPanel.Controls.Add(label26);
        DigerOzelliklerPanel.Controls.Add(SertlikHRC_TB);
        DigerOzelliklerPanel.Controls.Add(label27);
        DigerOzelliklerPanel.Controls.Add(KafaMuhimlikOran_TB);
        DigerOzelliklerPanel.Name = "DigerOzelliklerPanel";
        // 
        // label23
        // 
        resources.ApplyResources(label23, "label23");
        label23.Name = "label23";
        // 
        // KurusmayaGoreKafaCapi_TB
        // 
        resources.ApplyResources(KurusmayaGoreKafaCapi_TB, "KurusmayaGoreKafaCapi_TB");
        KurusmayaGoreKafaCapi_TB.Name = "KurusmayaGoreKafaCapi_TB";
        KurusmayaGoreKafaCapi_TB.ReadOnly = true;
        // 
        // label24
        // 
        resources.ApplyResources(label24, "label24");
        label24.Name = "label24";
        // 
        // KurusmayaGoreKafaYuksekligi_TB
        // 
        resources.ApplyResources(KurusmayaGoreKafaYuksekligi_TB, "KurusmayaGoreKafaYuksekligi_TB");
        KurusmayaGoreKafaYuksekligi_TB.Name = "KurusmayaGoreKafaYuksekligi_TB";
        KurusmayaGoreKafaYuksekligi_TB.ReadOnly = true;
        // 
        // label25
        // 
        resources.ApplyResources(label25, "label25");
        label25.Name = "label25";
        // 
        // KurusmayaGoreBoyu_TB
        // 
        resources.ApplyResources(KurusmayaGoreBoyu_TB, "KurusmayaGoreBoyu_TB");
        KurusmayaGoreBoyu_TB.Name = "KurusmayaGoreBoyu_TB";
        KurusmayaGoreBoyu_TB.ReadOnly = true;
        // 
        // label26
        // 
        resources.ApplyResources(label26, "label26");
        label26.Name = "label26";
        // 
        // SertlikHRC_TB
        // 
        resources.ApplyResources(SertlikHRC_TB, "SertlikHRC_TB");
        SertlikHRC_TB.Name = "SertlikHRC_TB";
        SertlikHRC_TB.ReadOnly = true;
        // 
        // label27
        // 
        resources.ApplyResources(label27, "label27");
        label27.Name = "label27";
        // 
        // KafaMuhimlikOran_TB
        // 
        resources.ApplyResources(KafaMuhimlikOran_TB, "KafaMuhimlikOran_TB");
        KafaMuhimlikOran_TB.Name = "KafaMuhimlikOran_TB";
        KafaMuhimlikOran_TB.ReadOnly = true;
        // 
        // SerbestOlcular_Container
        // 
        SerbestOlcular_Container.Controls.Add(SerbestOlculerPanel);
        SerbestOlcular_Container.Name = "SerbestOlcular_Container";
        resources.ApplyResources(SerbestOlcular_Container, "SerbestOlcular_Container");
        // 
        // SerbestOlculerPanel
        // 
        resources.ApplyResources(SerbestOlculerPanel, "SerbestOlculerPanel");
        SerbestOlculerPanel.BackColor = System.Drawing.Color.Transparent;
        SerbestOlculerPanel.Controls.Add(label15);
        SerbestOlculerPanel.Controls.Add(GenelUzunluk_TB);
        SerbestOlculerPanel.Controls.Add(label16);
        SerbestOlculerPanel.Controls.Add(GovdeYuksekligi_TB);
        SerbestOlculerPanel.Controls.Add(label17);
        SerbestOlculerPanel.Controls.Add(KafaCapi_TB);
        SerbestOlculerPanel.Controls.Add(label18);
        SerbestOlculerPanel.Controls.Add(KafaYuksekligi_TB);
        SerbestOlculerPanel.Controls.Add(label19);
        SerbestOlculerPanel.Controls.Add(Baslik_TB);
        SerbestOlculerPanel.Controls.Add(label20);
        SerbestOlculerPanel.Controls.Add(FlansCapi_TB);
        SerbestOlculerPanel.Controls.Add(label21);
        SerbestOlculerPanel.Controls.Add(Aciklama_TB);
        SerbestOlculerPanel.Controls.Add(label22);
        SerbestOlculerPanel.Controls.Add(KurusmayaGoreKalinlik_TB);
        SerbestOlculerPanel.Name = "SerbestOlculerPanel";
        // 
        // label15
        // 
        resources.ApplyResources(label15, "label15");
        label15.Name = "label15";
        // 
        // GenelUzunluk_TB
        // 
        resources.ApplyResources(GenelUzunluk_TB, "GenelUzunluk_TB");
        GenelUzunluk_TB.Name = "GenelUzunluk_TB";
        GenelUzunluk_TB.ReadOnly = true;
        // 
        // label16
        // 
        resources.ApplyResources(label16, "label16");
        label16.Name = "label16";
        // 
        // GovdeYuksekligi_TB
        // 
        resources.ApplyResources(GovdeYuksekligi_TB, "GovdeYuksekligi_TB");
        GovdeYuksekligi_TB.Name = "GovdeYuksekligi_TB";
        GovdeYuksekligi_TB.ReadOnly = true;
        // 
        // label17
        // 
        resources.ApplyResources(label17, "label17");
        label17.Name = "label17";
        // 
        // KafaCapi_TB
        // 
        resources.ApplyResources(KafaCapi_TB, "KafaCapi_TB");
        KafaCapi_TB.Name = "KafaCapi_TB";
        KafaCapi_TB.ReadOnly = true;
        // 
        // label18
        // 
        resources.ApplyResources(label18, "label18");
        label18.Name = "label18";
        // 
        // KafaYuksekligi_TB
        // 
        resources.ApplyResources(KafaYuksekligi_TB, "KafaYuksekligi_TB");
        KafaYuksekligi_TB.Name = "KafaYuksekligi_TB";
        KafaYuksekligi_TB.ReadOnly = true;
        // 
        // label19
        // 
        resources.ApplyResources(label19, "label19");
        label19.Name = "label19";
        // 
        // Baslik_TB
        // 
        resources.ApplyResources(Baslik_TB, "Baslik_TB");
        Baslik_TB.Name = "Baslik_TB";
        Baslik_TB.ReadOnly = true;
        // 
        // label20
        // 
        resources.ApplyResources(label20, "label20");
        label20.Name = "label20";
        // 
        // FlansCapi_TB
        // 
        resources.ApplyResources(FlansCapi_TB, "FlansCapi_TB");
        FlansCapi_TB.Name = "FlansCapi_TB";
        FlansCapi_TB.ReadOnly = true;
        // 
        // label21
        // 
        resources.ApplyResources(label21, "label21");
        label21.Name = "label21";
        // 
        // Aciklama_TB
        // 
        resources.ApplyResources(Aciklama_TB, "Aciklama_TB");
        Aciklama_TB.Name = "Aciklama_TB";
        Aciklama_TB.ReadOnly = true;
        // 
        // label22
        // 
        resources.ApplyResources(label22, "label22");
        label22.Name = "label22";
        // 
        // KurusmayaGoreKalinlik_TB
        // 
        resources.ApplyResources(KurusmayaGoreKalinlik_TB, "KurusmayaGoreKalinlik_TB");
        KurusmayaGoreKalinlik_TB.Name = "KurusmayaGoreKalinlik_TB";
        KurusmayaGoreKalinlik_TB.ReadOnly = true;
        // 
        // AlisBilgisi_Container
        // 
        AlisBilgisi_Container.Controls.Add(AlisBilgisiPanel);
        AlisBilgisi_Container.Name = "AlisBilgisi_Container";
        resources.ApplyResources(AlisBilgisi_Container, "AlisBilgisi_Container");
        // 
        // AlisBilgisiPanel
        // 
        resources.ApplyResources(AlisBilgisiPanel, "AlisBilgisiPanel");
        AlisBilgisiPanel.BackColor = System.Drawing.Color.Transparent;
        AlisBilgisiPanel.Controls.Add(label28);
        AlisBilgisiPanel.Controls.Add(AgirlikTB);
        AlisBilgisiPanel.Controls.Add(label50);
        AlisBilgisiPanel.Controls.Add(AlisDovizKuruTB);
        AlisBilgisiPanel.Controls.Add(label51);
        AlisBilgisiPanel.Controls.Add(AlisKilogramFiyatiDovizTB);
        AlisBilgisiPanel.Controls.Add(label54);
        AlisBilgisiPanel.Controls.Add(AlisTevkifatTB);
        AlisBilgisiPanel.Controls.Add(label52);
        AlisBilgisiPanel.Controls.Add(AlisDestekTB);
        AlisBilgisiPanel.Controls.Add(label53);
        AlisBilgisiPanel.Controls.Add(AlisYurtIciKDVTB);
        AlisBilgisiPanel.Controls.Add(label55);
        AlisBilgisiPanel.Controls.Add(AlisDovizFarkiTB);
        AlisBilgisiPanel.Controls.Add(label57);
        AlisBilgisiPanel.Controls.Add(AlisAlan1TB);
        AlisBilgisiPanel.Controls.Add(label58);
        AlisBilgisiPanel.Controls.Add(AlisAlan2TB);
        AlisBilgisiPanel.Controls.Add(label59);
        AlisBilgisiPanel.Controls.Add(AlisKalipAgirligiTB);
        AlisBilgisiPanel.Controls.Add(label60);
        AlisBilgisiPanel.Controls.Add(AlisKalipIciAdetTB);
        AlisBilgisiPanel.Controls.Add(label61);
        AlisBilgisiPanel.Controls.Add(AlisAlan3TB);
        AlisBilgisiPanel.Name = "AlisBilgisiPanel";
        // 
        // label28
        // 
        resources.ApplyResources(label28, "label28");
        label28.Name = "label28";
        // 
        // AgirlikTB
        // 
        resources.ApplyResources(AgirlikTB, "AgirlikTB");
        AgirlikTB.Name = "AgirlikTB";
        AgirlikTB.ReadOnly = true;
        // 
        // label50
        // 
        resources.ApplyResources(label50, "label50");
        label50.Name = "label50";
        // 
        // AlisDovizKuruTB
        // 
        resources.ApplyResources(AlisDovizKuruTB, "AlisDovizKuruTB");
        AlisDovizKuruTB.Name = "AlisDovizKuruTB";
        AlisDovizKuruTB.ReadOnly = true;
        // 
        // label51
        // 
        resources.ApplyResources(label51, "label51");
        label51.Name = "label51";
        // 
        // AlisKilogramFiyatiDovizTB
        // 
        resources.ApplyResources(AlisKilogramFiyatiDovizTB, "AlisKilogramFiyatiDovizTB");
        AlisKilogramFiyatiDovizTB.Name = "AlisKilogramFiyatiDovizTB";
        AlisKilogramFiyatiDovizTB.ReadOnly = true;
        // 
        // label54
        // 
        resources.ApplyResources(label54, "label54");
        label54.Name = "label54";
        // 
        // AlisTevkifatTB
        // 
        resources.ApplyResources(AlisTevkifatTB, "AlisTevkifatTB");
        AlisTevkifatTB.Name = "AlisTevkifatTB";
        AlisTevkifatTB.ReadOnly = true;
        // 
        // label52
        // 
        resources.ApplyResources(label52, "label52");
        label52.Name = "label52";
        // 
        // AlisDestekTB
        // 
        resources.ApplyResources(AlisDestekTB, "AlisDestekTB");
        AlisDestekTB.Name = "AlisDestekTB";
        AlisDestekTB.ReadOnly = true;
        // 
        // label53
        // 
        resources.ApplyResources(label53, "label53");
        label53.Name = "label53";
        // 
        // AlisYurtIciKDVTB
        // 
        resources.ApplyResources(AlisYurtIciKDVTB, "AlisYurtIciKDVTB");
        AlisYurtIciKDVTB.Name = "AlisYurtIciKDVTB";
        AlisYurtIciKDVTB.ReadOnly = true;
        // 
        // label55
        // 
        resources.ApplyResources(label55, "label55");
        label55.Name = "label55";
        // 
        // AlisDovizFarkiTB
        // 
        resources.ApplyResources(AlisDovizFarkiTB, "AlisDovizFarkiTB");
        AlisDovizFarkiTB.Name = "AlisDovizFarkiTB";
        AlisDovizFarkiTB.ReadOnly = true;
        // 
        // label57
        // 
        resources.ApplyResources(label57, "label57");
        label57.Name = "label57";
        // 
        // AlisAlan1TB
        // 
        resources.ApplyResources(AlisAlan1TB, "AlisAlan1TB");
        AlisAlan1TB.Name = "AlisAlan1TB";
        AlisAlan1TB.ReadOnly = true;
        // 
        // label58
        // 
        resources.ApplyResources(label58, "label58");
        label58.Name = "label58";
        // 
        // AlisAlan2TB
        // 
        resources.ApplyResources(AlisAlan2TB, "AlisAlan2TB");
        AlisAlan2TB.Name = "AlisAlan2TB";
        AlisAlan2TB.ReadOnly = true;
        // 
        // label59
        // 
        resources.ApplyResources(label59, "label59");
        label59.Name = "label59";
        // 
        // AlisKalipAgirligiTB
        // 
        resources.ApplyResources(AlisKalipAgirligiTB, "AlisKalipAgirligiTB");
        AlisKalipAgirligiTB.Name = "AlisKalipAgirligiTB";
        AlisKalipAgirligiTB.ReadOnly = true;
        // 
        // label60
        // 
        resources.ApplyResources(label60, "label60");
        label60.Name = "label60";
        // 
        // AlisKalipIciAdetTB
        // 
        resources.ApplyResources(AlisKalipIciAdetTB, "AlisKalipIciAdetTB");
        AlisKalipIciAdetTB.Name = "AlisKalipIciAdetTB";
        AlisKalipIciAdetTB.ReadOnly = true;
        // 
        // label61
        // 
        resources.ApplyResources(label61, "label61");
        label61.Name = "label61";
        // 
        // AlisAlan3TB
        // 
        resources.ApplyResources(AlisAlan3TB, "AlisAlan3TB");
        AlisAlan3TB.Name = "AlisAlan3TB";
        AlisAlan3TB.ReadOnly = true;
        // 
        // AlisBilgisi
        // 
        resources.ApplyResources(AlisBilgisi, "navBarGroup1");
        AlisBilgisi.ControlContainer = AlisBilgisi_Container;
        AlisBilgisi.GroupClientHeight = 500;
        AlisBilgisi.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
        AlisBilgisi.Name = "navBarGroup1";
        AlisBilgisi.SmallImage = LocalizedResources.LoadImage093();
        // 
        // SerbestOlcuBilgileri
        // 
        resources.ApplyResources(SerbestOlcuBilgileri, "navBarGroup4");
        SerbestOlcuBilgileri.ControlContainer = SerbestOlcular_Container;
        SerbestOlcuBilgileri.GroupClientHeight = 500;
        SerbestOlcuBilgileri.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
        SerbestOlcuBilgileri.Name = "navBarGroup4";
        SerbestOlcuBilgileri.SmallImage = LocalizedResources.BitmapResource015();
        // 
        // DigerOzellikler
        // 
        resources.ApplyResources(DigerOzellikler, "navBarGroup3");
        DigerOzellikler.ControlContainer = DigerOzellikler_Container;
        DigerOzellikler.GroupClientHeight = 500;
        DigerOzellikler.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
        DigerOzellikler.Name = "navBarGroup3";
        DigerOzellikler.SmallImage = LocalizedResources.uwk();
        // 
        // ReceteBilgileri
        // 
        resources.ApplyResources(ReceteBilgileri, "navBarGroup2");
        ReceteBilgileri.ControlContainer = ReceteBilgileri_Container;
        ReceteBilgileri.GroupClientHeight = 500;
        ReceteBilgileri.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
        ReceteBilgileri.Name = "navBarGroup2";
        ReceteBilgileri.SmallImage = LocalizedResources.GetBitmap102();
        // 
        // RecordDetailsPanel
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(NavBarControl1);
        Name = "RecordDetailsPanel";
        ((System.ComponentModel.ISupportInitialize)NavBarControl1).EndInit();
        NavBarControl1.ResumeLayout(false);
        Tanimlar_Container.ResumeLayout(false);
        TanimlarPanel.ResumeLayout(false);
        TanimlarPanel.PerformLayout();
        ReceteBilgileri_Container.ResumeLayout(false);
        ToplamAdetPanel.ResumeLayout(false);
        ToplamAdetPanel.PerformLayout();
        DigerOzellikler_Container.ResumeLayout(false);
        DigerOzelliklerPanel.ResumeLayout(false);
        DigerOzelliklerPanel.PerformLayout();
        SerbestOlcular_Container.ResumeLayout(false);
        SerbestOlculerPanel.ResumeLayout(false);
        SerbestOlculerPanel.PerformLayout();
        AlisBilgisi_Container.ResumeLayout(false);
        AlisBilgisiPanel.ResumeLayout(false);
        AlisBilgisiPanel.PerformLayout();
        ResumeLayout(false);

    }
}
