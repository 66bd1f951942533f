/*
 * Drives the settings wizard's Next, Back, Help and Save buttons. Next first runs a check picked
 * by the selected tab page. A failing check returns and leaves the page unchanged. Otherwise Next
 * moves one step along the pages array and refreshes the buttons. Both Next and Back change
 * pageIndex and then select pages[pageIndex], so the index and the selected tab stay in step.
 * TrySaveCurrent is shared by the save page and the Save button.
 */
using System;
using System.Windows.Forms;

public sealed partial class SettingsForm2 : ButtonDialog
{
	#region Buttons EventHandler

	private void OnNextClick(object sender, EventArgs e)
	{
		// The help page branch has no return, so the wizard still advances after the help topic is
		// shown.
		if (this.contentTabs.SelectedTabPage == this.helpPage)
		{
			HelpLauncher.ShowHelpTopic(RalteTix.ExpressDial.HelpExpressDial);
		}
		else if (this.contentTabs.SelectedTabPage == this.advancedTab)
		{
			if (!ValidateManualExpiry())
			{
				return;
			}
		}
		else if (this.contentTabs.SelectedTabPage == this.generalTab)
		{
			if (!RunRegisterNonWSLite())
			{
				Logger.ShowWarning(LocalizedResources.GetString068());
				return;
			}
		}
		else if (this.contentTabs.SelectedTabPage == this.exportPage)
		{
			// Runs before TestConnectionSettings, so the cleanup takes place even when the test then
			// fails and the page stays put.
			DBGeneratorMasterDataConnectedDatabaseName_Validating(this, null);
			if (!TestConnectionSettings())
			{
				Logger.ShowWarning(LocalizedResources.GetString067());
				return;
			}
			string fileNameInbox = System.IO.Path.Combine(System.IO.Path.Combine(AppConfig.Settings.Application.SetDirectory, RalteTix.ExpressDial.FolderExpressDialCloud), RalteTix.ExpressDial.FileExpressDialMailClientInbox);
			// A non-empty inbox file only raises a warning that names it, and the wizard still
			// advances.
			if (System.IO.File.Exists(fileNameInbox) && !FileChecks.IsEmpty(fileNameInbox))
			{
				Logger.ShowWarning(fileNameInbox, string.Empty);
			}
		}
		else if (this.contentTabs.SelectedTabPage == this.backupPage)
		{
			if (!HasReportPath())
			{
				return;
			}
		}
		else if (this.contentTabs.SelectedTabPage == this.savePage)
		{
			if (!TrySaveCurrent(true))
			{
				// When the save fails, focus goes to detailSixteenBox and none of the later steps
				// run.
				this.ActiveControl = this.detailSixteenBox;
				return;
			}

			// Templates are written and the install runs only after a successful save. The company
			// code is taken from the same box at the end.
			BtnWriteTemplates_Click(this, null);
			BtnInstall_Click(this, null);
			AppConfig.Settings.Application.CompanyCodeOfClient = this.detailSixteenBox.Text;
		}
		else if (this.contentTabs.SelectedTabPage == this.confirmPage)
		{
			if (!ValidateItems())
			{
				return;
			}
		}

		// The index stops at the last page. With five pages at index 4 it stays 4, so the same
		// page is selected again and only the buttons are refreshed.
		if (this.pageIndex < this.pages.Length - 1)
			this.pageIndex ++;

		this.contentTabs.SelectedTabPage = this.pages[pageIndex];
		UpdateNavigationButtons();
	}

	private void OnBackClick(object sender, EventArgs e)
	{
		// The index stops at zero, so Back on the first page selects that page again.
		if (this.pageIndex > 0)
			this.pageIndex --;

		this.contentTabs.SelectedTabPage = this.pages[pageIndex];
		UpdateNavigationButtons();
	}

	private void OnHelpClick(object sender, EventArgs e)
	{
		HelpLauncher.ShowHelpTopicIn(this, RalteTix.ExpressDial.S_FORM_ACTIVATION_CLOSE);
	}

	#endregion

	/// <summary>
	/// Builds an install session for the provider returned by CollectInstallRecords and adds its
	/// three records as attributes. It returns the result of AttributeRun, and save is passed on as
	/// its second argument.
	/// </summary>
	private Boolean TrySaveCurrent(Boolean save)
	{
		String provider = string.Empty;
		RecordLayouts.ContactRecord providerDialup;
		RecordLayouts.AddressRecord providerEmail;

		RecordLayouts.SiteRecord providerDownload;

		CollectInstallRecords(out provider, out providerDialup, out providerEmail, out providerDownload);

		ModuleInstaller.InstallSession attrProviderData = new ModuleInstaller.InstallSession(provider);
		attrProviderData.AddAttribute(providerDialup);
		attrProviderData.AddAttribute(providerEmail);
		attrProviderData.AddAttribute(providerDownload);

		// For the client-server provider, detailSevenBox must be filled. Whitespace alone counts
		// as empty, and the method returns false before AttributeRun is called.
		if (provider == RalteTix.ExpressDial.ProviderClientServer && this.detailSevenBox.Text.Trim() == string.Empty)
		{
			this.ActiveControl = this.detailSevenBox;
			Logger.ShowMessage(LocalizedResources.GetString075());
			return false;
		}

		this.Cursor = Cursors.WaitCursor;
		try
		{
			return attrProviderData.AttributeRun(true, save);
		}
		finally
		{
			// The default cursor comes back even when AttributeRun throws.
			this.Cursor = Cursors.Default;
		}
	}

	private void OnSaveClick(object sender, EventArgs e)
	{
		this.TrySaveCurrent(true);
	}

	/// <summary>
	/// Empties the item fields, so the note built from them is emptied too.
	/// </summary>
	private void OnItemDeleteClick(object sender, EventArgs e)
	{
		this.itemNameBox.Text = string.Empty;
		this.itemDescriptionBox.Text = string.Empty;
		// Minimum is used instead of zero because a NumericUpDown throws when Value is set outside
		// its Minimum to Maximum range.
		this.itemCodeUpDown.Value = this.itemCodeUpDown.Minimum;
	}
}

namespace RalteTix
{
	/// <summary>
	/// Names the activation wizard uses. The client-server provider is the one whose settings sit
	/// on the third provider tab (its host box is the one TrySaveCurrent requires). The help
	/// topics and the cloud inbox file have no text in the code: they stay empty.
	/// </summary>
	internal static class ExpressDial
	{
		public static readonly string ProviderClientServer = StringTable.Get(-1733924312);
		public static readonly string HelpExpressDial = string.Empty;
		public static readonly string S_FORM_ACTIVATION_CLOSE = string.Empty;
		public static readonly string FolderExpressDialCloud = string.Empty;
		public static readonly string FileExpressDialMailClientInbox = string.Empty;
	}
}
