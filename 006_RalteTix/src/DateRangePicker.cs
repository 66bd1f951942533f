/*
 * A user control that pairs a preset combo box with two date pickers that each have a check box,
 * letting callers read and write a date range whose ends may be left open. Choosing a preset fires
 * cbDate_SelectedIndexChanged, which checks or unchecks both pickers and, for the later presets,
 * fills them from the current clock. The buttons copy one end to the other, clear the range, or
 * jump to today. The long getters report an unchecked end as -1, and the long setters turn -1 or
 * null back into an unchecked end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OracleClient;
using DevExpress.XtraReports.UI;

public sealed class DateRangePicker : UserControl
{
    private IContainer components;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DateTimePicker dtFrom;
    private DateTimePicker dtTo;
    private ComboBox cbDate;
    private Label label1;
    private Label label2;
    private Label label3;
    private Button btnToday;
    private Button btnCheckboxTo;
    private Button btnReset;
    private Button btnCheckboxFrom;

    public DateRangePicker()
	{
		InitializeComponent();
        // Moving the index from -1 to 0 fires the change handler, which leaves both pickers
        // unchecked.
        cbDate.SelectedIndex = 0;
	}

    /// <summary>
    /// The container is released only on an explicit dispose, not during finalization, and only
    /// when it was created.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Both pickers start unchecked and are limited to dates from 1900 to 3000. The combo box gets
    /// seven entries from resources, so its indices run from 0 to 6.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DateRangePicker));
        groupControl1 = new DevExpress.XtraEditors.GroupControl();
        btnToday = new Button();
        btnCheckboxTo = new Button();
        btnReset = new Button();
        btnCheckboxFrom = new Button();
        dtFrom = new DateTimePicker();
        dtTo = new DateTimePicker();
        cbDate = new ComboBox();
        label1 = new Label();
        label2 = new Label();
        label3 = new Label();
        ((ISupportInitialize)groupControl1).BeginInit();
        groupControl1.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupControl1
        // 
        groupControl1.AppearanceCaption.Font = (Font)resources.GetObject("groupControl1.AppearanceCaption.Font");
        groupControl1.AppearanceCaption.Options.UseFont = true;
        groupControl1.Controls.Add(btnToday);
        groupControl1.Controls.Add(btnCheckboxTo);
        groupControl1.Controls.Add(btnReset);
        groupControl1.Controls.Add(btnCheckboxFrom);
        groupControl1.Controls.Add(dtFrom);
        groupControl1.Controls.Add(dtTo);
        groupControl1.Controls.Add(cbDate);
        groupControl1.Controls.Add(label1);
        groupControl1.Controls.Add(label2);
        groupControl1.Controls.Add(label3);
        resources.ApplyResources(groupControl1, "groupControl1");
        groupControl1.Name = "groupControl1";
        // 
        // btnToday
        // 
        resources.ApplyResources(btnToday, "btnToday");
        btnToday.BackColor = Color.Transparent;
        btnToday.FlatAppearance.BorderSize = 0;
        btnToday.FlatAppearance.MouseDownBackColor = Color.White;
        btnToday.FlatAppearance.MouseOverBackColor = Color.Transparent;
        btnToday.Image = LocalizedResources.GetBitmap092();
        btnToday.Name = "btnToday";
        btnToday.UseVisualStyleBackColor = false;
        btnToday.Click += new EventHandler(btnToday_Click);
        // 
        // btnCheckboxTo
        // 
        resources.ApplyResources(btnCheckboxTo, "btnCheckboxTo");
        btnCheckboxTo.BackColor = Color.Transparent;
        btnCheckboxTo.FlatAppearance.BorderSize = 0;
        btnCheckboxTo.FlatAppearance.MouseDownBackColor = Color.White;
        btnCheckboxTo.FlatAppearance.MouseOverBackColor = Color.Transparent;
        btnCheckboxTo.Image = LocalizedResources.GetBitmap21();
        btnCheckboxTo.Name = "btnCheckboxTo";
        btnCheckboxTo.UseVisualStyleBackColor = false;
        btnCheckboxTo.Click += new EventHandler(btnCheckboxTo_Click);
        // 
        // btnReset
        // 
        resources.ApplyResources(btnReset, "btnReset");
        btnReset.BackColor = Color.Transparent;
        btnReset.FlatAppearance.BorderSize = 0;
        btnReset.FlatAppearance.MouseDownBackColor = Color.White;
        btnReset.FlatAppearance.MouseOverBackColor = Color.Transparent;
        btnReset.Image = LocalizedResources.GetBitmap112();
        btnReset.Name = "btnReset";
        btnReset.UseVisualStyleBackColor = false;
        btnReset.Click += new EventHandler(btnReset_Click);
        // 
        // btnCheckboxFrom
        // 
        resources.ApplyResources(btnCheckboxFrom, "btnCheckboxFrom");
        btnCheckboxFrom.BackColor = Color.Transparent;
        btnCheckboxFrom.FlatAppearance.BorderSize = 0;
        btnCheckboxFrom.FlatAppearance.MouseDownBackColor = Color.White;
        btnCheckboxFrom.FlatAppearance.MouseOverBackColor = Color.Transparent;
        btnCheckboxFrom.Image = LocalizedResources.GetBitmap19();
        btnCheckboxFrom.Name = "btnCheckboxFrom";
        btnCheckboxFrom.UseVisualStyleBackColor = false;
        btnCheckboxFrom.Click += new EventHandler(btnCheckboxFrom_Click);
        // 
        // dtFrom
        // 
        dtFrom.Checked = false;
        dtFrom.Format = DateTimePickerFormat.Short;
        resources.ApplyResources(dtFrom, "dtFrom");
        dtFrom.MaxDate = new DateTime(3000, 1, 1, 0, 0, 0, 0);
        dtFrom.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
        dtFrom.Name = "dtFrom";
        dtFrom.ShowCheckBox = true;
        dtFrom.Value = new DateTime(2010, 1, 1, 0, 0, 0, 0);
        // 
        // dtTo
        // 
        dtTo.Checked = false;
        dtTo.Format = DateTimePickerFormat.Short;
        resources.ApplyResources(dtTo, "dtTo");
        dtTo.MaxDate = new DateTime(3000, 1, 1, 0, 0, 0, 0);
        dtTo.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
        dtTo.Name = "dtTo";
        dtTo.ShowCheckBox = true;
        dtTo.Value = new DateTime(2010, 1, 1, 0, 0, 0, 0);
        // 
        // cbDate
        // 
        cbDate.DropDownStyle = ComboBoxStyle.DropDownList;
        cbDate.FormattingEnabled = true;
        cbDate.Items.AddRange(new object[] {
            resources.GetString("cbDate.Items"),
            resources.GetString("cbDate.Items1"),
            resources.GetString("cbDate.Items2"),
            resources.GetString("cbDate.Items3"),
            resources.GetString("cbDate.Items4"),
            resources.GetString("cbDate.Items5"),
            resources.GetString("cbDate.Items6")});
        resources.ApplyResources(cbDate, "cbDate");
        cbDate.Name = "cbDate";
        cbDate.SelectedIndexChanged += new EventHandler(cbDate_SelectedIndexChanged);
        // 
        // label1
        // 
        resources.ApplyResources(label1, "label1");
        label1.Name = "label1";
        // 
        // label2
        // 
        resources.ApplyResources(label2, "label2");
        label2.Name = "label2";
        // 
        // label3
        // 
        resources.ApplyResources(label3, "label3");
        label3.Name = "label3";
        // 
        // DateRangePicker
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(groupControl1);
        this.Name = "DateRangePicker";
        ((ISupportInitialize)groupControl1).EndInit();
        groupControl1.ResumeLayout(false);
        groupControl1.PerformLayout();
        this.ResumeLayout(false);
    }

    public string GetPresetText() 
    {
        return cbDate.Text;
    }
    public int GetPresetIndex()
    {
        return cbDate.SelectedIndex;
    }
    public void SetPreset(int p) 
    {
        // Changing the index fires the change handler, which rewrites both pickers' check state
        // and, for presets above 1, their values.
        cbDate.SelectedIndex = MathHelper.Clamp(p, 0, cbDate.Items.Count - 1);
    }
    public long GetStartTicks()
    {
        // Only the date part is converted, so the time of day is dropped.
        if (dtFrom.Checked)
        {
            return Clock.ToLong(dtFrom.Value.Date);
        }
        else
        {
            return -1;
        }
    }
    /// <summary>
    /// Returns the value even when the picker is unchecked, so callers should test GetStartChecked
    /// first.
    /// </summary>
    public DateTime GetStartDate() { return dtFrom.Value; }
    public void SetStartDate(long? p) 
    {
        if (p != null && p != -1) 
        {
            dtFrom.Checked = true;
            dtFrom.Value = Clock.ToDateTime(p.Value); 
        }
        else
        {
            dtFrom.Checked = false;
        }
    }
    public void SetStartDate(DateTime? p)
    {
        if (p != null)
        {
            dtFrom.Checked = true;
            dtFrom.Value = p.Value;
        }
        else
        {
            dtFrom.Checked = false;
        }
    }

    public long GetEndTicks()
    {
        if (dtTo.Checked)
        {
            return Clock.ToLong(dtTo.Value.Date);
        }
        else
        {
            return -1;
        }
    }
    public DateTime GetEndDate() { return dtTo.Value; }
    public void SetEndDate(long? p)
    {
        if (p != null && p != -1)
        {
           dtTo.Checked = true; 
           dtTo.Value = Clock.ToDateTime(p.Value);
        }
        else
        {
            dtTo.Checked = false;
        }
    }
    public void SetEndDate(DateTime? p)
    {
        if (p != null)
        {
            dtTo.Checked = true;
            dtTo.Value = p.Value;
        }
        else
        {
            dtTo.Checked = false;
        }
    }

    public bool GetStartChecked() { return dtFrom.Checked; }
    public void SetStartChecked(bool p) { dtFrom.Checked = p; }

    public bool GetEndChecked() { return dtTo.Checked; }
    public void SetEndChecked(bool p) { dtTo.Checked = p; }

    private void cbDate_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 unchecks both ends, and every other index checks both of them before any values
        // are filled in.
        dtFrom.Checked = cbDate.SelectedIndex > 0;
        dtTo.Checked = dtFrom.Checked;

        if (cbDate.SelectedIndex == 0)
        {
        }
        else if (cbDate.SelectedIndex == 1) //enter date
        {
        }
        else if (cbDate.SelectedIndex == 2) //today
        {            
            dtFrom.Value = System.DateTime.Now.Date;
            dtTo.Value = dtFrom.Value;
        }
        else if (cbDate.SelectedIndex == 3) //yesterday
        {
            dtFrom.Value = System.DateTime.Now.AddDays(-1);
            dtTo.Value = dtFrom.Value;
        }
        else if (cbDate.SelectedIndex == 4) //last week
        {
            // On a Friday, yesterday is Thursday, so the loop steps back six days to the previous
            // Friday, and the start becomes the Monday four days before it.
            dtTo.Value = System.DateTime.Now.AddDays(-1);
            while (dtTo.Value.DayOfWeek != DayOfWeek.Friday) dtTo.Value = dtTo.Value.AddDays(-1);

            dtFrom.Value = dtTo.Value.AddDays(-4);
        }
        else if (cbDate.SelectedIndex == 5) //last month
        {
            // From 15 March, this steps back to 15 February and then walks forward to the 28th or
            // 29th, and the start becomes 1 February.
            dtTo.Value = System.DateTime.Now.AddMonths(-1);

            int last_month_days = System.DateTime.DaysInMonth(dtTo.Value.Year, dtTo.Value.Month);
            while (dtTo.Value.Day < last_month_days) dtTo.Value = dtTo.Value.AddDays(1);
           
            dtFrom.Value = new DateTime(dtTo.Value.Year, dtTo.Value.Month, 1);
        }
        else if (cbDate.SelectedIndex == 6) //last quarter
        {
            // Steps back to the last month divisible by three. In May it stops at March, giving 31
            // March and then 31 January, which is moved to 1 January.
            DateTime lq = System.DateTime.Now.Date.AddMonths(-1);
            while ((lq.Month % 3) != 0) lq = lq.AddMonths(-1);
            
            dtTo.Value = new DateTime(lq.Year, lq.Month, DateTime.DaysInMonth(lq.Year, lq.Month));
            dtFrom.Value = dtTo.Value.AddMonths(-2);
            dtFrom.Value = new DateTime(dtFrom.Value.Year, dtFrom.Value.Month, 1);
        }
        else if (cbDate.SelectedIndex == 7) //full year
        {
            dtFrom.Value = new DateTime(DateTime.Now.Date.Year - 1, 1, 1);
            dtTo.Value = new DateTime(dtFrom.Value.Year, 12, 31);
        }
    }

    private void btnCheckboxFrom_Click(object sender, EventArgs e)
    {
        // The start is copied from the end, even if the end is unchecked.
        dtFrom.Value = dtTo.Value;
        dtFrom.Checked = true;
    }

    private void btnCheckboxTo_Click(object sender, EventArgs e)
    {
        dtTo.Value = dtFrom.Value;
        dtTo.Checked = true;
    }

    private void btnReset_Click(object sender, EventArgs e)
    {
        // Both ends are unchecked directly, because setting index 0 when it is already 0 raises no
        // change event.
        dtFrom.Checked = false;
        dtTo.Checked = false;
        cbDate.SelectedIndex = 0;
    }

    private void btnToday_Click(object sender, EventArgs e)
    {
        // The ends are checked and set here as well, because setting an index that is already 2 raises no
        // change event.
        dtFrom.Checked = true;
        dtTo.Checked = true;
        dtFrom.Value = System.DateTime.Now.Date;
        dtTo.Value = dtFrom.Value;
        cbDate.SelectedIndex = 2;
    }
}
