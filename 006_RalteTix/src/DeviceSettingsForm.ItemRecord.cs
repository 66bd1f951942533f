/*
 * Provides the page selector for DeviceSettingsForm, a static cache of one PageStore5 record for
 * the dialog's headers, and two grid handlers. The edit handler reads two ids from the focused
 * StatusGridView row and opens RecordEditForm modally. The copy handler collects record ids from
 * SummaryGridView, loads each record and its checksum data, and hands the CSV text to
 * ClipboardHelper. RefreshValueText fills FilterTextBoxTwo with an id filter or a range filter,
 * depending on IsLoaded.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Specialized;
using System.ServiceProcess;

public sealed partial class DeviceSettingsForm : ButtonDialog
{
    /// <summary>
    /// The page the dialog opens on (ActivateSelectedTab); the tab members follow the order of the
    /// pages in MainTabControl. Default (0, also default(ItemRecord)) and the kinds that have no page
    /// of their own leave the first page selected. Contact and Profile name the pages that list
    /// contacts (ContactStore) and profiles (ProfileStore3).
    /// </summary>
    public enum ItemRecord
    {
        Default,
        MainPageOne,
        Details,
        MainPageTwo,
        MainPageThree,
        MainPageFour,
        MainPageFive,
        FilterPageOne,
        FilterPageTwo,
        Extra,
        FilterPageThree,
        FilterPageFour,
        FilterPageFive,
        FilterPageSix,
        FilterPageSeven,
        /// <summary>
        /// Contact and Profile are aliases, so they equal Details (2) and MainPageTwo (3) and add
        /// no values of their own.
        /// </summary>
        Contact = Details,
        Profile = MainPageTwo,
        /// <summary>
        /// FilterPageSeven is 14, so Device at 15 continues the sequence without a gap, and Product
        /// through Extended run from 16 to 23.
        /// </summary>
        Device = 15,
        Product,
        Page,
        Site,
        Link,
        SalesAction,
        Invoice,
        Standard,
        Extended
    }

    /// <summary>
    /// The computer record the dialog shows (ShowRecord selects it): its name for the title, the
    /// installer and message headers, its address, description and package path.
    /// </summary>
    private static class ReportHelper
    {
        /// <summary>
        /// Shared by every getter below, which read whatever SelectRecord last stored, so
        /// SelectRecord or GetHeader(id) must run before any getter.
        /// </summary>
        private static PageStore5.PageRecord current;

        public static void SelectRecord(int id)
        {
            current = PageStore5.Find(id);
        }

        public static string GetRecordName()
        {
            return current.Category ?? string.Empty;
        }

        public static string GetSecondaryName()
        {
            return current.Kind ?? string.Empty;
        }

        public static string GetRecordDescription()
        {
            return current.Description ?? string.Empty;
        }

        public static string GetExportPath()
        {
            return current.Code ?? string.Empty;
        }

        public static string GetHeader()
        {
            return GetRecordName();
        }

        /// <summary>
        /// Selects the record again (after its data changed) and gives its header.
        /// </summary>
        public static string GetHeader(int id)
        {
            SelectRecord(id);
            return GetHeader();
        }
    }

    /// <summary>
    /// Passes the focused row's StatusColumnOne value as the record id and its ExtraColumnTen value
    /// as the parent id to the editor in Edit mode.
    /// </summary>
    private void OnEditRowClick(object sender, EventArgs e)
    {int recordId; int parentId; RecordEditForm editForm;
        recordId = GridHelper.GetFocusedCellInt(StatusGridView, StatusColumnOne);
        parentId = GridHelper.GetFocusedCellInt(StatusGridView, ExtraColumnTen);
        editForm = new RecordEditForm(DataAccess.EditMode.Edit, recordId, parentId);
        editForm.ShowDialog();
        // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
        // explicitly.
        editForm.Dispose();
    }

    /// <summary>
    /// Uses BuildIdFilter on SourceId alone when IsLoaded is true, and otherwise builds a range
    /// filter from SourceId and ParentId.
    /// </summary>
    private void RefreshValueText()
    {
        if (IsLoaded)
        {
            FilterTextBoxTwo.Text = RecordRepository8.BuildIdFilter(SourceId);
        }
        else
        {
            FilterTextBoxTwo.Text = RecordRepository8.BuildRangeFilter(SourceId, ParentId);
        }
    }

    private void OnCopyRowsClick(object sender, EventArgs e)
    {
        StringCollection rowIds = null; int childCount; int index; int rowHandle; 
        // If a group row is focused, its child rows are copied; otherwise the selected rows are
        // copied.
        if (SummaryGridView.IsGroupRow(SummaryGridView.FocusedRowHandle))
        {
            rowIds = new StringCollection();
            childCount = SummaryGridView.GetChildRowCount(SummaryGridView.FocusedRowHandle);
            for (index = 0; index < childCount; index++)
            {
                rowHandle = SummaryGridView.GetChildRowHandle(SummaryGridView.FocusedRowHandle, index);
                // Negative child handles are nested group rows, so only data rows contribute an
                // id.
                if (rowHandle >= 0)
                {
                    rowIds.Add(GridHelper.GetCellInt(SummaryGridView, rowHandle, SummaryColumnOne).ToString());
                }
            }
        }
        else
        {
            rowIds = GridHelper.GetSelectedCellTextsByColumn(SummaryGridView, SummaryColumnOne);
        }
        string csv;csv = string.Empty;
        // Each id becomes one CSV line of 13 escaped fields: name, offset and length, then ten
        // checksum segments in the fixed order 7, 8, 1, 4, 6, 2, 3, 5, 10, 9. For example, 3 ids
        // give 3 lines.
        foreach (string rowId in rowIds)
        {RecordRepository12.RecordData record;ChecksumRepository.ChecksumData checksum;RecordRepository12.InitializeRecord(out record);ChecksumRepository.Reset(out checksum);
            // The checksum data is found through the record's Level, not through the row id.
            record = RecordRepository12.LoadRecord(TextFormatter.ToInt(rowId));checksum = ChecksumRepository.LoadRecord(record.Level);
            csv += TextFormatter.EscapeCsv(record.Name) + "," + TextFormatter.EscapeCsv(record.Offset.ToString()) + "," + TextFormatter.EscapeCsv(record.Length.ToString()) +
                "," + TextFormatter.EscapeCsv(checksum.SegmentSeven) + "," + TextFormatter.EscapeCsv(checksum.SegmentEight) + "," + TextFormatter.EscapeCsv(checksum.SegmentOne) +
                "," + TextFormatter.EscapeCsv(checksum.SegmentFour) + "," + TextFormatter.EscapeCsv(checksum.SegmentSix) + "," + TextFormatter.EscapeCsv(checksum.SegmentTwo) +
                "," + TextFormatter.EscapeCsv(checksum.SegmentThree) + "," + TextFormatter.EscapeCsv(checksum.SegmentFive) + "," + TextFormatter.EscapeCsv(checksum.SegmentTen) + 
                "," + TextFormatter.EscapeCsv(checksum.SegmentNine) + Environment.NewLine;
        }
        // With no ids collected, csv stays an empty string and is still passed on.
        ClipboardHelper.SaveText("ZenmenixOS_DT_Self", "Dump.csv", csv, string.Empty);
    }
}
