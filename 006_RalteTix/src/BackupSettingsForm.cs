/*
 * Dialog for choosing the backup mode (local, network, or a third mode that edits connection
 * settings stored in a line-based key/value file) and the folders and files each mode uses. The
 * mode lives in AppConfig.Settings.Backup.Mode: loadGlobalSettings picks the radio button from it,
 * and showOperationModeControls uses initControls to fill the folder, network file and backup file
 * boxes and to enable the groups for that mode. Edits flow back into the settings as they are
 * typed, because each box's TextChanged handler calls putControlValuesToVariables.
 * saveGlobalSettings writes the settings to disk on the Save tool button, or when the dialog
 * closes with OK after validation and an upload attempt. The download button fetches the remote
 * backup into the local folder through an install session.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Windows.Forms;

/// <summary>
/// Every mode test compares Settings.Backup.Mode with one of three StringTable entries. The first
/// is stored when localModeRadio is chosen and the second when networkModeRadio is chosen. The
/// third only enables the connection, network and timeout groups.
/// </summary>
public sealed class BackupSettingsForm : ButtonDialog
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel mainPanel;
	private System.Windows.Forms.ToolStrip toolStrip;
	private System.Windows.Forms.ToolStripButton saveToolButton;
	private System.Windows.Forms.ToolStripButton exportToolButton;
	private System.Windows.Forms.ToolStripButton uploadToolButton;
	private DevExpress.XtraEditors.GroupControl backupFileGroup;
	private DevExpress.XtraEditors.GroupControl connectionGroup;
	private System.Windows.Forms.Label passwordLabel;
	private System.Windows.Forms.CheckBox useServiceNameCheck;
	private System.Windows.Forms.CheckBox promptUserCheck;
	private System.Windows.Forms.CheckBox autoConnectCheck;
	private System.Windows.Forms.TextBox passwordText;
	private System.Windows.Forms.Button showPasswordButton;
	private DevExpress.XtraEditors.GroupControl networkGroup;
	private System.Windows.Forms.TextBox portText;
	private System.Windows.Forms.Label portLabel;
	private System.Windows.Forms.TextBox hostText;
	private System.Windows.Forms.Label hostLabel;
	private System.Windows.Forms.TextBox serviceText;
	private System.Windows.Forms.Label serviceLabel;
	private DevExpress.XtraEditors.GroupControl timeoutGroup;
	private System.Windows.Forms.Label promptTimeoutLabel;
	private System.Windows.Forms.NumericUpDown promptTimeoutUpDown;
	private System.Windows.Forms.Label serverLabel;
	private System.Windows.Forms.ComboBox serverCombo;
	private System.Windows.Forms.NumericUpDown autoConnectTimeoutUpDown;
	private System.Windows.Forms.Label autoConnectTimeoutLabel;
	private DevExpress.XtraEditors.GroupControl modeGroup;
	private System.Windows.Forms.RadioButton localModeRadio;
	private DevExpress.XtraEditors.GroupControl folderGroup;
	private System.Windows.Forms.TextBox folderText;
	private System.Windows.Forms.Button browseFolderButton;
	private System.Windows.Forms.Button downloadButton;
	private System.Windows.Forms.RadioButton networkModeRadio;
	private System.Windows.Forms.TextBox backupFileText;
	private DevExpress.XtraEditors.GroupControl networkFileGroup;
	private System.Windows.Forms.Button browseNetworkFileButton;
	private System.Windows.Forms.TextBox networkFileText;
	private DevExpress.XtraEditors.LabelControl networkInfoLabel;

	/// <summary>
	/// Working values that initControls builds for the active mode and showOperationModeControls
	/// copies into the three text boxes. In the third mode they keep whatever the previous mode
	/// left, and currentBackupFile is the file the connection settings are read from.
	/// </summary>
	private string currentFolder = string.Empty;
	private string currentNetworkFile = string.Empty;
	private string currentBackupFile = string.Empty;

	public BackupSettingsForm()
	{
		InitializeComponent();

		// Runs after InitializeComponent so the stored window state applies to a form whose
		// controls already exist.
		RestoreWindowState(this);
	}

	#region Windows Form implementations (Events)
	private void form_Load(object sender, EventArgs e)
	{
		// Sets up the inherited OK, Cancel and Help buttons, keyed by this form's Name, before any
		// settings are loaded.
		Configure(Name, ButtonKind.Ok, ButtonKind.Cancel, ButtonKind.Help);

		loadGlobalSettings();

		// Hidden on every load, so the export handler wired to this button cannot be clicked from
		// the tool strip.
		this.exportToolButton.Visible = false;
	}

	private void form_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Only an OK result runs the check, the upload and the save. Cancel skips writing to disk,
		// but the TextChanged handlers have already copied box edits into the in-memory
		// AppConfig.Settings.
		if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
		{
			// In network mode the network file name must contain a fixed StringTable substring.
			// Otherwise the localized message gets that substring in place of its placeholder and
			// is shown as an error, focus moves to the box, and e.Cancel keeps the dialog open.
			if ((this.networkModeRadio.Checked == true) && (networkFileText.Text.Contains(StringTable.Get(-1734177908)) == false))
			{
				string lc = LocalizedResources.LoadText195();
				lc = lc.Replace(StringTable.Get(-1733912217), StringTable.Get(-1734177908));

				Logger.ShowError(lc);

				ActiveControl = networkFileText;
				e.Cancel = true;
				return;
			}

			// Passing null is harmless because uploadBackup_Click ignores both parameters. It does
			// nothing outside local mode, and a missing source file or a failed connect returns
			// without stopping the save below.
			uploadBackup_Click(this, null);

			saveGlobalSettings();
		}
	}

	/// <summary>
	/// Maps the stored mode to a radio button. An empty mode is first replaced by the local value,
	/// so a fresh configuration opens in local mode. Any other value, such as the third mode,
	/// leaves both radios unchecked but still drives showOperationModeControls.
	/// </summary>
	private void loadGlobalSettings()
	{
		if (AppConfig.Settings.Backup.Mode == string.Empty)
		{
			AppConfig.Settings.Backup.Mode = StringTable.Get(-1733908781);
		}

		if (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733908781))
		{
			localModeRadio.Checked = true;
		}
		else if (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733907806))
		{
			networkModeRadio.Checked = true;
		}

		showOperationModeControls();
	}

	/// <summary>
	/// Writes the boxes into the settings branch of the checked radio, then saves the whole
	/// configuration. Unlike putControlValuesToVariables, it keys off the radios rather than the
	/// stored mode and does not trim. With neither radio checked, only the Save call runs.
	/// </summary>
	private void saveGlobalSettings()
	{
		if (localModeRadio.Checked == true)
		{
			AppConfig.Settings.Backup.Mode = StringTable.Get(-1733908781);
			AppConfig.Settings.Backup.LocalFolder = folderText.Text;
			AppConfig.Settings.Backup.LocalFile = backupFileText.Text;
		}
		else if (networkModeRadio.Checked == true)
		{
			AppConfig.Settings.Backup.Mode = StringTable.Get(-1733907806);
			AppConfig.Settings.Backup.NetworkFolder = folderText.Text;
			AppConfig.Settings.Backup.NetworkName = networkFileText.Text;
			AppConfig.Settings.Backup.NetworkFile = backupFileText.Text;
		}

		AppConfig.GetInstance().Save();
	}
	#endregion

	#region General purpose routines
	/// <summary>
	/// Refreshes the form for the stored mode. Each Text assignment that changes a box fires its
	/// TextChanged handler, which copies all three boxes into the settings. folderText is assigned
	/// while the other boxes still hold old text, but initControls has already captured the values,
	/// so the later assignments overwrite those interim writes.
	/// </summary>
	private void showOperationModeControls()
	{
		initControls();

		folderText.Text = currentFolder;
		networkFileText.Text = currentNetworkFile;
		backupFileText.Text = currentBackupFile;

		// Enablement rules: download only in local mode, info label only in network mode, backup
		// file group in local or network mode, network file group only in network mode, and the
		// three connection-related groups only in the third mode.
		this.downloadButton.Enabled = (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733908781));
		this.networkInfoLabel.Visible = (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733907806));

		this.backupFileGroup.Enabled = ((AppConfig.Settings.Backup.Mode == StringTable.Get(-1733908781)) || (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733907806)));
		this.networkFileGroup.Enabled = (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733907806));

		this.connectionGroup.Enabled = (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733968085));
		this.networkGroup.Enabled = (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733968085));
		this.timeoutGroup.Enabled = (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733968085));

		// Only the third mode loads connection values, taken from currentBackupFile, which
		// initControls leaves unchanged in that mode.
		if (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733968085))
		{
			readNetworkAdapterSettingsFromFile(currentBackupFile);
		}
	}

	/// <summary>
	/// Copies trimmed box text into the settings branch for the stored mode; in the third mode
	/// nothing is written. Every TextChanged handler calls this, so the settings follow edits
	/// keystroke by keystroke.
	/// </summary>
	private void putControlValuesToVariables()
	{
		if (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733908781))
		{
			AppConfig.Settings.Backup.LocalFolder = folderText.Text.Trim();
			AppConfig.Settings.Backup.LocalFile = backupFileText.Text.Trim();
		}
		else if (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733907806))
		{
			AppConfig.Settings.Backup.NetworkFolder = folderText.Text.Trim();
			AppConfig.Settings.Backup.NetworkName = networkFileText.Text.Trim();
			AppConfig.Settings.Backup.NetworkFile = backupFileText.Text.Trim();
		}
	}

	/// <summary>
	/// Derives the working values from the settings. Local mode probes for the folder, puts a fixed
	/// StringTable value in the network file and takes the stored local file. Network mode copies
	/// the three stored network values unchanged.
	/// </summary>
	private void initControls()
	{
		if (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733908781))
		{
			currentFolder = findLocalFolder();

			currentNetworkFile = StringTable.Get(-1734177898);
			currentBackupFile = AppConfig.Settings.Backup.LocalFile;

			// A default backup file is filled in only when a folder was found, no local file is
			// stored, and the fixed backup file name exists there. For example, folder C:\B with
			// that file present and LocalFile empty gives C:\B joined with the name.
			if ((currentFolder != string.Empty) && (currentBackupFile == string.Empty) && (File.Exists(Path.Combine(currentFolder, StringTable.Get(-1734177798)))))
			{
				currentBackupFile = Path.Combine(currentFolder, StringTable.Get(-1734177798));
			}
		}
		else if (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733907806))
		{
			currentFolder = AppConfig.Settings.Backup.NetworkFolder;
			currentNetworkFile = AppConfig.Settings.Backup.NetworkName;
			currentBackupFile = AppConfig.Settings.Backup.NetworkFile;
		}
	}

	/// <summary>
	/// Probes up to three folders for one fixed file name and returns the first folder where it
	/// exists: the configured local folder, then Program Files with a fixed suffix appended by
	/// concatenation, then the application folder with another suffix. If none match, it returns
	/// the trimmed configured folder with trailing backslashes removed, or an empty string when
	/// nothing is configured.
	/// </summary>
	private string findLocalFolder()
	{
		string folder = AppConfig.Settings.Backup.LocalFolder;
		string path = Path.Combine(folder, StringTable.Get(-1734177847));
		if (File.Exists(path) == true)
		{
			return Path.GetDirectoryName(path);
		}

		path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + StringTable.Get(-1734177837), StringTable.Get(-1734177847));
		if (File.Exists(path) == true)
		{
			return Path.GetDirectoryName(path);
		}

		path = Path.Combine(AppConfig.Settings.Folders.ApplicationFolder + StringTable.Get(-1734178013), StringTable.Get(-1734177847));
		if (File.Exists(path) == true)
		{
			return Path.GetDirectoryName(path);
		}

		if (AppConfig.Settings.Backup.LocalFolder.Trim() != string.Empty)
		{
			return TextFormatter.TrimEndChar(AppConfig.Settings.Backup.LocalFolder.Trim(), '\\');
		}

		return string.Empty;
	}

	/// <summary>
	/// Source for upload and export: the fixed backup file name inside the probed local folder.
	/// When no folder is found, it falls back to the trimmed folder box text, which callers then
	/// test with File.Exists.
	/// </summary>
	private string getSourceBackupFile()
	{
		string folder = findLocalFolder();
		if (folder == string.Empty)
		{
			return folderText.Text.Trim();
		}

		return Path.Combine(folder, StringTable.Get(-1734177798));
	}

	/// <summary>
	/// Handler for the Save tool button; it persists the settings without closing the dialog.
	/// </summary>
	private void ok_Click(object sender, EventArgs e)
	{
		saveGlobalSettings();
	}

	/// <summary>
	/// Copies the local source backup to a file the user picks, starting in a fixed subfolder of
	/// the data folder. DefaultExt is set only in local mode, and the suggested name is a fixed
	/// prefix plus DefaultExt, so outside local mode the suffix is whatever default the
	/// helper-created dialog carries.
	/// </summary>
	private void exportBackup_Click(object sender, EventArgs e)
	{
		SaveFileDialog sfd = FileHelper.CreateSaveDialog();
		sfd.InitialDirectory = Path.Combine(AppConfig.Settings.Folders.DataFolder, StringTable.Get(-1734050048));
		sfd.OverwritePrompt = true;
		if (localModeRadio.Checked == true)
		{
			sfd.DefaultExt = StringTable.Get(-1734049928);
		}
		sfd.FileName = StringTable.Get(-1734050813) + sfd.DefaultExt;

		if (sfd.ShowDialog() == DialogResult.OK)
		{
			try
			{
				string sourceFileName = getSourceBackupFile();
				if (File.Exists(sourceFileName) == false)
				{
					Logger.ShowWarning(LocalizedResources.LoadText197());
					return;
				}

				// Overwriting is allowed because OverwritePrompt has already asked the user.
				File.Copy(sourceFileName, sfd.FileName, true);
			}
			catch (Exception ex)
			{
				Logger.ShowError(currentBackupFile, sfd.FileName, ex.Message);
				return;
			}

			// Only a successful copy updates the current file. Setting backupFileText fires its
			// TextChanged handler, which pushes the path into the settings.
			currentBackupFile = sfd.FileName;
			backupFileText.Text = currentBackupFile;
		}
	}

	/// <summary>
	/// Pushes the local source backup into a fixed remote folder under the fixed backup name. The
	/// steps run in order: the source must exist (otherwise a warning), Connect must return true,
	/// then Upload runs. A false Connect returns with no further message from this method.
	/// </summary>
	private void uploadBackup_Click(object sender, EventArgs e)
	{
		if (localModeRadio.Checked == true)
		{
			string sourceFileName = getSourceBackupFile();
			if (File.Exists(sourceFileName) == false)
			{
				Logger.ShowWarning(LocalizedResources.LoadText197());
				return;
			}

			ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
			if (session.Connect(true, false) == false) return;

			session.Upload(StringTable.Get(-1734050048), sourceFileName, StringTable.Get(-1734177798));
		}
	}

	/// <summary>
	/// Wired to the button's MouseDown. A PasswordChar of '\0' turns masking off, so the password
	/// is readable only while the button is held.
	/// </summary>
	private void show_Password(object sender, MouseEventArgs e)
	{
		passwordText.PasswordChar = '\0';
	}

	/// <summary>
	/// MouseUp puts the '*' mask back.
	/// </summary>
	private void hide_Password(object sender, MouseEventArgs e)
	{
		passwordText.PasswordChar = '*';
	}

	/// <summary>
	/// Setting Handled to true swallows the key, so only keys that TextFormatter.IsNumericKey
	/// accepts are typed. The port, service and host boxes share this filter, and pasted text does
	/// not pass through KeyPress.
	/// </summary>
	private void portText_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = !TextFormatter.IsNumericKey(e.KeyChar);
	}

	private void serviceText_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = !TextFormatter.IsNumericKey(e.KeyChar);
	}

	private void hostText_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = !TextFormatter.IsNumericKey(e.KeyChar);
	}

	/// <summary>
	/// Loads the connection controls from the settings file. It returns false without touching any
	/// control when the file is missing or has fewer than two lines. It also returns false, after
	/// an error message, when the first line is not the header that
	/// saveNetworkAdapterSettingsInFile writes.
	/// </summary>
	private bool readNetworkAdapterSettingsFromFile(string filePath)
	{
		if (File.Exists(filePath) == false) return false;

		StringCollection lineArray = FileHelper.ReadFileLinesCollection(filePath);

		if (lineArray.Count < 2) return false;

		if (lineArray[0].ToString().Trim() != StringTable.Get(-1734177986))
		{
			Logger.ShowError(LocalizedResources.LoadInvalidFileVersionText());
			return false;
		}

		// TextEncoder turns the stored bytes back into the password; the save side stores the
		// encoded bytes cut or zero-padded to 8.
		byte[] hashCode = RegistryAndIniHelper.ReadBytesValue(lineArray, StringTable.Get(-1733907767));
		string decryptedPwd = TextEncoder.Decode(hashCode);

		this.autoConnectCheck.Checked = RegistryAndIniHelper.ReadIntValue(lineArray, StringTable.Get(-1734178039), 0) == 1;
		this.promptUserCheck.Checked = RegistryAndIniHelper.ReadIntValue(lineArray, StringTable.Get(-1734178019), 0) == 1;
		// The stored flag is inverted: 1 in the file means the box is unchecked, matching the save
		// side, which writes the negated check state.
		this.useServiceNameCheck.Checked = !(RegistryAndIniHelper.ReadIntValue(lineArray, StringTable.Get(-1734177925), 0) == 1);

		this.passwordText.Text = decryptedPwd;
		// Missing keys default to 30 and 10. Values are clamped to the up-down range, so a stored
		// 600 becomes 500 against the designer Maximum of 500. Without the clamp, setting Value
		// out of range throws ArgumentOutOfRangeException.
		this.autoConnectTimeoutUpDown.Value = MathHelper.Clamp((decimal)RegistryAndIniHelper.ReadIntValue(lineArray, StringTable.Get(-1734177971), 30), this.autoConnectTimeoutUpDown.Minimum, this.autoConnectTimeoutUpDown.Maximum);
		this.promptTimeoutUpDown.Value = MathHelper.Clamp((decimal)RegistryAndIniHelper.ReadIntValue(lineArray, StringTable.Get(-1734177968), 10), this.promptTimeoutUpDown.Minimum, this.promptTimeoutUpDown.Maximum);
		// Any nonzero stored value selects the second of the combo's two items; for example, 2
		// gives index 1.
		this.serverCombo.SelectedIndex = (RegistryAndIniHelper.ReadIntValue(lineArray, StringTable.Get(-1734178138), 0) == 0) ? 0 : 1;

		// A separator is appended so the last host, port or service entry is terminated as well.
		// Each ExtractBetween then takes the text after its marker up to the next separator,
		// reversing how the save side builds the string.
		string hostPort = RegistryAndIniHelper.ReadStringValue(lineArray, StringTable.Get(-1734178124)) + StringTable.Get(-1733910358);
		this.hostText.Text = TextFormatter.ExtractBetween(hostPort, StringTable.Get(-1733849778), StringTable.Get(-1733910358), false);
		this.portText.Text = TextFormatter.ExtractBetween(hostPort, StringTable.Get(-1733849730), StringTable.Get(-1733910358), false);
		this.serviceText.Text = TextFormatter.ExtractBetween(hostPort, StringTable.Get(-1733978158), StringTable.Get(-1733910358), false);

		return true;
	}

	/// <summary>
	/// Writes the file that readNetworkAdapterSettingsFromFile reads: a header line, a blank line,
	/// then four sections, each opened by a raw line and closed by a blank line. In the third mode
	/// an empty password stops with an error and writes nothing.
	/// </summary>
	private bool saveNetworkAdapterSettingsInFile(string filePath)
	{
		if (AppConfig.Settings.Backup.Mode == StringTable.Get(-1733968085) && passwordText.Text.Trim() == string.Empty)
		{
			Logger.ShowError(LocalizedResources.LoadPasswordMissingText());
			return false;
		}

		StringCollection csc = new StringCollection();

		// Formats each non-empty host, port and service box into the combined value, then drops a
		// trailing separator so the stored value does not end with one.
		string port = string.Empty;
		if (hostText.Text.Trim() != string.Empty)
		{
			port = string.Format(StringTable.Get(-1734178172), hostText.Text.Trim());
		}
		if (portText.Text.Trim() != string.Empty)
		{
			port += string.Format(StringTable.Get(-1734178160), portText.Text.Trim());
		}
		if (serviceText.Text.Trim() != string.Empty)
		{
			port += string.Format(StringTable.Get(-1734178068), serviceText.Text.Trim());
		}
		if (port.EndsWith(StringTable.Get(-1733910358)) == true) port = TextFormatter.RemoveLastChar(port);

		byte[] hashCode = TextEncoder.Encode(passwordText.Text);
		// Array.Resize fixes the stored length at 8 bytes: longer encodings are truncated and
		// shorter ones are padded with zero bytes.
		Array.Resize(ref hashCode, 8);

		// The header must stay the first line, because the reader rejects a file whose first line
		// differs.
		RegistryAndIniHelper.AddRawLine(csc, StringTable.Get(-1734177986));
		RegistryAndIniHelper.AddBlankLine(csc);

		// First section: connection flags, timeouts, server index, password bytes, several fixed
		// values and the combined port string.
		RegistryAndIniHelper.AddRawLine(csc, StringTable.Get(-1734178053));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178262), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178242), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178039), BoolConverter.ToInt(this.autoConnectCheck.Checked));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178019), BoolConverter.ToInt(this.promptUserCheck.Checked));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178301), 2);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734177971), Convert.ToInt32(this.autoConnectTimeoutUpDown.Value));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178138), this.serverCombo.SelectedIndex);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734177968), Convert.ToInt32(this.promptTimeoutUpDown.Value));
		RegistryAndIniHelper.WriteBytesValue(csc, StringTable.Get(-1733907767), hashCode);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178282), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178184), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178227), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178218), 0);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734179400), 0);
		RegistryAndIniHelper.WriteStringValue(csc, StringTable.Get(-1734178124), port);
		RegistryAndIniHelper.AddBlankLine(csc);

		// Second section: server index, port string and the inverted service-name flag that the
		// reader negates again.
		RegistryAndIniHelper.AddRawLine(csc, StringTable.Get(-1734179454));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178301), 2);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178138), this.serverCombo.SelectedIndex);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734179342), 1);
		RegistryAndIniHelper.WriteStringValue(csc, StringTable.Get(-1734178124), port);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734177925), BoolConverter.ToInt(!this.useServiceNameCheck.Checked));
		RegistryAndIniHelper.AddBlankLine(csc);

		// Third section: the first section's values again, except the port string.
		RegistryAndIniHelper.AddRawLine(csc, StringTable.Get(-1734179391));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178262), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178242), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178039), BoolConverter.ToInt(this.autoConnectCheck.Checked));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178019), BoolConverter.ToInt(this.promptUserCheck.Checked));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178301), 2);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734177971), Convert.ToInt32(this.autoConnectTimeoutUpDown.Value));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178138), this.serverCombo.SelectedIndex);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734177968), Convert.ToInt32(this.promptTimeoutUpDown.Value));
		RegistryAndIniHelper.WriteBytesValue(csc, StringTable.Get(-1733907767), hashCode);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178282), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178184), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178227), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178218), 0);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734179400), 0);
		RegistryAndIniHelper.AddBlankLine(csc);

		// Fourth section: the same values again, without the server index or the port string.
		RegistryAndIniHelper.AddRawLine(csc, StringTable.Get(-1734179575));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178262), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178242), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178039), BoolConverter.ToInt(this.autoConnectCheck.Checked));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178019), BoolConverter.ToInt(this.promptUserCheck.Checked));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178301), 2);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734177971), Convert.ToInt32(this.autoConnectTimeoutUpDown.Value));
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734177968), Convert.ToInt32(this.promptTimeoutUpDown.Value));
		RegistryAndIniHelper.WriteBytesValue(csc, StringTable.Get(-1733907767), hashCode);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178282), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178184), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178227), 1);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734178218), 0);
		RegistryAndIniHelper.WriteIntValue(csc, StringTable.Get(-1734179400), 0);
		RegistryAndIniHelper.AddBlankLine(csc);

		return FileHelper.WriteLinesCollection(filePath, csc);
	}

	/// <summary>
	/// Opens a folder picker at the folder box, or at the application folder when the box is empty.
	/// OK writes the choice into folderText, whose TextChanged handler updates the settings.
	/// </summary>
	private void btn4_Click(object sender, EventArgs e)
	{
		FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
		dlgFolder.RootFolder = Environment.SpecialFolder.MyComputer;
		dlgFolder.SelectedPath = (this.folderText.Text == string.Empty) ? AppConfig.Settings.Folders.ApplicationFolder : this.folderText.Text;

		DialogResult dr = dlgFolder.ShowDialog();
		if (dr == DialogResult.OK)
		{
			this.folderText.Text = dlgFolder.SelectedPath;
		}
	}

	/// <summary>
	/// Keeps only the file name part of the chosen file, so the network file setting holds no
	/// directory.
	/// </summary>
	private void btn6_Click(object sender, EventArgs e)
	{
		OpenFileDialog ofd = new OpenFileDialog();
		ofd.DefaultExt = StringTable.Get(-1733927848);
		ofd.Filter = StringTable.Get(-1734179458);
		DialogResult dr = ofd.ShowDialog();
		if (dr == DialogResult.OK)
		{
			networkFileText.Text = Path.GetFileName(ofd.FileName);
		}
	}

	/// <summary>
	/// The folder, network file and backup file boxes all route their edits through
	/// putControlValuesToVariables.
	/// </summary>
	private void textBox4_TextChanged(object sender, EventArgs e)
	{
		putControlValuesToVariables();
	}

	private void textBox2_TextChanged(object sender, EventArgs e)
	{
		putControlValuesToVariables();
	}

	private void textBox3_TextChanged(object sender, EventArgs e)
	{
		putControlValuesToVariables();
	}

	/// <summary>
	/// Downloads the fixed backup file from the fixed remote folder into the probed local folder.
	/// It then requires a config file in the folder box's folder and tries to make it writable.
	/// </summary>
	private void copyFromSource_Click(object sender, EventArgs e)
	{
		// When findLocalFolder returns an empty string, Path.Combine yields just the file name, a
		// path relative to the current directory.
		string targetFileName = Path.Combine(findLocalFolder(), StringTable.Get(-1734177798));

		ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
		if (session.Connect(true, false) == false) return;

		bool res = false;
		// Stops only when the existence check succeeded and reported the file absent; if the check
		// itself returns false, the download still runs.
		if (session.RemoteFileExists(StringTable.Get(-1734050048), StringTable.Get(-1734177798), true, out res) == true && res == false) return;

		session.Download(StringTable.Get(-1734050048), StringTable.Get(-1734177798), targetFileName);

		// The config file is looked up in the folder box text, not in the probed folder used for
		// the download target.
		string configFileName = Path.Combine(this.folderText.Text, StringTable.Get(-1734177847));

		if (File.Exists(configFileName) == false)
		{
			Logger.ShowFileNotFound(configFileName, string.Empty);
			return;
		}

		// A false MakeWritable result is reported with the file name; the downloaded file stays in
		// place.
		if (FileChecks.MakeWritable(configFileName) == false)
		{
			Logger.ShowError(configFileName, string.Empty);
		}
	}

	/// <summary>
	/// Stores the local mode first, so showOperationModeControls and the TextChanged writes act on
	/// the local branch of the settings.
	/// </summary>
	private void localMode_Click(object sender, EventArgs e)
	{
		AppConfig.Settings.Backup.Mode = StringTable.Get(-1733908781);
		showOperationModeControls();
	}

	private void networkMode_Click(object sender, EventArgs e)
	{
		AppConfig.Settings.Backup.Mode = StringTable.Get(-1733907806);
		showOperationModeControls();

		// Enables the Save tool button when network mode is chosen; no handler here disables it.
		this.saveToolButton.Enabled = true;
	}
	#endregion

	#region Windows Form Designer generated code

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// Container-owned components are released only on an explicit Dispose, not on the
		// finalizer path where disposing is false.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupSettingsForm));
		this.mainPanel = new System.Windows.Forms.Panel();
		this.networkGroup = new DevExpress.XtraEditors.GroupControl();
		this.timeoutGroup = new DevExpress.XtraEditors.GroupControl();
		this.serverLabel = new System.Windows.Forms.Label();
		this.serverCombo = new System.Windows.Forms.ComboBox();
		this.autoConnectTimeoutUpDown = new System.Windows.Forms.NumericUpDown();
		this.autoConnectTimeoutLabel = new System.Windows.Forms.Label();
		this.promptTimeoutUpDown = new System.Windows.Forms.NumericUpDown();
		this.promptTimeoutLabel = new System.Windows.Forms.Label();
		this.hostText = new System.Windows.Forms.TextBox();
		this.hostLabel = new System.Windows.Forms.Label();
		this.serviceText = new System.Windows.Forms.TextBox();
		this.serviceLabel = new System.Windows.Forms.Label();
		this.portText = new System.Windows.Forms.TextBox();
		this.portLabel = new System.Windows.Forms.Label();
		this.connectionGroup = new DevExpress.XtraEditors.GroupControl();
		this.useServiceNameCheck = new System.Windows.Forms.CheckBox();
		this.promptUserCheck = new System.Windows.Forms.CheckBox();
		this.showPasswordButton = new System.Windows.Forms.Button();
		this.autoConnectCheck = new System.Windows.Forms.CheckBox();
		this.passwordText = new System.Windows.Forms.TextBox();
		this.passwordLabel = new System.Windows.Forms.Label();
		this.toolStrip = new System.Windows.Forms.ToolStrip();
		this.saveToolButton = new System.Windows.Forms.ToolStripButton();
		this.exportToolButton = new System.Windows.Forms.ToolStripButton();
		this.uploadToolButton = new System.Windows.Forms.ToolStripButton();
		this.modeGroup = new DevExpress.XtraEditors.GroupControl();
		this.networkInfoLabel = new DevExpress.XtraEditors.LabelControl();
		this.downloadButton = new System.Windows.Forms.Button();
		this.networkModeRadio = new System.Windows.Forms.RadioButton();
		this.localModeRadio = new System.Windows.Forms.RadioButton();
		this.networkFileGroup = new DevExpress.XtraEditors.GroupControl();
		this.browseNetworkFileButton = new System.Windows.Forms.Button();
		this.networkFileText = new System.Windows.Forms.TextBox();
		this.folderGroup = new DevExpress.XtraEditors.GroupControl();
		this.browseFolderButton = new System.Windows.Forms.Button();
		this.folderText = new System.Windows.Forms.TextBox();
		this.backupFileGroup = new DevExpress.XtraEditors.GroupControl();
		this.backupFileText = new System.Windows.Forms.TextBox();
		this.mainPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.networkGroup)).BeginInit();
		this.networkGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.timeoutGroup)).BeginInit();
		this.timeoutGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.autoConnectTimeoutUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.promptTimeoutUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.connectionGroup)).BeginInit();
		this.connectionGroup.SuspendLayout();
		this.toolStrip.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.modeGroup)).BeginInit();
		this.modeGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.networkFileGroup)).BeginInit();
		this.networkFileGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.folderGroup)).BeginInit();
		this.folderGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.backupFileGroup)).BeginInit();
		this.backupFileGroup.SuspendLayout();
		this.SuspendLayout();
		// 
		// okButton
		// 
		resources.ApplyResources(this.okButton, StringTable.Get(-1733912195));
		// 
		// cancelButton
		// 
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		resources.ApplyResources(this.cancelButton, StringTable.Get(-1733912228));
		// 
		// helpButton
		// 
		resources.ApplyResources(this.helpButton, StringTable.Get(-1733912385));
		// 
		// mainPanel
		// 
		this.mainPanel.Controls.Add(this.networkGroup);
		this.mainPanel.Controls.Add(this.connectionGroup);
		this.mainPanel.Controls.Add(this.toolStrip);
		this.mainPanel.Controls.Add(this.modeGroup);
		this.mainPanel.Controls.Add(this.networkFileGroup);
		this.mainPanel.Controls.Add(this.folderGroup);
		this.mainPanel.Controls.Add(this.backupFileGroup);
		resources.ApplyResources(this.mainPanel, StringTable.Get(-1733911858));
		this.mainPanel.Name = StringTable.Get(-1733911858);
		// 
		// networkGroup
		// 
		this.networkGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1734179514))));
		this.networkGroup.AppearanceCaption.Options.UseFont = true;
		this.networkGroup.Controls.Add(this.timeoutGroup);
		this.networkGroup.Controls.Add(this.hostText);
		this.networkGroup.Controls.Add(this.hostLabel);
		this.networkGroup.Controls.Add(this.serviceText);
		this.networkGroup.Controls.Add(this.serviceLabel);
		this.networkGroup.Controls.Add(this.portText);
		this.networkGroup.Controls.Add(this.portLabel);
		resources.ApplyResources(this.networkGroup, StringTable.Get(-1734179700));
		this.networkGroup.Name = StringTable.Get(-1734179700);
		this.networkGroup.TabStop = true;
		// 
		// timeoutGroup
		// 
		this.timeoutGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1734179613))));
		this.timeoutGroup.AppearanceCaption.Options.UseFont = true;
		this.timeoutGroup.Controls.Add(this.serverLabel);
		this.timeoutGroup.Controls.Add(this.serverCombo);
		this.timeoutGroup.Controls.Add(this.autoConnectTimeoutUpDown);
		this.timeoutGroup.Controls.Add(this.autoConnectTimeoutLabel);
		this.timeoutGroup.Controls.Add(this.promptTimeoutUpDown);
		this.timeoutGroup.Controls.Add(this.promptTimeoutLabel);
		resources.ApplyResources(this.timeoutGroup, StringTable.Get(-1734179800));
		this.timeoutGroup.Name = StringTable.Get(-1734179800);
		this.timeoutGroup.TabStop = true;
		// 
		// serverLabel
		// 
		resources.ApplyResources(this.serverLabel, StringTable.Get(-1734179826));
		this.serverLabel.Name = StringTable.Get(-1734179826);
		// 
		// serverCombo
		// 
		this.serverCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.serverCombo.FormattingEnabled = true;
		this.serverCombo.Items.AddRange(new object[] {
		resources.GetString(StringTable.Get(-1734179731)),
		resources.GetString(StringTable.Get(-1734179772))});
		resources.ApplyResources(this.serverCombo, StringTable.Get(-1734178884));
		this.serverCombo.Name = StringTable.Get(-1734178884);
		// 
		// autoConnectTimeoutUpDown
		// 
		resources.ApplyResources(this.autoConnectTimeoutUpDown, StringTable.Get(-1734178915));
		this.autoConnectTimeoutUpDown.Maximum = new decimal(new int[] {
		500,
		0,
		0,
		0});
		this.autoConnectTimeoutUpDown.Name = StringTable.Get(-1734178915);
		this.autoConnectTimeoutUpDown.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		// 
		// autoConnectTimeoutLabel
		// 
		resources.ApplyResources(this.autoConnectTimeoutLabel, StringTable.Get(-1734178828));
		this.autoConnectTimeoutLabel.Name = StringTable.Get(-1734178828);
		// 
		// promptTimeoutUpDown
		// 
		resources.ApplyResources(this.promptTimeoutUpDown, StringTable.Get(-1734179032));
		this.promptTimeoutUpDown.Maximum = new decimal(new int[] {
		500,
		0,
		0,
		0});
		this.promptTimeoutUpDown.Name = StringTable.Get(-1734179032);
		// 
		// promptTimeoutLabel
		// 
		resources.ApplyResources(this.promptTimeoutLabel, StringTable.Get(-1734179064));
		this.promptTimeoutLabel.Name = StringTable.Get(-1734179064);
		// 
		// hostText
		// 
		resources.ApplyResources(this.hostText, StringTable.Get(-1734179051));
		this.hostText.Name = StringTable.Get(-1734179051);
		this.hostText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hostText_KeyPress);
		// 
		// hostLabel
		// 
		resources.ApplyResources(this.hostLabel, StringTable.Get(-1734178997));
		this.hostLabel.Name = StringTable.Get(-1734178997);
		// 
		// serviceText
		// 
		resources.ApplyResources(this.serviceText, StringTable.Get(-1734179156));
		this.serviceText.Name = StringTable.Get(-1734179156);
		this.serviceText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.serviceText_KeyPress);
		// 
		// serviceLabel
		// 
		resources.ApplyResources(this.serviceLabel, StringTable.Get(-1734179197));
		this.serviceLabel.Name = StringTable.Get(-1734179197);
		// 
		// portText
		// 
		resources.ApplyResources(this.portText, StringTable.Get(-1734179099));
		this.portText.Name = StringTable.Get(-1734179099);
		this.portText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.portText_KeyPress);
		// 
		// portLabel
		// 
		resources.ApplyResources(this.portLabel, StringTable.Get(-1734179111));
		this.portLabel.Name = StringTable.Get(-1734179111);
		// 
		// connectionGroup
		// 
		this.connectionGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1734179280))));
		this.connectionGroup.AppearanceCaption.Options.UseFont = true;
		this.connectionGroup.Controls.Add(this.useServiceNameCheck);
		this.connectionGroup.Controls.Add(this.promptUserCheck);
		this.connectionGroup.Controls.Add(this.showPasswordButton);
		this.connectionGroup.Controls.Add(this.autoConnectCheck);
		this.connectionGroup.Controls.Add(this.passwordText);
		this.connectionGroup.Controls.Add(this.passwordLabel);
		resources.ApplyResources(this.connectionGroup, StringTable.Get(-1734179208));
		this.connectionGroup.Name = StringTable.Get(-1734179208);
		this.connectionGroup.TabStop = true;
		// 
		// useServiceNameCheck
		// 
		resources.ApplyResources(this.useServiceNameCheck, StringTable.Get(-1734179239));
		this.useServiceNameCheck.Name = StringTable.Get(-1734179239);
		this.useServiceNameCheck.UseVisualStyleBackColor = true;
		// 
		// promptUserCheck
		// 
		resources.ApplyResources(this.promptUserCheck, StringTable.Get(-1734180421));
		this.promptUserCheck.Name = StringTable.Get(-1734180421);
		this.promptUserCheck.UseVisualStyleBackColor = true;
		// 
		// showPasswordButton
		// 
		this.showPasswordButton.Image = LocalizedResources.GetImage138();
		resources.ApplyResources(this.showPasswordButton, StringTable.Get(-1734180450));
		this.showPasswordButton.Name = StringTable.Get(-1734180450);
		this.showPasswordButton.UseVisualStyleBackColor = true;
		this.showPasswordButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.show_Password);
		this.showPasswordButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.hide_Password);
		// 
		// autoConnectCheck
		// 
		resources.ApplyResources(this.autoConnectCheck, StringTable.Get(-1734180357));
		this.autoConnectCheck.Name = StringTable.Get(-1734180357);
		this.autoConnectCheck.UseVisualStyleBackColor = true;
		// 
		// passwordText
		// 
		resources.ApplyResources(this.passwordText, StringTable.Get(-1734180412));
		this.passwordText.Name = StringTable.Get(-1734180412);
		// 
		// passwordLabel
		// 
		resources.ApplyResources(this.passwordLabel, StringTable.Get(-1734180574));
		this.passwordLabel.Name = StringTable.Get(-1734180574);
		// 
		// toolStrip
		// 
		this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.saveToolButton,
		this.exportToolButton,
		this.uploadToolButton});
		resources.ApplyResources(this.toolStrip, StringTable.Get(-1733922068));
		this.toolStrip.Name = StringTable.Get(-1733922068);
		// 
		// saveToolButton
		// 
		resources.ApplyResources(this.saveToolButton, StringTable.Get(-1734180593));
		this.saveToolButton.Name = StringTable.Get(-1734180593);
		this.saveToolButton.Click += new System.EventHandler(this.ok_Click);
		// 
		// exportToolButton
		// 
		resources.ApplyResources(this.exportToolButton, StringTable.Get(-1734180496));
		this.exportToolButton.Name = StringTable.Get(-1734180496);
		this.exportToolButton.Click += new System.EventHandler(this.exportBackup_Click);
		// 
		// uploadToolButton
		// 
		resources.ApplyResources(this.uploadToolButton, StringTable.Get(-1734180699));
		this.uploadToolButton.Name = StringTable.Get(-1734180699);
		this.uploadToolButton.Click += new System.EventHandler(this.uploadBackup_Click);
		// 
		// modeGroup
		// 
		this.modeGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1734180621))));
		this.modeGroup.AppearanceCaption.Options.UseFont = true;
		this.modeGroup.Controls.Add(this.networkInfoLabel);
		this.modeGroup.Controls.Add(this.downloadButton);
		this.modeGroup.Controls.Add(this.networkModeRadio);
		this.modeGroup.Controls.Add(this.localModeRadio);
		resources.ApplyResources(this.modeGroup, StringTable.Get(-1734180854));
		this.modeGroup.Name = StringTable.Get(-1734180854);
		// 
		// networkInfoLabel
		// 
		this.networkInfoLabel.AllowHtmlString = true;
		this.networkInfoLabel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734180742))));
		resources.ApplyResources(this.networkInfoLabel, StringTable.Get(-1734179906));
		this.networkInfoLabel.Name = StringTable.Get(-1734179906);
		// 
		// downloadButton
		// 
		this.downloadButton.Image = LocalizedResources.GetBitmap102();
		resources.ApplyResources(this.downloadButton, StringTable.Get(-1734179863));
		this.downloadButton.Name = StringTable.Get(-1734179863);
		this.downloadButton.UseVisualStyleBackColor = true;
		this.downloadButton.Click += new System.EventHandler(this.copyFromSource_Click);
		// 
		// networkModeRadio
		// 
		resources.ApplyResources(this.networkModeRadio, StringTable.Get(-1734179899));
		this.networkModeRadio.Name = StringTable.Get(-1734179899);
		this.networkModeRadio.UseVisualStyleBackColor = true;
		this.networkModeRadio.Click += new System.EventHandler(this.networkMode_Click);
		// 
		// localModeRadio
		// 
		resources.ApplyResources(this.localModeRadio, StringTable.Get(-1734180093));
		this.localModeRadio.Name = StringTable.Get(-1734180093);
		this.localModeRadio.UseVisualStyleBackColor = true;
		this.localModeRadio.Click += new System.EventHandler(this.localMode_Click);
		// 
		// networkFileGroup
		// 
		this.networkFileGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1734180022))));
		this.networkFileGroup.AppearanceCaption.Options.UseFont = true;
		this.networkFileGroup.Controls.Add(this.browseNetworkFileButton);
		this.networkFileGroup.Controls.Add(this.networkFileText);
		resources.ApplyResources(this.networkFileGroup, StringTable.Get(-1734180224));
		this.networkFileGroup.Name = StringTable.Get(-1734180224);
		this.networkFileGroup.TabStop = true;
		// 
		// browseNetworkFileButton
		// 
		this.browseNetworkFileButton.BackgroundImage = LocalizedResources.BitmapResource096();
		resources.ApplyResources(this.browseNetworkFileButton, StringTable.Get(-1734180105));
		this.browseNetworkFileButton.Name = StringTable.Get(-1734180105);
		this.browseNetworkFileButton.UseVisualStyleBackColor = true;
		this.browseNetworkFileButton.Click += new System.EventHandler(this.btn6_Click);
		// 
		// networkFileText
		// 
		resources.ApplyResources(this.networkFileText, StringTable.Get(-1734180320));
		this.networkFileText.Name = StringTable.Get(-1734180320);
		this.networkFileText.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
		// 
		// folderGroup
		// 
		this.folderGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1734180334))));
		this.folderGroup.AppearanceCaption.Options.UseFont = true;
		this.folderGroup.Controls.Add(this.browseFolderButton);
		this.folderGroup.Controls.Add(this.folderText);
		resources.ApplyResources(this.folderGroup, StringTable.Get(-1734180265));
		this.folderGroup.Name = StringTable.Get(-1734180265);
		this.folderGroup.TabStop = true;
		// 
		// browseFolderButton
		// 
		this.browseFolderButton.BackgroundImage = LocalizedResources.BitmapResource096();
		resources.ApplyResources(this.browseFolderButton, StringTable.Get(-1734148735));
		this.browseFolderButton.Name = StringTable.Get(-1734148735);
		this.browseFolderButton.UseVisualStyleBackColor = true;
		this.browseFolderButton.Click += new System.EventHandler(this.btn4_Click);
		// 
		// folderText
		// 
		resources.ApplyResources(this.folderText, StringTable.Get(-1734148615));
		this.folderText.Name = StringTable.Get(-1734148615);
		this.folderText.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
		// 
		// backupFileGroup
		// 
		this.backupFileGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1734148650))));
		this.backupFileGroup.AppearanceCaption.Options.UseFont = true;
		this.backupFileGroup.Controls.Add(this.backupFileText);
		resources.ApplyResources(this.backupFileGroup, StringTable.Get(-1734148753));
		this.backupFileGroup.Name = StringTable.Get(-1734148753);
		// 
		// backupFileText
		// 
		resources.ApplyResources(this.backupFileText, StringTable.Get(-1734148771));
		this.backupFileText.Name = StringTable.Get(-1734148771);
		this.backupFileText.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
		// 
		// BackupSettingsForm
		// 
		resources.ApplyResources(this, StringTable.Get(-1733937936));
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.mainPanel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.Name = StringTable.Get(-1734148990);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_FormClosing);
		this.Load += new System.EventHandler(this.form_Load);
		this.Controls.SetChildIndex(this.mainPanel, 0);
		this.Controls.SetChildIndex(this.okButton, 0);
		this.Controls.SetChildIndex(this.cancelButton, 0);
		this.Controls.SetChildIndex(this.helpButton, 0);
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.networkGroup)).EndInit();
		this.networkGroup.ResumeLayout(false);
		this.networkGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.timeoutGroup)).EndInit();
		this.timeoutGroup.ResumeLayout(false);
		this.timeoutGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.autoConnectTimeoutUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.promptTimeoutUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.connectionGroup)).EndInit();
		this.connectionGroup.ResumeLayout(false);
		this.connectionGroup.PerformLayout();
		this.toolStrip.ResumeLayout(false);
		this.toolStrip.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.modeGroup)).EndInit();
		this.modeGroup.ResumeLayout(false);
		this.modeGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.networkFileGroup)).EndInit();
		this.networkFileGroup.ResumeLayout(false);
		this.networkFileGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.folderGroup)).EndInit();
		this.folderGroup.ResumeLayout(false);
		this.folderGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.backupFileGroup)).EndInit();
		this.backupFileGroup.ResumeLayout(false);
		this.backupFileGroup.PerformLayout();
		this.ResumeLayout(false);

	}
	#endregion
}
