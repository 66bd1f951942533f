/*
 * Declares the nested data types of ImportForm3: an enum that picks which page the form shows,
 * plain structs for an import request, its source, connection options, status flags and detail
 * rows, and delegate types for control text, grid rows, progress and loaded records. A PageEntry
 * holds one of each main struct, so one entry carries a whole import description. Only
 * ExportRecord has any code, its Processed alias.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;

public sealed partial class ImportForm3 : ButtonDialog
{
    /// <summary>
    /// The one page the form shows (OnFormLoad); Default shows none. The main window's summary
    /// items name the page contexts in their own words, in this order.
    /// </summary>
    public enum ReportContext
    {
        Default,
        Settings,
        Export,
        Lookup,
        Cleanup,
        /// <summary>
        /// These aliases share values with earlier members: Detailed is Settings (1), Grouped is
        /// Export (2), and Totals is Lookup (3). A switch cannot list both names of a pair, and
        /// ToString on such a value may print either name.
        /// </summary>
        Detailed = Settings,
        Grouped = Export,
        Totals = Lookup
    }

    public struct ImportRequest
    {
        public RecordLayouts.ProfileRecord Source;
        public ColumnSpec Header, Body, Footer, Summary;
        public DetailContainer Details;
    }

    public struct FilterState
    {
        public string Title;
        /// <summary>
        /// Rows is null until it is assigned. Copying a FilterState copies only the list reference,
        /// so both copies see the same entries.
        /// </summary>
        public List<PageEntry> Rows;
    }

    public struct ColumnFlags
    {
        public string Label;
        public bool IsRequired, IsReadOnly, IsHidden;
    }

    /// <summary>
    /// Assigning a PageEntry copies it and its nested structs. Changing a field on a copy taken
    /// from a list leaves the stored entry unchanged.
    /// </summary>
    public struct PageEntry
    {
        public string Key;
        public string Name;
        public ImportForm3.ColumnFlags Flags;
        public ImportForm3.ImportOptions Options;
        public ImportForm3.ImportFlags Behavior;
        public ImportForm3.ImportSource Source;
        public ImportForm3.NameValuePair Pair;
        public ImportForm3.ImportRequest Job;
    }

    public struct ImportSource
    {
        public string Path;
        public RecordLayouts.AddressRecord Reader;
        public RecordLayouts.SiteRecord Writer;
        public RecordLayouts.ContactRecord Converter;
        public RecordLayouts.ProfileRecord Resolver;
    }

    public struct ImportOptions
    {
        public string Host;
        public string Catalog;
        public string Login;
        public string Secret;
        public bool IsTrusted;
        public int Timeout;
        public int BatchSize;
        public int MaxRetries;
    }

    public struct ImportFlags
    {
        public bool IsExported;
        public bool IsImported;
        public bool IsValidated;
        public bool IsSkipped;
        public bool IsDirty;
        public bool IsLocked;
        public bool IsMerged;
        public bool IsNew;
        public bool IsApproved;
        public bool IsArchived;
        public bool IsPrinted;
        public string Notes;
    }

    public struct DetailContainer
    {
        /// <summary>
        /// The list is null in a default DetailContainer, and copies of the struct share it.
        /// </summary>
        public List<ImportForm3.DetailItem> Items;
    }

    public struct DetailItem
    {
        public string Code;
        public string Name;
        public string Category;
        public string Unit;
        public string Remark;
    }

    public struct NameValuePair
    {
        public string Key;
        public string Value;
    }

    public struct ColumnSpec
    {
        public bool IsEnabled;
        public int Width;
        public int Order;
        public string Caption;
        public string Format;
        public string Expression;
        public string DefaultValue;
    }
    /// <summary>
    /// A delegate of this shape can be passed with its arguments to Control.Invoke, which runs it
    /// on the thread that owns the control.
    /// </summary>
    private delegate void ControlTextSetter(Control control, string text);
    public struct ExportRecord
    {
        public string[] Columns;
        public int RowIndex;
        public bool IsSelected;
        public string Code;
        public long Id;
        public string Note;
        public string Tag;
        public string Region;
        public string Owner;
        public string Status;
        public string Reference;
        /// <summary>
        /// This is nullable so that having no parent (null) stays distinct from a parent id of 0.
        /// </summary>
        public System.Nullable<long> ParentId;
        public string Comment;
        public string Description;
        public int Priority;
        public int Level;
        public int Rank;
        public int Weight;
        public int Position;

        /// <summary>
        /// The import counts the entries it has handled in Level (shown as "Processed - Priority").
        /// </summary>
        public int Processed { get { return Level; } set { Level = value; } }
    }

    private delegate void GridRowBinder(DevExpress.XtraGrid.GridControl grid, DataRow row);
    private delegate void ProgressUpdater(ProgressBar bar, int value, int maximum);

    public delegate void LoadHandler(ImportForm3.ExportRecord record);
}
