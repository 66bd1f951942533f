/*
 * Dialog that gathers a path, a name and a save-or-open mode, and returns them through three
 * getters. Values reach the fields only in the closing handler, so callers read them after the
 * dialog has closed; the browse button just fills the path box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class ConnectionSettingsForm : ButtonDialog
{
	System.ComponentModel.IContainer components;

	private System.Windows.Forms.Panel panel1;
	private DevExpress.XtraEditors.GroupControl gcOptionExport;
	private System.Windows.Forms.RadioButton rbOpenFile;
	private System.Windows.Forms.RadioButton rbSaveFile;
	private DevExpress.XtraEditors.GroupControl gcFolder;
	private System.Windows.Forms.TextBox txtPath;
	private System.Windows.Forms.Label lblPath;
	private System.Windows.Forms.Label lblFile;
	private System.Windows.Forms.TextBox txtName;
	private System.Windows.Forms.Button btnUpload;
	private string _Path;
	private string _Name;
	private string _Option;

	public ConnectionSettingsForm()
	{
		InitializeComponent();

		this.aet(base.Name, ButtonDialog.ButtonKind.Ok, ButtonDialog.ButtonKind.Cancel, ButtonDialog.ButtonKind.Help);

		SetFirstValue(string.Empty);
		SetSecondValue(string.Empty);
		// Defaults the mode to the same string the save choice writes on close, matching the save
		// radio button that the designer code checks by default.
		SetMode(StringTable.nmb(-1733907622));

		this.aet(this);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionSettingsForm));
		panel1 = new System.Windows.Forms.Panel();
		gcOptionExport = new DevExpress.XtraEditors.GroupControl();
		rbSaveFile = new System.Windows.Forms.RadioButton();
		rbOpenFile = new System.Windows.Forms.RadioButton();
		gcFolder = new DevExpress.XtraEditors.GroupControl();
		btnUpload = new System.Windows.Forms.Button();
		lblPath = new System.Windows.Forms.Label();
		lblFile = new System.Windows.Forms.Label();
		txtName = new System.Windows.Forms.TextBox();
		txtPath = new System.Windows.Forms.TextBox();
		panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(gcOptionExport)).BeginInit();
		gcOptionExport.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(gcFolder)).BeginInit();
		gcFolder.SuspendLayout();
		this.SuspendLayout();
		// 
		// okButton
		// 
		resources.ApplyResources(this.okButton, StringTable.nmb(-1733912195));
		// 
		// cancelButton
		// 
		this.cancelButton.DialogResult = DialogResult.Cancel;
		resources.ApplyResources(this.cancelButton, StringTable.nmb(-1733912228));
		// 
		// helpButton
		// 
		resources.ApplyResources(this.helpButton, StringTable.nmb(-1733912385));
		// 
		// panel1
		// 
		panel1.Controls.Add(gcOptionExport);
		panel1.Controls.Add(gcFolder);
		resources.ApplyResources(panel1, StringTable.nmb(-1733911858));
		panel1.Name = StringTable.nmb(-1733911858);
		// 
		// gcOptionExport
		// 
		gcOptionExport.AppearanceCaption.Font = new System.Drawing.Font(StringTable.nmb(-1733969571), 8.25F, System.Drawing.FontStyle.Bold);
		gcOptionExport.AppearanceCaption.Options.UseFont = true;
		gcOptionExport.Controls.Add(rbOpenFile);
		gcOptionExport.Controls.Add(rbSaveFile);
		resources.ApplyResources(gcOptionExport, StringTable.nmb(-1734148893));
		gcOptionExport.Name = StringTable.nmb(-1734148893);
		// 
		// rbOpenFile
		// 
		resources.ApplyResources(rbOpenFile, StringTable.nmb(-1734148921));
		rbOpenFile.ForeColor = System.Drawing.SystemColors.ControlText;
		rbOpenFile.Name = StringTable.nmb(-1734148921);
		rbOpenFile.TabStop = true;
		rbOpenFile.UseVisualStyleBackColor = true;
		// 
		// rbSaveFile
		// 
		resources.ApplyResources(rbSaveFile, StringTable.nmb(-1734149069));
		rbSaveFile.Checked = true;
		rbSaveFile.ForeColor = System.Drawing.SystemColors.ControlText;
		rbSaveFile.Name = StringTable.nmb(-1734149069);
		rbSaveFile.TabStop = true;
		rbSaveFile.UseVisualStyleBackColor = true;
		// 
		// gcFolder
		// 
		resources.ApplyResources(gcFolder, StringTable.nmb(-1734149011));
		gcFolder.AppearanceCaption.Font = new System.Drawing.Font(StringTable.nmb(-1733969571), 8.25F, System.Drawing.FontStyle.Bold);
		gcFolder.AppearanceCaption.Options.UseFont = true;
		gcFolder.Controls.Add(btnUpload);
		gcFolder.Controls.Add(lblPath);
		gcFolder.Controls.Add(lblFile);
		gcFolder.Controls.Add(txtName);
		gcFolder.Controls.Add(txtPath);
		gcFolder.Name = StringTable.nmb(-1734149011);
		// 
		// btnUpload
		// 
		btnUpload.BackgroundImage = LocalizedResources.BitmapResource096();
		resources.ApplyResources(btnUpload, StringTable.nmb(-1734149055));
		btnUpload.Name = StringTable.nmb(-1734149055);
		btnUpload.UseVisualStyleBackColor = true;
		btnUpload.Click += new System.EventHandler(btnUpload_Click);
		// 
		// lblPath
		// 
		resources.ApplyResources(lblPath, StringTable.nmb(-1734148162));
		lblPath.Name = StringTable.nmb(-1734148162);
		// 
		// lblFile
		// 
		resources.ApplyResources(lblFile, StringTable.nmb(-1734148204));
		lblFile.Name = StringTable.nmb(-1734148204);
		// 
		// txtName
		// 
		resources.ApplyResources(txtName, StringTable.nmb(-1734148148));
		txtName.Name = StringTable.nmb(-1734148148);
		// 
		// txtPath
		// 
		resources.ApplyResources(txtPath, StringTable.nmb(-1734148313));
		txtPath.Name = StringTable.nmb(-1734148313);
		// 
		// ConnectionSettingsForm
		// 
		resources.ApplyResources(this, StringTable.nmb(-1733937936));
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(panel1);
		this.Name = StringTable.nmb(-1734148328);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ConnectionSettingsForm_FormClosing);
		this.Controls.SetChildIndex(panel1, 0);
		this.Controls.SetChildIndex(okButton, 0);
		this.Controls.SetChildIndex(cancelButton, 0);
		this.Controls.SetChildIndex(helpButton, 0);
		panel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(gcOptionExport)).EndInit();
		gcOptionExport.ResumeLayout(false);
		gcOptionExport.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(gcFolder)).EndInit();
		gcFolder.ResumeLayout(false);
		gcFolder.PerformLayout();
		this.ResumeLayout(false);

	}

	public string GetFirstValue()
	{
		return _Path;
	}

	private void SetFirstValue(string value)
	{
		_Path = value;
	}

	public string GetSecondValue()
	{
		return _Name;
	}

	private void SetSecondValue(string value)
	{
		_Name = value;
	}

	public string GetMode()
	{
		return _Option;
	}

	private void SetMode(string value)
	{
		_Option = value;
	}

	/// <summary>
	/// Runs on every close, Cancel included, so the fields are overwritten whatever the dialog
	/// result; if neither radio button is checked, the mode keeps its earlier value.
	/// </summary>
	private void ConnectionSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		SetFirstValue(txtPath.Text.Trim());
		SetSecondValue(txtName.Text.Trim());
		if (rbSaveFile.Checked)
		{
			SetMode(StringTable.nmb(-1733907622)); // ** Save file
		}
		else if (rbOpenFile.Checked)
		{
			SetMode(StringTable.nmb(-1733909036)); // ** Open file
		}
	}

	private void btnUpload_Click(object sender, EventArgs e)
	{
		OpenFileDialog fdlg = new OpenFileDialog();
		// A cancelled picker leaves the path box as it was; on OK the focus moves on to the name
		// box.
		if (fdlg.ShowDialog() == DialogResult.OK)
		{
			txtPath.Text = fdlg.FileName;
			this.ActiveControl = txtName;
		}
	}
}
