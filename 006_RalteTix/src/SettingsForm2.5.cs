using System;
using System.Windows.Forms;

public sealed partial class SettingsForm2 : ButtonDialog
{
	#region Buttons EventHandler

	/// <summary>
	/// Each page runs its own check before the wizard moves on; a failed check returns early, so
	/// pageIndex and the selected tab stay as they are.
	/// </summary>
	private void OnNextClick(object sender, EventArgs e)
	{
		if (this.contentTabs.SelectedTabPage == this.helpPage)
		{
			HelpLauncher.ShowHelpTopic(RalteTix.ExpressDial.HelpExpressDial);
		}
		else if (this.contentTabs.SelectedTabPage == this.advancedTab)
		{
			if (!DialupEmail())
			{
				return;
			}
		}
		else if (this.contentTabs.SelectedTabPage == this.generalTab)
		{
			if (!SendEmail())
			{
				Logger.ShowWarning(LocalizedResources.GetString068());
				return;
			}
		}
		else if (this.contentTabs.SelectedTabPage == this.exportPage)
		{
			// Runs before PrinterActivation, so the cleanup takes place even when activation then
			// fails and the page stays put.
			BtnDalsiPromazat_Click(this, null);
			if (!PrinterActivation())
			{
				Logger.ShowWarning(LocalizedResources.GetString067());
				return;
			}
			string fileNameInbox = System.IO.Path.Combine(System.IO.Path.Combine(AppConfig.Settings.Application.SetDirectory, RalteTix.ExpressDial.FolderExpressDialCloud), RalteTix.ExpressDial.FileExpressDialMailClientInbox);
			if (System.IO.File.Exists(fileNameInbox) && !FileChecks.IsEmpty(fileNameInbox))
			{
				Logger.ShowWarning(fileNameInbox, string.Empty);
			}
		}
		else if (this.contentTabs.SelectedTabPage == this.backupPage)
		{
			if (!ActivationCommand())
			{
				return;
			}
		}
		else if (this.contentTabs.SelectedTabPage == this.savePage)
		{
			// The code is saved first; the password and client refresh and the stored client code
			// only run after a successful save.
			if (!TrySaveCurrent(true))
			{
				this.ActiveControl = this.detailSixteenBox;
				return;
			}

			BtnObnovitPasw_Click(this, null);
			BtnObnovitKlienta_Click(this, null);
			AppConfig.Settings.Application.CompanyCodeOfClient = this.detailSixteenBox.Text;
		}
		else if (this.contentTabs.SelectedTabPage == this.confirmPage)
		{
			if (!AutoEnded())
			{
				return;
			}
		}

		// On the last page the index is clamped, so Next stays on that page but still runs its
		// check and re-selects it.
		if (this.pageIndex < this.pages.Length - 1)
			this.pageIndex ++;

		this.contentTabs.SelectedTabPage = this.pages[pageIndex];
		TabPageActivationVisible();
	}

	private void OnBackClick(object sender, EventArgs e)
	{
		// Clamped at zero so Back on the first page reselects it without going out of range.
		if (this.pageIndex > 0)
			this.pageIndex --;

		this.contentTabs.SelectedTabPage = this.pages[pageIndex];
		TabPageActivationVisible();
	}

	private void OnHelpClick(object sender, EventArgs e)
	{
		HelpLauncher.ShowHelpTopicIn(this, RalteTix.ExpressDial.S_FORM_ACTIVATION_CLOSE);
	}

	#endregion

	private Boolean TrySaveCurrent(Boolean save)
	{
		String provider = string.Empty;
		RecordLayouts.ContactRecord providerDialup;
		RecordLayouts.AddressRecord providerEmail;

		RecordLayouts.SiteRecord providerDownload;

		GetProviderData(out provider, out providerDialup, out providerEmail, out providerDownload);

		ModuleInstaller.InstallSession attrProviderData = new ModuleInstaller.InstallSession(provider);
		attrProviderData.AddAttribute(providerDialup);
		attrProviderData.AddAttribute(providerEmail);
		attrProviderData.AddAttribute(providerDownload);

		// The client-server provider needs the field filled in; it is checked before the wait
		// cursor so the message shows with a normal cursor.
		if (provider == RalteTix.ExpressDial.ProviderClientServer && this.detailSevenBox.Text.Trim() == string.Empty)
		{
			this.ActiveControl = this.detailSevenBox;
			Logger.ShowMessage(LocalizedResources.GetString075());
			return false;
		}

		// The finally block puts the cursor back even when AttributeRun throws.
		this.Cursor = Cursors.WaitCursor;
		try
		{
			return attrProviderData.AttributeRun(true, save);
		}
		finally
		{
			this.Cursor = Cursors.Default;
		}
	}

	private void OnSaveClick(object sender, EventArgs e)
	{
		this.TrySaveCurrent(true);
	}
}
