/*
 * Keeps a fixed catalog of BarcodeLib symbologies, each with a display name and a description. It
 * uses the catalog to fill a ComboBox and to map a chosen name back to a BarcodeLib.TYPE for
 * drawing black-on-white images at a given or default size. A second path handles export:
 * CreateBarcodeTable makes a three-column string DataTable, BuildExportLines turns each row into
 * one text line in the shape AppConfig selects, and ExportToFile writes the lines to a file the
 * user picks. CreateBarcodeTable and BuildExportLines read the same three looked-up column names,
 * so they must change together.
 */
using System.Data;
using System.Collections.Specialized;
using System.Windows.Forms;
using BarcodeLib;
using System.Drawing;
using System.Drawing.Imaging;


internal sealed class BarcodeCatalog
{
    /// <summary>
    /// One catalog row holds the BarcodeLib type together with the text shown for it. ValidLengths
    /// lists the data lengths per type, and for most types its only entry is -1.
    /// </summary>
    private struct BarcodeEntry
    {
        public BarcodeLib.TYPE BarcodeType;
        public string DisplayName;
        public string Description;
        public bool HasChecksum;
        public bool ShowLabel;
        public int[] ValidLengths;
        internal BarcodeEntry(BarcodeLib.TYPE barcodeType, string displayName, string description, bool hasChecksum, bool showLabel, int[] validLengths)
        {
            this.BarcodeType = barcodeType;
            this.DisplayName = displayName;
            this.Description = description;
            this.HasChecksum = hasChecksum;
            this.ShowLabel = showLabel;
            this.ValidLengths = validLengths;
        }
    }

    //定義各種條碼類型
    private static BarcodeEntry[] Entries = new BarcodeEntry[]
    {
        new BarcodeEntry(TYPE.EAN8, StringTable.Get(-1733443075), StringTable.Get(-1733443128), true, true, new int[] { 8 }),
        new BarcodeEntry(TYPE.EAN13, StringTable.Get(-1733443132), StringTable.Get(-1733443120), true, true, new int[] { 13 }),
        new BarcodeEntry(TYPE.JAN13, StringTable.Get(-1733443283), StringTable.Get(-1733443269), true, true, new int[] { -1 }),
        new BarcodeEntry(TYPE.Standard2of5, StringTable.Get(-1733443279), StringTable.Get(-1733443324), true, true, new int[] { -1 }),
        new BarcodeEntry(TYPE.Industrial2of5, StringTable.Get(-1733443218), StringTable.Get(-1733443213), true, true, new int[] { -1 }),
        new BarcodeEntry(TYPE.Interleaved2of5, StringTable.Get(-1733443237), StringTable.Get(-1733443411), true, true, new int[] { -1 }),
        new BarcodeEntry(TYPE.CODE39, StringTable.Get(-1733443446), StringTable.Get(-1733443449), false, true, new int[] { -1 }),
        new BarcodeEntry(TYPE.CODE39Extended, StringTable.Get(-1733443439), StringTable.Get(-1733443334), false, true, new int[] { -1 }),
        new BarcodeEntry(TYPE.ITF14, StringTable.Get(-1733443379), StringTable.Get(-1733443362), false, true, new int[] { -1 }),
        new BarcodeEntry(TYPE.CODE39_Mod43, StringTable.Get(-1733443544), StringTable.Get(-1733443544), false, true, new int[] { -1 }),
        new BarcodeEntry(TYPE.Codabar, StringTable.Get(-1733443526), StringTable.Get(-1733443532), true, true, new int[] {5, 6, 9, 11}),
        new BarcodeEntry(TYPE.CODE128, StringTable.Get(-1734050061), StringTable.Get(-1733443578), false, true, new int[] { -1 }),
        new BarcodeEntry(TYPE.CODE128A, StringTable.Get(-1733443562), StringTable.Get(-1733443487), false, true, new int[] { -1 }),
        new BarcodeEntry(TYPE.CODE128B, StringTable.Get(-1733443471), StringTable.Get(-1733443520), true, true, new int[] { -1 }),
        new BarcodeEntry(TYPE.UPCA, StringTable.Get(-1733443504), StringTable.Get(-1733442641), true, true, new int[] { 12 }),
        new BarcodeEntry(TYPE.UPCE, StringTable.Get(-1733442629), StringTable.Get(-1733442634), true, true, new int[] { 12 }),
        new BarcodeEntry(TYPE.UPC_SUPPLEMENTAL_2DIGIT, StringTable.Get(-1733442686), StringTable.Get(-1733442667), true, true, new int[] { 12 }),
        new BarcodeEntry(TYPE.UPC_SUPPLEMENTAL_5DIGIT, StringTable.Get(-1733442574), StringTable.Get(-1733442619), true, true, new int[] { 12 })
    };

    //讀取支援的類型 
    public static void PopulateComboBox(ComboBox cb)
    {
        //取出類別中的文字集合
        string[] saqlq = new string[Entries.Length];
        for (int i = 0; i < saqlq.Length; i++)
        {
            // Each item is the display name, a looked-up separator, then the description, in the
            // same order as Entries.
            saqlq[i] = Entries[i].DisplayName + StringTable.Get(-1733939609) + Entries[i].Description;
        }       
        
        ComboBoxHelper.SetItemsFromArray(cb, saqlq);
    }

