using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class SettingsForm2 : ButtonDialog
{
	/// <summary>
	/// The dialog is always disposed, even if ShowDialog throws. The result is returned after
	/// disposal.
	/// </summary>
	public static DialogResult ShowModal(SettingsForm2.DialogMode mode)
	{
		SettingsForm2 dialog = new SettingsForm2(mode);
		DialogResult result;
		try
		{
			result = dialog.ShowDialog();
		}
		finally
		{
			dialog.Dispose();
		}
		return result;
	}
	private void HandleLoad(object obj, EventArgs ev)
	{
		if (this.startView == SettingsForm2.DialogMode.Wizard)
		{
			this.Configure(this.Name, ButtonDialog.ButtonKind.Ok, ButtonDialog.ButtonKind.Cancel, ButtonDialog.ButtonKind.Finish);
		}
		else
		{
			this.Configure(this.Name, ButtonDialog.ButtonKind.Ok, ButtonDialog.ButtonKind.Cancel, ButtonDialog.ButtonKind.Help);
		}
		this.sizeApplyButton.Visible = false;
		this.itemApplyButton.Visible = false;
		this.itemCancelButton.Visible = false;
		this.detailLabel.Visible = false;
		ComboBoxHelper.SetItemsFromArray(this.fontCombo, new string[]
		{
			StringTable.Get(-1733847869) + LocalizedResources.GetString174(),
			StringTable.Get(-1733847848) + LocalizedResources.GetString175(),
			StringTable.Get(-1733847855) + LocalizedResources.GetString172(),
			null
		});
		this.shortcutTree.ExpandAll();
		if (this.startView == SettingsForm2.DialogMode.Wizard)
		{
			this.detailLabel.Visible = true;
			this.sizeApplyButton.Visible = true;
			this.itemApplyButton.Visible = true;
			this.itemCancelButton.Visible = true;
			this.okButton.Enabled = false;
			// The wizard walks these pages in this order starting at index 0. pageIndex reaching
			// the array length marks the wizard as finished, which HandleFormClosing relies on.
			this.pages = new DevExpress.XtraTab.XtraTabPage[]
			{
				this.helpPage,
				this.generalTab,
				this.exportPage,
				this.savePage,
				this.aboutTab,
				this.confirmPage,
				this.themeTab
			};
			this.Text = LocalizedResources.GetString066();
			this.addToolButton.Visible = false;
			this.removeToolButton.Visible = false;
			this.toolSeparator.Visible = false;
			// The navigation tree is hidden and the splitter collapsed so that the content pages
			// fill the wizard.
			this.detailSplitContainer.SplitterWidth = 1;
			this.detailSplitContainer.SplitterDistance = 0;
			this.navigationTree.Visible = false;
			this.contentTabs.SelectedTabPage = this.pages[0];
			this.UpdateNavigationButtons();
			this.reportBrowseButton.Visible = false;
		}
		else if (this.startView == SettingsForm2.DialogMode.Normal)
		{
			this.ActiveControl = this.navigationTree;
			this.navigationTree.SelectedNode = this.navigationTree.Nodes[0];
		}
		else if (this.startView == SettingsForm2.DialogMode.General)
		{
			this.contentTabs.SelectedTabPage = this.generalTab;
		}
		else if (this.startView == SettingsForm2.DialogMode.Export)
		{
			this.contentTabs.SelectedTabPage = this.exportPage;
		}
		// The actions group is hidden only when ShowActions is off and an action is already
		// enabled.
		this.actionsGroup.Visible = (AppConfig.Settings.General.ShowActions || !AppConfig.Settings.Actions.ActionEnabled);
		// Tab headers are hidden in every mode, so pages change only through the tree or the
		// wizard buttons.
		this.contentTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
		this.LoadFormValues();
		this.detailSeventeenButton.Visible = false;
		// Only Enterprise and Ultimate may use the plugin page. For every other edition it is
		// disabled, based on the stored edition and not the radio currently selected.
		if (AppConfig.Settings.Product.ProductType != AppConfig.ProductTypeEnumType.Enterprise && AppConfig.Settings.Product.ProductType != AppConfig.ProductTypeEnumType.Ultimate)
		{
			ControlFactory.SetEnabled(this.pluginTab, false);
		}
		this.UpdateFieldEnablement();
	}
	private void HandleFormClosing(object obj, FormClosingEventArgs ev)
	{
		if (base.DialogResult == DialogResult.Cancel)
		{
			// In wizard mode, cancelling before the last page asks for confirmation. Answering No
			// keeps the dialog open. Once pageIndex has passed every page, Cancel closes without
			// asking.
			if (this.startView == SettingsForm2.DialogMode.Wizard && this.pageIndex < this.pages.Length && Logger.ShowQuestion(LocalizedResources.GetString076(), MessageBoxButtons.YesNo) == DialogResult.No)
			{
				ev.Cancel = true;
			}
			return;
		}
		if (!this.ValidateManualExpiry())
		{
			this.contentTabs.SelectedTabPage = this.advancedTab;
			this.ActiveControl = this.actionBox;
			ev.Cancel = true;
			return;
		}
		if (!this.RunRegisterNonWSLite())
		{
			this.contentTabs.SelectedTabPage = this.generalTab;
			this.ActiveControl = this.nameBox;
			if (Logger.ShowWarning(LocalizedResources.LoadText159(), MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				ev.Cancel = true;
				return;
			}
		}
		// Active is set before TestConnectionSettings runs and is cleared only when validation fails. A
		// passing validation leaves it true, and that later decides whether the connection pool is
		// reset and the monitor is switched on.
		AppConfig.Settings.Export.Options.Active = true;
		if (!this.TestConnectionSettings())
		{
			this.contentTabs.SelectedTabPage = this.exportPage;
			this.ActiveControl = this.exportSuffixBox;
			AppConfig.Settings.Export.Options.Active = false;
			Logger.ShowWarning(LocalizedResources.LoadText150());
			ev.Cancel = true;
			return;
		}
		if (!this.HasReportPath())
		{
			this.contentTabs.SelectedTabPage = this.backupPage;
			this.ActiveControl = this.reportPathBox;
			ev.Cancel = true;
			return;
		}
		// When logging is enabled, the activation details are written to the database before the
		// settings are saved. Any exception in this block is swallowed, so a database failure
		// never stops the dialog from closing.
		if (AppConfig.Settings.Export.Options.LogEnabled)
		{
			try
			{
				LinkRepository.LinkRecord link;
				LinkRepository.InitLinkRecord(out link);
				link.Id = (int)this.reportCountUpDown.Value;
				link.Level = link.Id;
				link.Name = this.reportPathBox.Text.Trim();
				// If an id is found for the count and level pair, a record with the same name
				// under that id cancels the close. Otherwise the existing record is checked. When
				// no id is found, the name is checked against -1 and a new link is inserted only
				// if it is not already present.
				int linkId = LinkRepository.RemoveLinkByIds(link.Id, link.Level);
				int linkCount = -1;
				if (linkId != -1)
				{
					linkCount = LinkRepository.RemoveLinkByCode(linkId, link.Name);
					if (linkCount > 0)
					{
						LinkRepository.BuildTemplateText(0, link.Name);
						ev.Cancel = true;
						return;
					}
					LinkRepository.RecordExists(linkId, link.Name);
				}
				else
				{
					linkCount = LinkRepository.RemoveLinkByCode(-1, link.Name);
					if (linkCount > 0)
					{
						LinkRepository.BuildTemplateText(0, link.Name);
						ev.Cancel = true;
						return;
					}
					LinkRepository.InsertLink(link);
				}
				OrderRepository.OrderRecord order;
				OrderRepository.InitOrderRecord(out order);
				order.ParentId = 1;
				order.Code = this.nameBox.Text.Trim();
				order.Name = ActivationValidator.GetProductName(this.GetSelectedProductType());
				order.Description = StringTable.Get(-1733848018);
				order.Comment = ActivationValidator.GetProductVersion();
				order.Type = (int)this.nameLengthUpDown.Value;
				order.Level = (int)this.widthUpDown.Value;
				order.Flag = (int)this.heightUpDown.Value;
				if (this.displayCheck.Checked)
				{
					// A null Total marks an order with no expiry, which matches the no-end-date
					// value used for the settings.
					order.Total = null;
				}
				else
				{
					// The expiry is stored as Unix seconds of the picked date with its time part
					// dropped.
					order.Total = new long?(Clock.ToUnixTime(this.datePicker.Value.Date));
				}
				// WriteOrderLogEntry returns -1 when no entry exists. In that case the order is
				// saved as new; otherwise it is updated under the returned id.
				order.Id = OrderRepository.WriteOrderLogEntry(DataAccess.EditMode.Update, -1, order.Comment);
				if (order.Id == -1)
				{
					OrderRepository.SaveOrder(order);
				}
				else
				{
					OrderRepository.UpdateOrder(order);
				}
			}
			catch
			{
			}
		}
		// The wait cursor is restored in the finally block even when TrySaveCurrent throws or the
		// close is cancelled.
		this.Cursor = Cursors.WaitCursor;
		try
		{
			if (!this.TrySaveCurrent(false))
			{
				this.contentTabs.SelectedTabPage = this.savePage;
				this.ActiveControl = this.detailSixteenBox;
				ev.Cancel = true;
				return;
			}
		}
		finally
		{
			this.Cursor = Cursors.Default;
		}
		// Items are validated only after the current data has been saved. A failure here still
		// cancels the close, but that save has already happened.
		if (!this.ValidateItems())
		{
			this.contentTabs.SelectedTabPage = this.confirmPage;
			this.ActiveControl = this.itemsGrid;
			ev.Cancel = true;
			return;
		}
		this.StoreConnectionSettings();
		// This saves the form values and then writes the configuration out. It runs before the
		// connection string is rebuilt, so the rebuild reads the values just entered.
		this.HandleRefreshRequested(this, null);
		// With no connection kind set yet, a connection string is built from the stored SQL setup
		// so that the following read of the active string has something to return.
		if (ConnectionPool.GetKind() == DataAccess.DatabaseKind.None)
		{
			ConnectionPool.SetConnectionString(SqlSetup.BuildConnectionString(SqlSetup.LoadConnectionInfo()));
		}
		string svr = ConnectionPool.GetActiveConnectionString();
		ConnectionPool.SetConnectionString(svr);
		if (AppConfig.Settings.Export.Options.Active)
		{
			ConnectionPool.ResetPool();
		}
		if (AppConfig.Settings.Session.Services.Monitor != null)
		{
			AppConfig.Settings.Session.Services.Monitor.SetActive(AppConfig.Settings.Export.Options.Active);
		}
		ImportForm3.BuildDataFile();
		ImportForm3.SaveAllPages();
		SettingsForm.ExportSettings();
		MessageBuilder.HasMarker(this.GetSelectedItemMode());
		AppConfig.WriteRegistryEntry();
		AppConfig.Settings.Session.State.Dirty = false;
		// The node images are disposed only on a successful close. Every cancelling path returns
		// before reaching this line.
		this.nodeImages.Dispose();
	}
	protected override void ShowHelp()
	{
		// Pages without a topic of their own pass an empty topic to the help launcher.
		string text = string.Empty;
		if (this.contentTabs.SelectedTabPage == this.helpPage)
		{
			text = StringTable.Get(-1733848002);
		}
		else if (this.contentTabs.SelectedTabPage == this.generalTab)
		{
			text = StringTable.Get(-1733848055);
		}
		else if (this.contentTabs.SelectedTabPage == this.backupPage)
		{
			text = StringTable.Get(-1733848040);
		}
		else if (this.contentTabs.SelectedTabPage == this.exportPage)
		{
			text = StringTable.Get(-1733847957);
		}
		else if (this.contentTabs.SelectedTabPage == this.savePage)
		{
			text = StringTable.Get(-1733847942);
		}
		else if (this.contentTabs.SelectedTabPage == this.aboutTab)
		{
			text = StringTable.Get(-1733847947);
		}
		else if (this.contentTabs.SelectedTabPage == this.confirmPage)
		{
			text = StringTable.Get(-1733847996);
		}
		else if (this.contentTabs.SelectedTabPage == this.themeTab)
		{
			text = StringTable.Get(-1733847977);
		}
		HelpLauncher.ShowHelpTopicIn(this, text);
	}
	private void HandleRefreshRequested(object obj, EventArgs ev)
	{
		this.SaveFormValues();
		AppConfig.Instance().Save();
	}
	private void HandlePreserveAndRefresh(object obj, EventArgs ev)
	{
		// The current config path is swapped out for a fixed one, the form is reloaded from it,
		// and then the original path is put back. The form shows those values, but the active
		// configuration keeps its own path.
		string key = AppConfig.Instance().GetConfigPath();
		AppConfig.Instance().SetConfigPath(StringTable.Get(-1733847130));
		this.LoadFormValues();
		AppConfig.Instance().SetConfigPath(key);
	}
	private void ApplyWindowAttributes(object obj, EventArgs ev)
	{
		AccountNameSplitter.ApplyAttributes(this.Handle);
	}
	private void RestoreWindowAttributes(object obj, EventArgs ev)
	{
		AccountNameSplitter.RestoreAttributes(this.Handle);
	}
	private void HandleTreeNodeSelected(object obj, TreeViewEventArgs ev)
	{
		// Nodes are matched by Name, not by position. An unmatched name leaves the current page
		// unchanged.
		if (ev.Node.Name == StringTable.Get(-1733931835))
		{
			this.contentTabs.SelectedTabPage = this.generalTab;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733931987))
		{
			this.contentTabs.SelectedTabPage = this.advancedTab;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733931980))
		{
			this.contentTabs.SelectedTabPage = this.backupPage;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733932006))
		{
			this.contentTabs.SelectedTabPage = this.exportPage;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733931922))
		{
			this.contentTabs.SelectedTabPage = this.savePage;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733931954))
		{
			this.contentTabs.SelectedTabPage = this.confirmPage;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733931092))
		{
			this.contentTabs.SelectedTabPage = this.historyTab;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733931088))
		{
			this.contentTabs.SelectedTabPage = this.notifyTab;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733931111))
		{
			this.contentTabs.SelectedTabPage = this.previewTab;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733931026))
		{
			this.contentTabs.SelectedTabPage = this.viewTab;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733931059))
		{
			this.contentTabs.SelectedTabPage = this.sizeTab;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733931218))
		{
			this.contentTabs.SelectedTabPage = this.layoutTab;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733931213))
		{
			this.contentTabs.SelectedTabPage = this.colorTab;
			return;
		}
		if (ev.Node.Name == StringTable.Get(-1733931240))
		{
			this.contentTabs.SelectedTabPage = this.pluginTab;
		}
	}
	private void LoadFormValues()
	{
		this.frequencyLabel.Text = string.Format(StringTable.Get(-1733847157), AppConfig.Settings.Product.Edition, LocalizedResources.GetString1892().ToLower(), ActivationValidator.GetProductVersion());
		this.displayLabelOne.Text = Clock.FormatDate(AppConfig.Settings.Product.InstallDate);
		switch (AppConfig.Settings.Product.ProductType)
		{
		case AppConfig.ProductTypeEnumType.Full:
			this.displayRadioTwo.Checked = true;
			break;
		case AppConfig.ProductTypeEnumType.Standard:
			this.displayRadioOne.Checked = true;
			break;
		case AppConfig.ProductTypeEnumType.Ultimate:
			this.displayRadioFive.Checked = true;
			break;
		case AppConfig.ProductTypeEnumType.Professional:
			this.displayRadioFour.Checked = true;
			break;
		case AppConfig.ProductTypeEnumType.Enterprise:
			this.displayRadioThree.Checked = true;
			break;
		}
		this.nameBox.Text = AppConfig.Settings.Validation.Name;
		// Stored numbers are clamped to each spinner's range before assignment, because a
		// NumericUpDown throws when given a value outside its Minimum and Maximum.
		this.nameLengthUpDown.Value = MathHelper.Clamp((decimal)AppConfig.Settings.Validation.NameLength, this.nameLengthUpDown.Minimum, this.nameLengthUpDown.Maximum);
		this.heightUpDown.Value = MathHelper.Clamp((decimal)AppConfig.Settings.Validation.Height, this.heightUpDown.Minimum, this.heightUpDown.Maximum);
		this.widthUpDown.Value = MathHelper.Clamp((decimal)AppConfig.Settings.Validation.Width, this.widthUpDown.Minimum, this.widthUpDown.Maximum);
		// A stored expiry equal to this exact value means no end date, and the checkbox is derived
		// only from that equality; SaveFormValues writes the same value back when the box is
		// ticked, so both places must keep the same constant.
		this.displayCheck.Checked = (AppConfig.Settings.Validation.ExpiryDate == 32503680000L);
		this.datePicker.Value = Clock.FromUnixTime(AppConfig.Settings.Validation.ExpiryDate);
		this.datePicker.Enabled = !this.displayCheck.Checked;
		// The decrypted key is shown only when it is exactly 20 characters, split into four
		// 5-character groups. For example, "AAAAABBBBBCCCCCDDDDD" fills the four boxes with
		// "AAAAA", "BBBBB", "CCCCC" and "DDDDD". Any other length clears all four boxes.
		string text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Validation.Key);
		if (text.Length == 20)
		{
			this.versionBox.Text = text.Substring(0, 5);
			this.authorBox.Text = text.Substring(5, 5);
			this.subtitleBox.Text = text.Substring(10, 5);
			this.titleBox.Text = text.Substring(15, 5);
		}
		else
		{
			this.versionBox.Text = string.Empty;
			this.authorBox.Text = string.Empty;
			this.subtitleBox.Text = string.Empty;
			this.titleBox.Text = string.Empty;
		}
		this.ActiveControl = this.nameBox;
		this.optionTwoBox.Text = AppConfig.Settings.Document.OptionTwo;
		this.optionOneBox.Text = AppConfig.Settings.Document.OptionOne;
		this.optionFiveBox.Text = AppConfig.Settings.Document.OptionFive;
		this.optionFourBox.Text = AppConfig.Settings.Document.OptionFour;
		this.optionThreeBox.Text = AppConfig.Settings.Document.OptionThree;
		this.optionEightBox.Text = TextFormatter.Resolve(AppConfig.Settings.Document.OptionEight, AppConfig.Settings.Document.OptionTwo);
		this.optionSevenBox.Text = TextFormatter.Resolve(AppConfig.Settings.Document.OptionSeven, AppConfig.Settings.Document.OptionTwo);
		this.optionSixBox.Text = TextFormatter.Resolve(AppConfig.Settings.Document.OptionSix, AppConfig.Settings.Document.OptionTwo);
		this.actionBox.Text = AppConfig.Settings.Actions.Action;
		this.actionValueBox.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Actions.ActionValue);
		this.actionEnabledCheck.Checked = AppConfig.Settings.Actions.ActionEnabled;
		this.flagTwoCheck.Checked = AppConfig.Settings.Flags.FlagTwo;
		this.flagOneCheck.Checked = AppConfig.Settings.Flags.FlagOne;
		LanguageInfo.FillComboBox(this.choiceCombo);
		this.choiceCombo.SelectedValue = AppConfig.Settings.Regional.Language;
		this.sizeOptionCheck.Checked = AppConfig.Settings.Actions.SizeOption;
		this.pluginCheck.Checked = AppConfig.Settings.Actions.PluginEnabled;
		// These values are assigned without clamping, so a stored value outside the spinner's
		// range throws here.
		this.reportCountUpDown.Value = (decimal)AppConfig.Settings.Backup.ReportCount;
		this.reportPathBox.Text = AppConfig.Settings.Backup.ReportPath;
		this.exportNameBox.Text = AppConfig.Settings.Export.Options.Name;
		// An empty export name ticks the overwrite box. The change handler is then called
		// directly, so dependent controls update even when Checked did not change and no event
		// fired.
		this.exportOverwriteCheck.Checked = (AppConfig.Settings.Export.Options.Name == string.Empty);
		this.MasterDataNewDatabase_CheckedChanged(this, null);
		this.exportTemplateBox.Text = AppConfig.Settings.Export.Options.Template;
		this.exportSuffixBox.Text = AppConfig.Settings.Export.Options.Suffix;
		this.exportPrefixBox.Text = AppConfig.Settings.Export.Options.Prefix;
		this.colorBox.Text = AppConfig.Settings.Export.Options.Color;
		string format = AppConfig.Settings.Export.Options.Format;
		// Only two stored formats are recognised. Any other value falls back to index 0.
		if (format == StringTable.Get(-1733907622))
		{
			this.exportFormatCombo.SelectedIndex = 0;
		}
		else if (format == StringTable.Get(-1733909036))
		{
			this.exportFormatCombo.SelectedIndex = 1;
		}
		else
		{
			this.exportFormatCombo.SelectedIndex = 0;
		}
		this.MasterDataAdapterType_SelectedIndexChanged(this, null);
		this.exportExtensionBox.Text = AppConfig.Settings.Export.Options.Extension;
		this.exportFolderBox.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Export.Options.Folder);
		this.exportNoteBox.Text = MaskPassword(ConnectionPool.GetActiveConnectionString());
		this.colorCheckThree.Checked = AppConfig.Settings.Export.Options.ColorEnabled;
		this.detailCheck.Checked = AppConfig.Settings.Export.Options.DetailEnabled;
		string provider = AppConfig.Settings.Connection.Provider;
		// A provider outside the four known values is replaced by the first one, so the selected
		// value is never unset when SaveFormValues calls ToString on it.
		if (provider == StringTable.Get(-1733907806) || provider == StringTable.Get(-1733847138) || provider == StringTable.Get(-1733924312) || provider == StringTable.Get(-1733908601))
		{
			this.fontCombo.SelectedValue = provider;
		}
		else
		{
			this.fontCombo.SelectedValue = StringTable.Get(-1733907806);
		}
		this.FontCombo_SelectedIndexChanged(this, null);
		this.detailSixteenBox.Text = AppConfig.Settings.Document.InstallPath;
		// An empty install path falls back to the local connection path. On save, the one box is
		// written to both settings.
		if (this.detailSixteenBox.Text == string.Empty)
		{
			this.detailSixteenBox.Text = AppConfig.Settings.Connection.Local.Path;
		}
		ModuleInstaller.SetInstallPaths(AppConfig.Settings.Document.InstallPath);
		this.detailSevenBox.Text = AppConfig.Settings.Connection.Primary.Host.Trim();
		this.detailFourUpDown.Value = MathHelper.Clamp((decimal)AppConfig.Settings.Connection.Primary.Port.Value, this.detailFourUpDown.Minimum, this.detailFourUpDown.Maximum);
		this.detailSixBox.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Connection.Primary.User.Trim());
		this.detailFiveBox.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Connection.Primary.Password.Trim());
		this.detailTwoBox.Text = AppConfig.Settings.Connection.Secondary.Host.Trim();
		this.detailUpDown.Value = MathHelper.Clamp((decimal)AppConfig.Settings.Connection.Secondary.Port.Value, this.detailUpDown.Minimum, this.detailUpDown.Maximum);
		this.detailOneBox.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Connection.Secondary.User.Trim());
		this.detailThreeBox.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Connection.Secondary.Password.Trim());
		if (AppConfig.Settings.Connection.Secondary.UseSecure)
		{
			this.colorRadioTwo.Checked = true;
		}
		else
		{
			this.colorRadioOne.Checked = true;
		}
		this.detailTenBox.Text = AppConfig.Settings.Connection.Remote.Host.Trim();
		this.detailFiveUpDown.Value = MathHelper.Clamp((decimal)AppConfig.Settings.Connection.Remote.Port.Value, this.detailFiveUpDown.Minimum, this.detailFiveUpDown.Maximum);
		this.detailNineBox.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Connection.Remote.User.Trim());
		this.detailEightBox.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Connection.Remote.Password.Trim());
		this.detailThirteenBox.Text = AppConfig.Settings.Connection.Remote.Database.Trim();
		this.detailTwelveBox.Text = AppConfig.Settings.Connection.Remote.Schema.Trim();
		this.detailElevenBox.Text = AppConfig.Settings.Connection.Remote.Service.Trim();
		this.detailFourteenBox.Text = AppConfig.Settings.Connection.Remote.Domain.Trim();
		this.detailFifteenBox.Text = AppConfig.Settings.Connection.Remote.Instance.Trim();
		this.InitializeItemsGrid();
		// InitializeItemsGrid must run first: it supplies the DataSet whose first table receives one
		// row per account, numbered from 1.
		DataTable dataTable = ((DataSet)this.itemsGrid.DataSource).Tables[0];
		for (int i = 0; i < AppConfig.Settings.Accounts.Length; i++)
		{
			dataTable.Rows.Add(new object[]
			{
				null,
				i + 1,
				CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Accounts[i].User),
				CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Accounts[i].Password),
				CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Accounts[i].Password)
			});
		}
		this.itemsGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
		this.itemsGridView.FocusedColumn = this.itemValueColumn;
		this.itemsGridView.FocusedRowHandle = 0;
		this.historyLimitUpDown.Value = (decimal)AppConfig.Settings.History.Limit;
		this.historyEnabledCheck.Checked = AppConfig.Settings.History.Enabled;
		this.historyAgeUpDown.Value = (decimal)AppConfig.Settings.History.Age;
		this.notifySoundCheck.Checked = AppConfig.Settings.Sync.Sound;
		this.notifyEmailCheck.Checked = AppConfig.Settings.Sync.Email;
		this.notifyPopupCheck.Checked = AppConfig.Settings.Sync.Popup;
		ComboBoxHelper.SetItemsFromArray(this.colorCombo, RecordRepository18.GetStatusLabels());
		this.colorCombo.SelectedValue = AppConfig.Settings.Sync.Status;
		if (AppConfig.Settings.Sync.Connected)
		{
			this.notifyEmailLabel.ForeColor = System.Drawing.Color.Green;
			this.notifyEmailLabel.Text = LocalizedResources.GetString040();
		}
		else
		{
			this.notifyEmailLabel.ForeColor = System.Drawing.Color.Red;
			this.notifyEmailLabel.Text = LocalizedResources.GetString039();
		}
		this.previewCheckFour.Checked = AppConfig.Settings.Preview.Options.OptionFour;
		this.previewCheckThree.Checked = AppConfig.Settings.Preview.Options.OptionThree;
		this.previewCheckOne.Checked = AppConfig.Settings.Preview.Options.OptionOne;
		this.previewCheckTwo.Checked = AppConfig.Settings.Preview.Options.OptionTwo;
		this.previewBox.Text = AppConfig.Settings.Preview.Options.Caption;
		ComboBoxHelper.SetItemsFromArray(this.previewComboThree, GridHelper.GetExportFormatLabels());
		ComboBoxHelper.SelectByValue(this.previewComboThree, AppConfig.Settings.Preview.Options.FormatThree);
		ComboBoxHelper.SetItemsFromArray(this.previewComboTwo, GridHelper.GetExportFormatLabels());
		ComboBoxHelper.SelectByValue(this.previewComboTwo, AppConfig.Settings.Preview.Options.FormatTwo);
		ComboBoxHelper.SetItemsFromArray(this.previewComboOne, GridHelper.GetExportFormatLabels());
		ComboBoxHelper.SelectByValue(this.previewComboOne, AppConfig.Settings.Preview.Options.FormatOne);
		this.sizeCheckTwo.Checked = AppConfig.Settings.Preview.Options.Extra;
		string mode = AppConfig.Settings.Preview.Options.Mode;
		if (mode == StringTable.Get(-1733847146))
		{
			this.pluginRadioTwo.Checked = true;
		}
		else if (mode == StringTable.Get(-1733908781))
		{
			this.pluginRadioThree.Checked = true;
		}
		else if (mode == StringTable.Get(-1733903097))
		{
			this.pluginRadioOne.Checked = true;
		}
		else
		{
			this.pluginRadioTwo.Checked = true;
		}
		this.aboutBox.BackColor = AppConfig.Settings.Appearance.Logo.BackColor;
		this.logoBox.Text = AppConfig.Settings.Appearance.Logo.Caption.Trim();
		this.logoPicture.Image = AppConfig.Settings.Appearance.Logo.Image;
		this.aboutCheckTwo.Checked = AppConfig.Settings.Appearance.About.CheckTwo;
		this.aboutCheckOne.Checked = AppConfig.Settings.Appearance.About.CheckOne;
		this.sizeSecondBox.BackColor = AppConfig.Settings.Appearance.Colors.SecondBack;
		this.sizeSecondBox.ForeColor = AppConfig.Settings.Appearance.Colors.SecondFore;
		this.sizeFirstBox.BackColor = AppConfig.Settings.Appearance.Colors.FirstBack;
		this.sizeFirstBox.ForeColor = AppConfig.Settings.Appearance.Colors.FirstFore;
		this.sizeCheck.Checked = AppConfig.Settings.Appearance.Colors.Enabled;
		this.SizeCheck_CheckedChanged(this, null);
		this.sizeTargetBox.BackColor = AppConfig.Settings.Appearance.Colors.TargetBack;
		this.sizeTargetBox.ForeColor = AppConfig.Settings.Appearance.Colors.TargetFore;
		this.sizeScaleBox.BackColor = AppConfig.Settings.Appearance.Colors.ScaleBack;
		this.sizeScaleBox.ForeColor = AppConfig.Settings.Appearance.Colors.ScaleFore;
		this.sizeUpDown.Value = MathHelper.Clamp((decimal)AppConfig.Settings.Appearance.Colors.Size, this.sizeUpDown.Minimum, this.sizeUpDown.Maximum);
		this.fontCheckTwo.Checked = AppConfig.Settings.Network.Display.UseFont;
		this.credentialsCheckTwo.Checked = AppConfig.Settings.Network.Subscription.Enabled;
		this.credentialsCheckOne.Checked = AppConfig.Settings.Network.UseCredentials;
		this.credentialsSecureCheck.Checked = AppConfig.Settings.Network.Credentials.Secure;
		this.CredentialsSecureCheck_CheckedChanged(this, null);
		this.credentialsHostBox.Text = AppConfig.Settings.Network.Credentials.Host;
		this.proxyTimeoutUpDown.Value = MathHelper.Clamp((decimal)AppConfig.Settings.Network.Credentials.Timeout, this.proxyTimeoutUpDown.Minimum, this.proxyTimeoutUpDown.Maximum);
		this.credentialsPassBox.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Network.Credentials.Password);
		this.credentialsUserBox.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Network.Credentials.User);
		this.proxyUserBox.Text = AppConfig.Settings.Network.Subscription.User;
		this.proxyHostBox.Text = AppConfig.Settings.Network.Subscription.Host;
		// A subscription length of zero or less is corrected to 1 day in the live settings, not
		// just in the control. For example, a start of day X with 30 days gives an end date of X
		// plus 30.
		if (AppConfig.Settings.Network.Subscription.Days <= 0L)
		{
			AppConfig.Settings.Network.Subscription.Days = 1L;
		}
		this.proxyPortUpDown.Value = MathHelper.Clamp((decimal)AppConfig.Settings.Network.Subscription.Days, this.proxyPortUpDown.Minimum, this.proxyPortUpDown.Maximum);
		this.proxyNoteLabel.Text = Clock.FormatDate((uint)AppConfig.Settings.Network.Subscription.Start);
		DateTime endDate = Clock.FromUnixTime(AppConfig.Settings.Network.Subscription.Start).AddDays((double)AppConfig.Settings.Network.Subscription.Days);
		this.proxyTypeLabel.Text = Clock.FormatDate((uint)Clock.ToUnixTime(endDate));
		this.sizeCheckThree.Checked = AppConfig.Settings.Items.CheckSize;
		this.itemCheckFive.Checked = AppConfig.Settings.Items.CheckFive;
		this.itemCheckFour.Checked = AppConfig.Settings.Items.CheckFour;
		this.itemCheckThree.Checked = AppConfig.Settings.Items.CheckThree;
		this.itemCheckTwo.Checked = AppConfig.Settings.Items.CheckTwo;
		this.itemCheckOne.Checked = AppConfig.Settings.Items.CheckOne;
		this.detailSeventeenCheck.Checked = AppConfig.Settings.Items.CheckDetail;
		this.colorCheckTwo.Checked = AppConfig.Settings.Items.CheckColor;
		this.itemNameBox.Text = AppConfig.Settings.Item.Name;
		this.colorCheck.Checked = (this.itemNameBox.Text == string.Empty);
		this.ColorCheck_CheckedChanged(this, null);
		this.itemCodeUpDown.Value = MathHelper.Clamp((decimal)AppConfig.Settings.Item.Code, this.itemCodeUpDown.Minimum, this.itemCodeUpDown.Maximum);
		this.itemDescriptionBox.Text = AppConfig.Settings.Item.Description;
		// The stored mode is clamped to the range 0 to 3, so out-of-range values map to the
		// nearest end. For example, 7 selects the radio for 3.
		switch (MathHelper.Clamp(AppConfig.Settings.Item.Mode, 0, 3))
		{
		case 0:
			this.itemModeRadioFour.Checked = true;
			break;
		case 1:
			this.itemModeRadioThree.Checked = true;
			break;
		case 2:
			this.itemModeRadioTwo.Checked = true;
			break;
		case 3:
			this.itemModeRadioOne.Checked = true;
			break;
		default:
			this.itemModeRadioFour.Checked = true;
			break;
		}
	}
	private void SaveFormValues()
	{
		AppConfig.Settings.Validation.Name = this.nameBox.Text;
		AppConfig.Settings.Validation.NameLength = (int)this.nameLengthUpDown.Value;
		AppConfig.Settings.Validation.Height = (int)this.heightUpDown.Value;
		AppConfig.Settings.Validation.Width = (int)this.widthUpDown.Value;
		if (this.displayCheck.Checked)
		{
			AppConfig.Settings.Validation.ExpiryDate = 32503680000L;
		}
		else
		{
			AppConfig.Settings.Validation.ExpiryDate = Clock.ToUnixTime(this.datePicker.Value.Date);
		}
		// The four key boxes are joined in the same order that LoadFormValues splits them.
		// Changing the order or the 5-character width in one place breaks the round trip in the
		// other.
		AppConfig.Settings.Validation.Key = CryptoHelper.EncryptWithDefaults(this.versionBox.Text + this.authorBox.Text + this.subtitleBox.Text + this.titleBox.Text);
		AppConfig.Settings.Product.ProductType = this.GetSelectedProductType();
		AppConfig.Settings.Document.OptionTwo = this.optionTwoBox.Text;
		AppConfig.Settings.Document.OptionOne = this.optionOneBox.Text;
		AppConfig.Settings.Document.OptionFive = this.optionFiveBox.Text;
		AppConfig.Settings.Document.OptionFour = this.optionFourBox.Text;
		AppConfig.Settings.Document.OptionThree = this.optionThreeBox.Text;
		AppConfig.Settings.Document.OptionEight = this.optionEightBox.Text;
		AppConfig.Settings.Document.OptionSeven = this.optionSevenBox.Text;
		AppConfig.Settings.Document.OptionSix = this.optionSixBox.Text;
		AppConfig.Settings.Actions.Action = this.actionBox.Text;
		AppConfig.Settings.Actions.ActionValue = CryptoHelper.EncryptWithDefaults(this.actionValueBox.Text);
		AppConfig.Settings.Actions.ActionEnabled = this.actionEnabledCheck.Checked;
		AppConfig.Settings.Flags.FlagTwo = this.flagTwoCheck.Checked;
		AppConfig.Settings.Flags.FlagOne = this.flagOneCheck.Checked;
		// A null language selection keeps the previously stored code.
		if (this.choiceCombo.SelectedValue != null)
		{
			AppConfig.Settings.Regional.Language = this.choiceCombo.SelectedValue.ToString();
		}
		AppConfig.Settings.Actions.SizeOption = this.sizeOptionCheck.Checked;
		AppConfig.Settings.Actions.PluginEnabled = this.pluginCheck.Checked;
		AppConfig.Settings.Backup.ReportCount = (int)this.reportCountUpDown.Value;
		AppConfig.Settings.Backup.ReportPath = this.reportPathBox.Text;
		this.StoreConnectionSettings();
		AppConfig.Settings.Export.Options.DetailEnabled = this.detailCheck.Checked;
		DataTable dataTable = ((DataSet)this.itemsGrid.DataSource).Tables[0];
		// Grid rows are written back by index into Accounts. The new-item row is hidden, so the
		// row count follows the accounts that were loaded.
		for (int i = 0; i < dataTable.Rows.Count; i++)
		{
			AppConfig.Settings.Accounts[i].User = CryptoHelper.EncryptWithDefaults(dataTable.Rows[i][StringTable.Get(-1733907714)].ToString().Trim());
			AppConfig.Settings.Accounts[i].Password = CryptoHelper.EncryptWithDefaults(dataTable.Rows[i][StringTable.Get(-1733907767)].ToString().Trim());
		}
		AppConfig.Settings.Connection.Provider = this.fontCombo.SelectedValue.ToString();
		AppConfig.Settings.Document.InstallPath = this.detailSixteenBox.Text.Trim();
		AppConfig.Settings.Connection.Local.Path = this.detailSixteenBox.Text.Trim();
		AppConfig.Settings.Connection.Secondary.Host = this.detailTwoBox.Text.Trim();
		AppConfig.Settings.Connection.Secondary.Port = new int?((int)this.detailUpDown.Value);
		AppConfig.Settings.Connection.Secondary.User = CryptoHelper.EncryptWithDefaults(this.detailOneBox.Text.Trim());
		AppConfig.Settings.Connection.Secondary.Password = CryptoHelper.EncryptWithDefaults(this.detailThreeBox.Text.Trim());
		AppConfig.Settings.Connection.Secondary.UseSecure = this.colorRadioTwo.Checked;
		AppConfig.Settings.Connection.Primary.Host = this.detailSevenBox.Text.Trim();
		AppConfig.Settings.Connection.Primary.Port = new int?((int)this.detailFourUpDown.Value);
		AppConfig.Settings.Connection.Primary.User = CryptoHelper.EncryptWithDefaults(this.detailSixBox.Text.Trim());
		AppConfig.Settings.Connection.Primary.Password = CryptoHelper.EncryptWithDefaults(this.detailFiveBox.Text.Trim());
		AppConfig.Settings.Connection.Remote.Host = this.detailTenBox.Text.Trim();
		AppConfig.Settings.Connection.Remote.Port = new int?((int)this.detailFiveUpDown.Value);
		AppConfig.Settings.Connection.Remote.User = CryptoHelper.EncryptWithDefaults(this.detailNineBox.Text.Trim());
		AppConfig.Settings.Connection.Remote.Password = CryptoHelper.EncryptWithDefaults(this.detailEightBox.Text.Trim());
		AppConfig.Settings.Connection.Remote.Database = this.detailThirteenBox.Text.Trim();
		AppConfig.Settings.Connection.Remote.Schema = this.detailTwelveBox.Text.Trim();
		AppConfig.Settings.Connection.Remote.Service = this.detailElevenBox.Text.Trim();
		AppConfig.Settings.Connection.Remote.Domain = this.detailFourteenBox.Text.Trim();
		AppConfig.Settings.Connection.Remote.Instance = this.detailFifteenBox.Text.Trim();
		AppConfig.Settings.History.Limit = (int)this.historyLimitUpDown.Value;
		AppConfig.Settings.History.Enabled = this.historyEnabledCheck.Checked;
		AppConfig.Settings.History.Age = (int)this.historyAgeUpDown.Value;
		AppConfig.Settings.Sync.Sound = this.notifySoundCheck.Checked;
		AppConfig.Settings.Sync.Email = this.notifyEmailCheck.Checked;
		AppConfig.Settings.Sync.Popup = this.notifyPopupCheck.Checked;
		AppConfig.Settings.Sync.Status = this.colorCombo.SelectedValue.ToString();
		AppConfig.Settings.Preview.Options.OptionFour = this.previewCheckFour.Checked;
		AppConfig.Settings.Preview.Options.OptionThree = this.previewCheckThree.Checked;
		AppConfig.Settings.Preview.Options.OptionOne = this.previewCheckOne.Checked;
		AppConfig.Settings.Preview.Options.OptionTwo = this.previewCheckTwo.Checked;
		AppConfig.Settings.Preview.Options.Caption = this.previewBox.Text;
		AppConfig.Settings.Preview.Options.FormatThree = ComboBoxHelper.GetSelectedValueOr(this.previewComboThree, string.Empty);
		AppConfig.Settings.Preview.Options.FormatTwo = ComboBoxHelper.GetSelectedValueOr(this.previewComboTwo, string.Empty);
		AppConfig.Settings.Preview.Options.FormatOne = ComboBoxHelper.GetSelectedValueOr(this.previewComboOne, string.Empty);
		AppConfig.Settings.Preview.Options.Extra = this.sizeCheckTwo.Checked;
		AppConfig.Settings.Preview.Options.Mode = StringTable.Get(-1733847146);
		if (this.pluginRadioTwo.Checked)
		{
			AppConfig.Settings.Preview.Options.Mode = StringTable.Get(-1733847146);
		}
		else if (this.pluginRadioThree.Checked)
		{
			AppConfig.Settings.Preview.Options.Mode = StringTable.Get(-1733908781);
		}
		else if (this.pluginRadioOne.Checked)
		{
			AppConfig.Settings.Preview.Options.Mode = StringTable.Get(-1733903097);
		}
		AppConfig.Settings.Appearance.Logo.BackColor = this.aboutBox.BackColor;
		AppConfig.Settings.Appearance.Logo.Caption = this.logoBox.Text.Trim();
		AppConfig.Settings.Appearance.About.CheckTwo = this.aboutCheckTwo.Checked;
		AppConfig.Settings.Appearance.About.CheckOne = this.aboutCheckOne.Checked;
		AppConfig.Settings.Appearance.Colors.SecondBack = this.sizeSecondBox.BackColor;
		AppConfig.Settings.Appearance.Colors.SecondFore = this.sizeSecondBox.ForeColor;
		AppConfig.Settings.Appearance.Colors.FirstBack = this.sizeFirstBox.BackColor;
		AppConfig.Settings.Appearance.Colors.FirstFore = this.sizeFirstBox.ForeColor;
		AppConfig.Settings.Appearance.Colors.Enabled = this.sizeCheck.Checked;
		AppConfig.Settings.Appearance.Colors.TargetBack = this.sizeTargetBox.BackColor;
		AppConfig.Settings.Appearance.Colors.TargetFore = this.sizeTargetBox.ForeColor;
		AppConfig.Settings.Appearance.Colors.ScaleBack = this.sizeScaleBox.BackColor;
		AppConfig.Settings.Appearance.Colors.ScaleFore = this.sizeScaleBox.ForeColor;
		AppConfig.Settings.Appearance.Colors.Size = (int)this.sizeUpDown.Value;
		AppConfig.Settings.Network.Display.UseFont = this.fontCheckTwo.Checked;
		AppConfig.Settings.Network.Subscription.Enabled = this.credentialsCheckTwo.Checked;
		AppConfig.Settings.Network.UseCredentials = this.credentialsCheckOne.Checked;
		AppConfig.Settings.Network.Credentials.Secure = this.credentialsSecureCheck.Checked;
		AppConfig.Settings.Network.Credentials.Host = this.credentialsHostBox.Text;
		AppConfig.Settings.Network.Credentials.Timeout = (int)this.proxyTimeoutUpDown.Value;
		AppConfig.Settings.Network.Credentials.Password = CryptoHelper.EncryptWithDefaults(this.credentialsPassBox.Text.Trim());
		AppConfig.Settings.Network.Credentials.User = CryptoHelper.EncryptWithDefaults(this.credentialsUserBox.Text.Trim());
		AppConfig.Settings.Network.Subscription.User = this.proxyUserBox.Text;
		AppConfig.Settings.Network.Subscription.Host = this.proxyHostBox.Text;
		AppConfig.Settings.Network.Subscription.Days = (int)this.proxyPortUpDown.Value;
		AppConfig.Settings.Items.CheckSize = this.sizeCheckThree.Checked;
		AppConfig.Settings.Items.CheckFive = this.itemCheckFive.Checked;
		AppConfig.Settings.Items.CheckFour = this.itemCheckFour.Checked;
		AppConfig.Settings.Items.CheckThree = this.itemCheckThree.Checked;
		AppConfig.Settings.Items.CheckTwo = this.itemCheckTwo.Checked;
		AppConfig.Settings.Items.CheckOne = this.itemCheckOne.Checked;
		AppConfig.Settings.Items.CheckDetail = this.detailSeventeenCheck.Checked;
		AppConfig.Settings.Items.CheckColor = this.colorCheckTwo.Checked;
		AppConfig.Settings.Item.Name = this.itemNameBox.Text;
		AppConfig.Settings.Item.Code = (int)this.itemCodeUpDown.Value;
		AppConfig.Settings.Item.Description = this.itemDescriptionBox.Text;
		MathHelper.Clamp(AppConfig.Settings.Item.Mode, 0, 3);
		// The first checked radio wins. If none is checked, the mode falls back to 0.
		if (this.itemModeRadioFour.Checked)
		{
			AppConfig.Settings.Item.Mode = 0;
			return;
		}
		if (this.itemModeRadioThree.Checked)
		{
			AppConfig.Settings.Item.Mode = 1;
			return;
		}
		if (this.itemModeRadioTwo.Checked)
		{
			AppConfig.Settings.Item.Mode = 2;
			return;
		}
		if (this.itemModeRadioOne.Checked)
		{
			AppConfig.Settings.Item.Mode = 3;
			return;
		}
		AppConfig.Settings.Item.Mode = 0;
	}
	private void UpdateFieldEnablement()
	{
		// Height is only editable for Enterprise and Ultimate, and width only for Professional and
		// Ultimate. A disabled spinner is reset to 0, so the saved value and the database order
		// record get 0 for those editions.
		this.heightUpDown.Enabled = (this.displayRadioThree.Checked || this.displayRadioFive.Checked);
		if (!this.heightUpDown.Enabled)
		{
			this.heightUpDown.Value = default(decimal);
		}
		this.widthUpDown.Enabled = (this.displayRadioFour.Checked || this.displayRadioFive.Checked);
		if (!this.widthUpDown.Enabled)
		{
			this.widthUpDown.Value = default(decimal);
		}
		this.datePicker.Enabled = !this.displayCheck.Checked;
		// Ticking the no-expiry box also moves the picker to the no-end-date value, so the picker
		// and the checkbox stay consistent.
		if (this.displayCheck.Checked)
		{
			this.datePicker.Value = Clock.FromUnixTime(32503680000L);
		}
	}
	private void HandleProductTypeChanged(object obj, EventArgs ev)
	{
		this.UpdateFieldEnablement();
	}
	private void HandleTrialChanged(object obj, EventArgs ev)
	{
		this.UpdateFieldEnablement();
	}
	private void HandleUpgradeChanged(object obj, EventArgs ev)
	{
		this.UpdateFieldEnablement();
	}
	private void HandleEditionChanged(object obj, EventArgs ev)
	{
		this.UpdateFieldEnablement();
	}
	private void HandleTermChanged(object obj, EventArgs ev)
	{
		this.UpdateFieldEnablement();
	}
	/// <summary>
	/// Radios are checked from the highest edition down. If none is checked, Standard is returned.
	/// </summary>
	private AppConfig.ProductTypeEnumType GetSelectedProductType()
	{
		if (this.displayRadioFive.Checked)
		{
			return AppConfig.ProductTypeEnumType.Ultimate;
		}
		if (this.displayRadioFour.Checked)
		{
			return AppConfig.ProductTypeEnumType.Professional;
		}
		if (this.displayRadioThree.Checked)
		{
			return AppConfig.ProductTypeEnumType.Enterprise;
		}
		if (this.displayRadioTwo.Checked)
		{
			return AppConfig.ProductTypeEnumType.Full;
		}
		return AppConfig.ProductTypeEnumType.Standard;
	}
}