    /// <summary>
    /// Linear search for an exact, case-sensitive match on DisplayName alone. Unknown or null text
    /// falls back to EAN13 rather than failing, so a bad name still produces an EAN13 encode.
    /// </summary>
    public static TYPE GetBarcodeType(string text)
    {
        for (int i=0; i<Entries.Length; i++)
        {
            if (Entries[i].DisplayName == text)
            {
                return Entries[i].BarcodeType;
            }
        }
        return TYPE.EAN13;
    }

    //建立Barcode   
    public static System.Drawing.Image CreateBarcodeImage(string typeName, string data)
    {
        // Uses a fixed 300 by 150 size; null comes back on the same failures as in
        // CreateSizedBarcodeImage.
        return CreateSizedBarcodeImage(typeName, data, 300, 150);
    }

    public static System.Drawing.Image CreateSizedBarcodeImage(string typeName, string data, int w, int h)
    {
        BarcodeLib.Barcode bc = new BarcodeLib.Barcode();
        //設定條碼前景及背景色彩
        bc.BackColor = System.Drawing.Color.White;
        bc.ForeColor = System.Drawing.Color.Black;		
        // Any exception from Encode, such as one for data the chosen symbology cannot encode, is
        // swallowed and becomes a null image, so callers must test for null.
        try
        {
           return bc.Encode(GetBarcodeType(typeName), data, w, h); 
        }
        catch 
        {
            return null;
        }                
    }

    //建立檔案資訊表格
    public static DataTable CreateBarcodeTable()
    {
        // Three string columns whose names come from StringTable; BuildExportLines indexes rows by
        // the same keys.
        DataTable table = new DataTable();
        table.Columns.Add(StringTable.Get(-1733824407), typeof(string));
        table.Columns.Add(StringTable.Get(-1733824391), typeof(string));
        table.Columns.Add(StringTable.Get(-1733936390), typeof(string));
        return table;
    }

    public static StringCollection BuildExportLines(DataTable table)
    {
        StringCollection paths = new StringCollection();

        // Builds a string.Format pattern by joining looked-up fragments with the three configured
        // field lengths. It is built once before the loop and reused for every row in the
        // fixed-width mode.
        string formatString = StringTable.Get(-1733442782) + AppConfig.Connections.Export.Barcode.FirstFieldLength + StringTable.Get(-1734286014);
        formatString = formatString + StringTable.Get(-1733442759) + AppConfig.Connections.Export.Barcode.SecondFieldLength + StringTable.Get(-1734286014);
        formatString = formatString + StringTable.Get(-1733442764) + AppConfig.Connections.Export.Barcode.ThirdFieldLength + StringTable.Get(-1734286014);

        string producedString;
        string deviceID;
        string SENDID;

        foreach (DataRow dr in table.Rows)
        {
            // A DBNull cell becomes an empty string through ToString.
            deviceID = dr[StringTable.Get(-1733824407)].ToString();
            producedString = dr[StringTable.Get(-1733824391)].ToString();
            SENDID = dr[StringTable.Get(-1733936390)].ToString();

            // Two OutputMode values are recognised: one joins the raw values with the configured
            // Separator, and the other fits each value to its configured length before applying
            // formatString. Any other mode adds nothing, so the result can be empty even for a
            // filled table.
            if (AppConfig.Connections.Export.Barcode.OutputMode == (StringTable.Get(-1733909036)))
            {
                paths.Add(deviceID + AppConfig.Connections.Export.Barcode.Separator + producedString + AppConfig.Connections.Export.Barcode.Separator + SENDID);
            }
            else if (AppConfig.Connections.Export.Barcode.OutputMode == (StringTable.Get(-1733847138)))
            {
                deviceID = TextFormatter.FormatField(deviceID, (long)AppConfig.Connections.Export.Barcode.FirstFieldLength);
                producedString = TextFormatter.FormatField(producedString, (long)AppConfig.Connections.Export.Barcode.SecondFieldLength);
                SENDID = TextFormatter.FormatField(SENDID, (long)AppConfig.Connections.Export.Barcode.ThirdFieldLength);

                paths.Add(string.Format(formatString, deviceID, producedString, SENDID));
            }
        }
        // Holds one line per row in table order, ready for ExportToFile.
        return paths;
    }

    public static void ExportToFile(StringCollection records)
    {
        // The dialog opens in the configured export directory with a looked-up default file name,
        // extension and filter.
        SaveFileDialog saveFileDialog = FileHelper.CreateSaveDialog();
        saveFileDialog.InitialDirectory = AppConfig.Connections.Paths.ExportDirectory;
        saveFileDialog.FileName = StringTable.Get(-1733442813);
        saveFileDialog.DefaultExt = StringTable.Get(-1733972872);
        saveFileDialog.Filter = StringTable.Get(-1733442711);

        // Records are written only when the user confirms; cancelling drops them without error.
        if (saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            FileHelper.WriteLinesCollection(saveFileDialog.FileName, records);
        }
    }
    		
}
