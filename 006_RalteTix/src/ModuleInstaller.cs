/*
 * Prepares an install store, a folder named by the contact record's ContactEmail field, by filling
 * batch templates with record values and by copying setup, binary and documentation files into it.
 * Each static entry point builds an InstallSession, gives it the contact, address and site
 * records, and moves files through its cro and crn overloads. It returns false at the first copy
 * or check that fails and reports each file to the optional MessageHandler. InstallSession keeps
 * the records, the last error text and the last file name, and resolves store-side paths through
 * GetFolder against the contact directory. CopyInstallFiles ends by calling SetInstallPaths, and
 * InstallToEnvironmentDirectory builds its command through BuildLaunchArguments.
 */
using System;
using System.IO;

internal sealed partial class ModuleInstaller
{
	#region Sabit Degerler

	/// <summary>
	/// Batch lines: a newline, a SET /P prompt that waits for ENTER, another newline and an
	/// indented EXIT.
	/// </summary>
	private readonly string exitPrompt = string.Concat(System.Environment.NewLine, "SET /P do='Silmek icin ENTER tusuna basiniz...'", System.Environment.NewLine, "  EXIT");
	/// <summary>
	/// Holds ".exe", the extension Path.GetExtension returns for MGK_LSNS_IND.exe; ExportPackage
	/// computes the same extension inline when naming the exported copy.
	/// </summary>
	public static readonly string FileExtension = System.IO.Path.GetExtension("MGK_LSNS_IND.exe");
	#endregion

	public ModuleInstaller()
	{
	}

	#region Diger Fonksiyonlar
	/// <summary>
	/// Each template text is read from the snz settings folder when that file exists and has
	/// non-blank content, otherwise from a LocalizedResources string, and its placeholders are
	/// replaced from the records. All five texts are built before the session opens, so a missing
	/// store folder is reported only after they are read. The second half handles the templates one
	/// at a time in a fixed order: notify the handler, pass the sob path and the text to
	/// FileHelper.FileContainsLine, and on success copy the sob file into the store root. The first
	/// false ends the run.
	/// </summary>
	public static bool WriteTemplateFiles(string installName, RecordLayouts.ContactRecord contact, RecordLayouts.AddressRecord address, RecordLayouts.SiteRecord site, CallbackTypes.MessageHandler handler)
	{
		// The install directory is the contact's ContactEmail value, the same field
		// InstallSession.GetFolder uses as the store root.
		string installDirectory = contact.ContactEmail;
		string directoryText = installDirectory;
		// Only when the directory ends with a separator is it passed through TextFormatter.igb before being
		// substituted into the templates.
		if (directoryText.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
		{
			installDirectory = TextFormatter.igb(installDirectory);
		}
		string directoryScript = string.Empty;
		string filePath = System.IO.Path.Combine(AppConfig.Settings.sdu.snz, "AI_INSTALL_BAT_DIZIN.bat");
		if (System.IO.File.Exists(filePath))
		{
			directoryScript = FileHelper.ReadFileText(filePath, false);
		}
		// A missing file leaves the text empty, and a file holding only whitespace counts as empty
		// too; both fall back to the resource text.
		if (directoryScript.Trim() == string.Empty)
		{
			directoryScript = LocalizedResources.LoadText209();
		}
		// String.Replace changes every occurrence of the placeholder, not only the first.
		directoryScript = directoryScript.Replace("{YENI_KURULUM_ZENMENIX_PARK_DIZIN}", installDirectory);
		string userScript = string.Empty;
		filePath = System.IO.Path.Combine(AppConfig.Settings.sdu.snz, "AI_INSTALL_BAT_KULLANICI.bat");
		if (System.IO.File.Exists(filePath))
		{
			userScript = FileHelper.ReadFileText(filePath, false);
		}
		if (userScript.Trim() == string.Empty)
		{
			userScript = LocalizedResources.LoadText210();
		}
		userScript = userScript.Replace("{KUL_ADI}", address.AddressLine);
		// AddressNumber is written with ToString, so the placeholder receives its text form.
		userScript = userScript.Replace("{KUL_SIFRE}", address.AddressNumber.ToString());
		string filesScript = string.Empty;
		filePath = System.IO.Path.Combine(AppConfig.Settings.sdu.snz, "AI_INSTALL_BAT_DOSYALAR.bat");
		if (System.IO.File.Exists(filePath))
		{
			filesScript = FileHelper.ReadFileText(filePath, false);
		}
		if (filesScript.Trim() == string.Empty)
		{
			filesScript = LocalizedResources.LoadText208();
		}
		// The files template takes four site values: SiteName, SiteNumber as text, then SiteRegion
		// and SiteNote.
		filesScript = filesScript.Replace("{DIZIN}", site.SiteName);
		filesScript = filesScript.Replace("{DOS_CMD}", site.SiteNumber.ToString());
		filesScript = filesScript.Replace("{DOS_PARAM1}", site.SiteRegion);
		filesScript = filesScript.Replace("{DOS_PARAM2}", site.SiteNote);
		string deleteExecuteScript = string.Empty;
		filePath = System.IO.Path.Combine(AppConfig.Settings.sdu.snz, "AI_INSTALL_SILME_EXECUTE.bat");
		if (System.IO.File.Exists(filePath))
		{
			deleteExecuteScript = FileHelper.ReadFileText(filePath, false);
		}
		if (deleteExecuteScript.Trim() == string.Empty)
		{
			deleteExecuteScript = LocalizedResources.StringResource142();
		}
		// This template reuses the DOS_PARAM1 and DOS_PARAM2 names, so it gets the same SiteRegion
		// and SiteNote values as the files template.
		deleteExecuteScript = deleteExecuteScript.Replace("{DOS_PARAM1}", site.SiteRegion);
		deleteExecuteScript = deleteExecuteScript.Replace("{DOS_PARAM2}", site.SiteNote);
		string deleteScript = string.Empty;
		filePath = System.IO.Path.Combine(AppConfig.Settings.sdu.snz, "AI_INSTALL_SILME_A.bat");
		if (System.IO.File.Exists(filePath))
		{
			deleteScript = FileHelper.ReadFileText(filePath, false);
		}
		if (deleteScript.Trim() == string.Empty)
		{
			deleteScript = LocalizedResources.GetString143();
		}
		// Uses the same installDirectory as the directory template, including the
		// TextFormatter.igb step when the path ends with a separator.
		deleteScript = deleteScript.Replace("{YENI_KURULUM_ZENMENIX_PARK_DIZIN}", installDirectory);
		// The name constructor does not load records from settings, so the three records are set
		// here before the session is opened; GetFolder needs the contact's directory.
		ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(installName);
		session.crn(contact);
		session.crn(address);
		session.crn(site);
		// Opening fails when the contact directory is empty or missing; a failure may be shown to
		// the user, success is not announced.
		if (!session.crn(true, false))
		{
			return false;
		}
		// Outputs are taken from the sob folder, while the template texts above came from the snz
		// folder.
		filePath = System.IO.Path.Combine(AppConfig.Settings.sdu.sob, "AI_INSTALL_BAT_DIZIN.bat");
		if (handler != null)
		{
			handler.Invoke(string.Format("{0} {1}", LocalizedResources.GetString0602(), filePath));
		}
		// When FileContainsLine returns false the path is logged through Logger.nlf and the method
		// returns false, leaving any earlier files already copied into the store.
		if (!FileHelper.FileContainsLine(filePath, directoryScript))
		{
			Logger.nlf(filePath, string.Empty);
			return false;
		}
		// An empty folder argument puts the file in the store root under its own file name,
		// replacing any file already there.
		session.cro(string.Empty, filePath, System.IO.Path.GetFileName(filePath));
		filePath = System.IO.Path.Combine(AppConfig.Settings.sdu.sob, "AI_INSTALL_BAT_KULLANICI.bat");
		if (handler != null)
		{
			handler.Invoke(string.Format("{0} {1}", LocalizedResources.GetString0602(), filePath));
		}
		if (!FileHelper.FileContainsLine(filePath, userScript))
		{
			Logger.nlf(filePath, string.Empty);
			return false;
		}
		session.cro(string.Empty, filePath, System.IO.Path.GetFileName(filePath));
		filePath = System.IO.Path.Combine(AppConfig.Settings.sdu.sob, "AI_INSTALL_BAT_DOSYALAR.bat");
		if (handler != null)
		{
			handler.Invoke(string.Format("{0} {1}", LocalizedResources.GetString0602(), filePath));
		}
		if (!FileHelper.FileContainsLine(filePath, filesScript))
		{
			Logger.nlf(filePath, string.Empty);
			return false;
		}
		session.cro(string.Empty, filePath, System.IO.Path.GetFileName(filePath));
		filePath = System.IO.Path.Combine(AppConfig.Settings.sdu.sob, "AI_INSTALL_SILME_EXECUTE.bat");
		if (handler != null)
		{
			handler.Invoke(string.Format("{0} {1}", LocalizedResources.GetString0602(), filePath));
		}
		if (!FileHelper.FileContainsLine(filePath, deleteExecuteScript))
		{
			Logger.nlf(filePath, string.Empty);
			return false;
		}
		session.cro(string.Empty, filePath, System.IO.Path.GetFileName(filePath));
		filePath = System.IO.Path.Combine(AppConfig.Settings.sdu.sob, "AI_INSTALL_SILME_A.bat");
		if (handler != null)
		{
			handler.Invoke(string.Format("{0} {1}", LocalizedResources.GetString0602(), filePath));
		}
		if (!FileHelper.FileContainsLine(filePath, deleteScript))
		{
			Logger.nlf(filePath, string.Empty);
			return false;
		}
		session.cro(string.Empty, filePath, System.IO.Path.GetFileName(filePath));
		// Reached only after all five files have passed the check and been copied.
		return true;
	}
	/// <summary>
	/// Asks the user for confirmation unless the path starts with "\\" and TextFormatter.toe counts at least 3
	/// backslashes in it. Answering No returns false.
	/// </summary>
	public static bool ConfirmOverwrite(string path)
	{
		// The || short-circuits, so TextFormatter.toe runs only for paths that begin with two
		// backslashes; a local path such as C:\Inst always asks.
		if (!path.StartsWith(@"\\") || TextFormatter.toe(path, '\\') < 3)
		{
			if (Logger.nky(LocalizedResources.GetString2022(), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
			{
				return false;
			}
		}
		return true;
	}
	/// <summary>
	/// Runs four stages in order. It creates missing controlFiles entries as folders, copies the
	/// top-level files of the sog folder into the store root, and copies those of the soh folder
	/// into BIN or COC\INI. Last, it copies the DOKUMANTASYON files into BIN\DB_CONNECTION. The
	/// session is used without an explicit open call. Each stage returns false on its first failed
	/// step, and a full run ends by calling SetInstallPaths.
	/// </summary>
	public static bool CopyInstallFiles(string installName, RecordLayouts.ContactRecord contact, RecordLayouts.AddressRecord address, RecordLayouts.SiteRecord site, CallbackTypes.MessageHandler handler)
	{
		ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(installName);
		session.crn(contact);
		session.crn(address);
		session.crn(site);
		string[] controlFileList = ModuleInstaller.controlFiles;
		for (int index = 0; index < controlFileList.Length; ++index)
		{
			string controlFile = controlFileList[index];
			if (handler != null)
			{
				handler.Invoke(string.Format("{0} {1}", LocalizedResources.GetString0432(), controlFile));
			}
			bool isCurrent = false;
			// The return value tells whether the check itself ran; isCurrent receives whether the
			// entry already exists as a file or folder.
			bool exists = session.crn(string.Empty, controlFile, out isCurrent);
			if (exists && !isCurrent)
			{
				// Only an entry that was checked and found absent is created, as a folder, through
				// cro(string, string); on failure Logger.nkz receives the entry and the session's
				// last error text.
				if (!session.cro(string.Empty, controlFile))
				{
					Logger.nkz(controlFile, session.crt());
					return false;
				}
			}
		}
		// A missing sog folder stops the run before any setup file is copied, though control
		// folders may already have been created.
		string sourceDirectory = AppConfig.Settings.sdu.sog;
		if (!System.IO.Directory.Exists(sourceDirectory))
		{
			Logger.ShowFolderNotFound(sourceDirectory, string.Empty);
			return false;
		}
		string targetDirectory = string.Empty;
		// targetDirectory is set only for MAIN_DB. For any other install it stays empty, and it is
		// used only in log text.
		if (installName == "MAIN_DB")
		{
			targetDirectory = contact.ContactEmail;
		}
		// Directory.GetFiles without a pattern lists only top-level files, so sub-folders of the
		// source are not copied.
		string[] setupFileList = System.IO.Directory.GetFiles(sourceDirectory);

		for (int index = 0; index < setupFileList.Length; ++index)
		{
			string setupFile = setupFileList[index];
			if (handler != null)
			{
				handler.Invoke(string.Format("{0} {1}", LocalizedResources.GetString0592(), setupFile));
			}
			// Lowering both sides makes this name test case-insensitive.
			if (System.IO.Path.GetFileName(setupFile).ToLower() == "MGK_LSNS_IND.exe".ToLower())
			{
				bool isCurrent = false;
				// withFolders false counts only a file, so an existing MGK_LSNS_IND.exe file in
				// the store root is kept rather than replaced; a folder of that name does not
				// count.
				bool exists = session.crn(string.Empty, "MGK_LSNS_IND.exe", false, out isCurrent);
				if (exists && isCurrent)
				{
					continue;
				}
			}
			// cro already turns its own exceptions into false; the empty catch below makes any
			// other exception in this block skip to the next file.
			try
			{
				bool copied = false;
				string fileName = System.IO.Path.GetFileName(setupFile);
				copied = session.cro(string.Empty, setupFile, fileName);
				if (!copied)
				{
					// The logged target is built from targetDirectory and the source path, and the
					// error text comes from session.crt().
					Logger.nky(setupFile, System.IO.Path.Combine(targetDirectory, setupFile), session.crt());
					return false;
				}
			}
			catch
			{
			}
		}

		// A second settings folder, soh, supplies the binaries.
		sourceDirectory = AppConfig.Settings.sdu.soh;
		if (!System.IO.Directory.Exists(sourceDirectory))
		{
			Logger.ShowFolderNotFound(sourceDirectory, string.Empty);
			return false;
		}
		if (installName == "MAIN_DB")
		{
			// For MAIN_DB the log target now points at the BIN folder under the install directory.
			targetDirectory = System.IO.Path.Combine(contact.ContactEmail, "BIN");
		}
		string[] binaryFileList = System.IO.Directory.GetFiles(sourceDirectory);

		for (int index = 0; index < binaryFileList.Length; ++index)
		{
			string binaryFile = binaryFileList[index];
			if (handler != null)
			{
				handler.Invoke(string.Format("{0} {1}", LocalizedResources.GetString0592(), binaryFile));
			}
			try
			{
				bool copied = false;
				string fileName = System.IO.Path.GetFileName(binaryFile);
				// Unlike the earlier name test, this comparison is exact and case-sensitive.
				if (fileName == "ZENMENIX.exe" || fileName == "ZENMENIX.exe.Config")
				{
					// These two files land in COC\INI and every other binary in BIN; cro creates
					// either folder when it is missing.
					copied = session.cro(@"COC\INI", binaryFile, fileName);
				}
				else
				{
					copied = session.cro("BIN", binaryFile, fileName);
				}
				if (!copied)
				{
					Logger.nky(binaryFile, System.IO.Path.Combine(targetDirectory, binaryFile), session.crt());
					return false;
				}
			}
			catch
			{
			}
		}
          

		// Documentation files come from DOKUMANTASYON under the snx folder and go to
		// BIN\DB_CONNECTION in the store.
		string documentDirectory = System.IO.Path.Combine(AppConfig.Settings.sdu.snx, @"DOKUMANTASYON");
		if (!System.IO.Directory.Exists(documentDirectory))
		{
			Logger.ShowFolderNotFound(documentDirectory, string.Empty);
			return false;
		}
		string[] documentFileList = System.IO.Directory.GetFiles(documentDirectory);
		for (int index = 0; index < documentFileList.Length; ++index)
		{
			string documentFile = documentFileList[index];
			if (handler != null)
			{
				handler.Invoke(string.Format("{0} {1}", LocalizedResources.GetString0592(), documentFile));
			}
			// Only libeay32.dll is skipped when already present as a file in BIN\DB_CONNECTION;
			// every other file copied there replaces the existing one.
			if (System.IO.Path.GetFileName(documentFile).ToLower() == "libeay32.dll".ToLower())
			{
				bool isCurrent = false;
				bool exists = session.crn(@"BIN\DB_CONNECTION", "libeay32.dll", false, out isCurrent);
				if (exists)
				{
					if (isCurrent)
					{
						continue;
					}
				}
			}
			try
			{
				if (!session.cro(@"BIN\DB_CONNECTION", documentFile, System.IO.Path.GetFileName(documentFile)))
				{
					Logger.nky(documentFile, System.IO.Path.Combine(targetDirectory, documentFile), session.crt());
					return false;
				}
			}
			catch
			{
			}
		}
		// For MAIN_DB the paths are rooted at the install directory; for any other name the empty
		// root leaves them relative, such as COC\2_ANA.dat;.
		ModuleInstaller.SetInstallPaths(installName == "MAIN_DB" ? contact.ContactEmail : string.Empty);
		return true;
	}
	/// <summary>
	/// Writes six shared settings from one root. With directory D:\App, soj becomes
	/// D:\App\COC\2_ANA.dat; and sok D:\App\COC\;, while scs is D:\App\BIN and sct
	/// D:\App\4_APM.dat; only the four sdu values get the trailing semicolon. With an empty
	/// directory Path.Combine returns the relative part unchanged.
	/// </summary>
	public static void SetInstallPaths(string directory)
	{
		AppConfig.Settings.sdu.soj = System.IO.Path.Combine(directory, @"COC\2_ANA.dat") + ";";
		AppConfig.Settings.sdu.sok = System.IO.Path.Combine(directory, "COC\\") + ";";
		AppConfig.Settings.sdu.sol = System.IO.Path.Combine(directory, @"COC\6_BAS.dat") + ";";
		AppConfig.Settings.sdu.som = System.IO.Path.Combine(directory, @"COC\12_MEZ.dat") + ";";
		AppConfig.Settings.sey.scs = System.IO.Path.Combine(directory, "BIN");
		AppConfig.Settings.sey.sct = System.IO.Path.Combine(directory, "4_APM.dat");
	}
	/// <summary>
	/// The command depends on seh.sjc: one of four fixed names picks a DROP, ALTER or GRANT
	/// statement, and any other value leaves it empty. The result fills the fixed template with the
	/// script path in directory, the target name, an optional log argument and that command.
	/// Example: directory C:\T\, targetName D:\App, srz MKR and sjc MAIN_DB give
	/// F:\2_Binarys\05_SetupSource\main_db_delete.bat C:\T\main_db_delete.bat D:\App
	/// tedarikci_username=0 -de DROP USER MAIN_DB CASCADE.
	/// </summary>
	public static string BuildLaunchArguments(string directory, string targetName)
	{
		string command = string.Empty;
		if (AppConfig.Settings.seh.sjc == "MAIN_DB")
		{
			if (targetName == string.Empty)
			{
				// An empty targetName is replaced by the contact directory from settings only in
				// this branch.
				targetName = AppConfig.Settings.seh.sjd.ContactEmail;
			}
			command = string.Format("DROP USER {0} CASCADE", "MAIN_DB");
		}
		else if (AppConfig.Settings.seh.sjc == "OTHER_USER")
		{
			// The format text has slots {0} to {2}, filled by the user name and the address line
			// and number.
			command = string.Format("ALTER USER {0} DEFAULT TABLESPACE {1} QUOTA UNLIMITED ON {2}", new object[] { "OTHER_USER", AppConfig.Settings.seh.sje.AddressLine, AppConfig.Settings.seh.sje.AddressNumber, string.Empty });
		}
		else if (AppConfig.Settings.seh.sjc == "SELTAVAN_POS_USER")
		{
			// {2} appears twice, so SiteNumber fills both tablespace positions; SiteRegion and
			// SiteNote pass through CryptoHelper.DecryptWithDefaults before insertion.
			command = string.Format("GRANT CONNECT, RESOURCE, CREATE SESSION, CREATE VIEW TO {0} IDENTIFIED BY {1} DEFAULT TABLESPACE {2} QUOTA {3} ON {2} QUOTA {4} ON {1} ", new object[] { "SELTAVAN_POS_USER", AppConfig.Settings.seh.sjf.SiteName, AppConfig.Settings.seh.sjf.SiteNumber, CryptoHelper.DecryptWithDefaults(AppConfig.Settings.seh.sjf.SiteRegion), CryptoHelper.DecryptWithDefaults(AppConfig.Settings.seh.sjf.SiteNote) });
		}
		else if (AppConfig.Settings.seh.sjc == "IXTELIN6_USER")
		{
			// Same statement shape as the branch above, filled from the sjg record's coc, cod, coe
			// and cof members.
			command = string.Format("GRANT CONNECT, RESOURCE, CREATE SESSION, CREATE VIEW TO {0} IDENTIFIED BY {1} DEFAULT TABLESPACE {2} QUOTA {3} ON {2} QUOTA {4} ON {1} ", new object[] { "IXTELIN6_USER", AppConfig.Settings.seh.sjg.coc, AppConfig.Settings.seh.sjg.cod, CryptoHelper.DecryptWithDefaults(AppConfig.Settings.seh.sjg.coe), CryptoHelper.DecryptWithDefaults(AppConfig.Settings.seh.sjg.cof) });
		}
		string logArgument = string.Empty;
		// The alert-log argument, with spaces around it, is added for every srz value except MKR;
		// for MKR slot {2} is empty and only the template's own space follows the target name.
		if (AppConfig.Settings.ser.srz != "MKR")
		{
			logArgument = string.Format(@" /f:D:\MIKRO_ORACLE\MIKRO_ORACLE_SERVER_{0}\orcl\trace\alert.log ", AppConfig.Settings.ser.srz);
		}
		string template = @"F:\2_Binarys\05_SetupSource\main_db_delete.bat {0} {1}{2} tedarikci_username=0 -de {3}";
		object[] arguments = new object[4];
		arguments[0] = System.IO.Path.Combine(directory, "main_db_delete.bat");
		arguments[1] = targetName;
		arguments[2] = logArgument;
		arguments[3] = command;
		string result = string.Format(template, arguments);
		return result;
	}
	/// <summary>
	/// Copies main_db_delete.bat from the sog folder into a MAIN_DB_DATA folder under TMP, builds
	/// the launch line for that copy and hands it, split into file name and arguments, to
	/// FileChecks.igl. error is empty on success and carries the copy exception text or igl's own
	/// error on failure.
	/// </summary>
	public static bool InstallToEnvironmentDirectory(out string error)
	{
		error = string.Empty;
		string tempDirectory = System.Environment.GetEnvironmentVariable("TMP");
		// Only an empty TMP value falls back to C:\TEMP.
		if (tempDirectory == string.Empty)
		{
			tempDirectory = "C:\\TEMP";
		}
		// MAIN_DB_DATA is combined onto the TMP value.
		tempDirectory = System.IO.Path.Combine(tempDirectory, @"MAIN_DB_DATA\");
		// A failed CreateDirectory is ignored here; the copy below reports any resulting failure.
		if (!System.IO.Directory.Exists(tempDirectory))
		{
			try
			{
				System.IO.Directory.CreateDirectory(tempDirectory);
			}
			catch
			{
			}
		}
		string sourceFile = System.IO.Path.Combine(AppConfig.Settings.sdu.sog, "main_db_delete.bat");
		try
		{
			// Overwrite is on, so a copy left by an earlier run is replaced.
			System.IO.File.Copy(sourceFile, System.IO.Path.Combine(tempDirectory, "main_db_delete.bat"), true);
		}
		catch (System.Exception exception)
		{
			Logger.nky(sourceFile, System.IO.Path.Combine(tempDirectory, "main_db_delete.bat"), exception.Message);
			error = exception.Message;
			return false;
		}
		// An empty targetName lets BuildLaunchArguments take the contact directory from settings
		// in its MAIN_DB branch.
		string commandLine = ModuleInstaller.BuildLaunchArguments(tempDirectory, string.Empty);
		// TextFormatter.ify and iga, both given a backslash and true, derive the file name and the
		// argument text from the full command line.
		string fileName = TextFormatter.ify(commandLine, @"\", true);
		string arguments = TextFormatter.iga(commandLine, @"\", true);
		// igl's out error becomes this method's error, and the file name, arguments and error are
		// logged.
		if (!FileChecks.igl(fileName, arguments, out error))
		{
			Logger.Write(fileName, arguments, error);
			return false;
		}
		return true;
	}
	/// <summary>
	/// Copies MGK_LSNS_IND.exe out of the store root into the sob folder, copies it back into COC\
	/// under packageName plus .exe, then removes the local copy. message carries a resource text on
	/// failure or the success text. When opening the store fails, the method returns false with
	/// message still empty.
	/// </summary>
	public static bool ExportPackage(string packageName, out string message)
	{
		message = string.Empty;
		if (packageName == string.Empty)
		{
			message = LocalizedResources.GetString232();
			return false;
		}
		// true makes the constructor call tae, so the store root comes from the contact record in
		// settings.
		ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
		if (!session.crn(true, false))
		{
			return false;
		}
		string filePath = System.IO.Path.Combine(AppConfig.Settings.sdu.sob, "MGK_LSNS_IND.exe");
		// A failure here or in the next step fills the same resource text, with
		// {ADAPTOR_DOSYA_NAME} replaced by the session's last error text.
		if (!session.crn(string.Empty, "MGK_LSNS_IND.exe", filePath))
		{
			message = LocalizedResources.GetString1982();
			message = message.Replace(@"{ADAPTOR_DOSYA_NAME}", session.crt());
			return false;
		}
		if (!session.cro("COC\\", filePath, packageName + System.IO.Path.GetExtension("MGK_LSNS_IND.exe")))
		{
			message = LocalizedResources.GetString1982();
			message = message.Replace(@"{ADAPTOR_DOSYA_NAME}", session.crt());
			return false;
		}
		// The success text is set before the local file is deleted, and a failed delete does not
		// change the result.
		message = LocalizedResources.GetString1992();
		try
		{
			if (System.IO.File.Exists(filePath))
			{
				System.IO.File.Delete(filePath);
			}
		}
		catch
		{
		}
		return true;
	}

	#endregion
	#region Inner Class
	public sealed partial class InstallSession
	{
		/// <summary>
		/// Set through the crn record overloads or tae; within this class only contact is read, by
		/// GetFolder.
		/// </summary>
		private RecordLayouts.ContactRecord contact;
		private RecordLayouts.AddressRecord address;
		private RecordLayouts.SiteRecord site;
		/// <summary>
		/// Set to null by the constructor and by tah; no member here creates one.
		/// </summary>
		private AgentClient agentClient;
		private string sessionName;
		private bool isOpen;
		private string sourceDirectory;
		private string targetDirectory;
		private string userName;
		private string password;
		private string serverName;
		/// <summary>
		/// Last failure text, written by Fail and cleared by the constructor and by crn(bool,
		/// bool).
		/// </summary>
		private string errorText;
		/// <summary>
		/// Name given to the last download, delete or upload call, stored before the operation so
		/// it remains when the call fails.
		/// </summary>
		private string currentFile;
		/// <summary>
		/// Scratch list refilled on each listing call, so it reflects only the latest folder
		/// listed.
		/// </summary>
		private System.Collections.Specialized.StringCollection fileList = new System.Collections.Specialized.StringCollection();
		/// <summary>
		/// Clears the string fields, turns messages on and empties the list; with connect true, tae
		/// then loads the name and records from settings, and with false the records stay unset for
		/// the caller to assign.
		/// </summary>
		public InstallSession(bool connect)
		{
			crn(true);
			crt(string.Empty);
			cru(string.Empty);
			fileList.Clear();
			cro(string.Empty);
			crp(string.Empty);
			crq(string.Empty);
			crr(string.Empty);
			crs(string.Empty);
			agentClient = null;
			if (connect)
			{
				tae();
			}
		}
		/// <summary>
		/// Chains to the false constructor and sets only the name; contact must be assigned through
		/// crn before any store call, since GetFolder reads it.
		/// </summary>
		public InstallSession(string name) : this(false)
		{
			crv(name);
		}

		// The session's store is the folder named by the contact record (its ContactEmail field,
		// the install directory, a local or UNC path). Folder arguments are relative to it; an
		// empty folder is the store itself.
		private bool showMessages;

		/// <summary>
		/// Sets showMessages, which Fail reads to decide whether to show an error; the constructor
		/// starts it at true.
		/// </summary>
		public void crn(bool value)
		{
			showMessages = value;
		}
		public void Initialize(bool value)
		{
			crn(value);
		}
		/// <summary>
		/// Private setters for the string fields; this crt(string) stores the text that the public
		/// crt() returns.
		/// </summary>
		private void crt(string value)
		{
			errorText = value;
		}
		private void cru(string value)
		{
			currentFile = value;
		}
		private void cro(string value)
		{
			sourceDirectory = value;
		}
		private void crp(string value)
		{
			targetDirectory = value;
		}
		private void crq(string value)
		{
			userName = value;
		}
		private void crr(string value)
		{
			password = value;
		}
		private void crs(string value)
		{
			serverName = value;
		}
		private void crv(string value)
		{
			sessionName = value;
		}
		/// <summary>
		/// Takes the session's name and records from the user settings.
		/// </summary>
		private void tae()
		{
			crv(AppConfig.Settings.seh.sjc);
			contact = AppConfig.Settings.seh.sjd;
			address = AppConfig.Settings.seh.sje;
			site = AppConfig.Settings.seh.sjf;
		}
		/// <summary>
		/// The record overloads are picked by argument type, and each replaces the session's record
		/// of that type.
		/// </summary>
		public void crn(RecordLayouts.ContactRecord value)
		{
			contact = value;
		}
		public void crn(RecordLayouts.AddressRecord value)
		{
			address = value;
		}
		public void crn(RecordLayouts.SiteRecord value)
		{
			site = value;
		}
		public void AddAttribute(RecordLayouts.ContactRecord value)
		{
			crn(value);
		}
		public void AddAttribute(RecordLayouts.AddressRecord value)
		{
			crn(value);
		}
		public void AddAttribute(RecordLayouts.SiteRecord value)
		{
			crn(value);
		}
		/// <summary>
		/// The text of the last failure, empty when none.
		/// </summary>
		public string crt()
		{
			return errorText;
		}
		public string getLastErrorMessage()
		{
			return crt();
		}
		/// <summary>
		/// Resolves a folder against the store root, treating a null ContactEmail as empty. With
		/// root D:\App, COC\INI becomes D:\App\COC\INI after backslashes are swapped for the
		/// platform separator. A null or empty folder returns the root itself, and an empty root
		/// leaves the folder relative to the working directory.
		/// </summary>
		private string GetFolder(string folder)
		{
			string root = contact.ContactEmail == null ? string.Empty : contact.ContactEmail;
			if (folder == null || folder == string.Empty)
			{
				return root;
			}
			return System.IO.Path.Combine(root, folder.Replace('\\', System.IO.Path.DirectorySeparatorChar));
		}
		/// <summary>
		/// Records the text, marks the session closed, shows it when messages are on, and returns
		/// false so callers can end with return Fail(...).
		/// </summary>
		private bool Fail(string text)
		{
			crt(text);
			isOpen = false;
			if (showMessages)
			{
				Logger.ShowError(text);
			}
			return false;
		}
		/// <summary>
		/// Opens the session: the store folder must exist. showErrors reports a failure to the
		/// user (as long as crn(false) has not turned messages off), showSuccess reports success.
		/// </summary>
		public bool crn(bool showErrors, bool showSuccess)
		{
			// showErrors narrows showMessages for this call only: with showMessages true and
			// showErrors false, a failure is recorded but not shown, and the finally block
			// restores true afterwards, also when an exception escapes.
			bool messages = showMessages;
			showMessages = showMessages && showErrors;
			try
			{
				crt(string.Empty);
				string root = GetFolder(string.Empty);
				// The failure text is the root path itself, empty when ContactEmail is null or
				// empty.
				if (root == string.Empty || !System.IO.Directory.Exists(root))
				{
					return Fail(root);
				}
				isOpen = true;
				// The saved flag is used, so crn(false) silences the success note as well as
				// errors.
				if (showSuccess && messages)
				{
					Logger.ShowInformation(root);
				}
				return true;
			}
			finally
			{
				showMessages = messages;
			}
		}
		/// <summary>
		/// Connect, Check, Initialize, getListOfFiles, LoadTemplates and AttributeRun all forward
		/// to crn(bool, bool); Begin fixes showErrors to true.
		/// </summary>
		public bool Connect(bool showErrors, bool showSuccess)
		{
			return crn(showErrors, showSuccess);
		}
		public bool Check(bool showErrors, bool showSuccess)
		{
			return crn(showErrors, showSuccess);
		}
		public bool Initialize(bool showErrors, bool showSuccess)
		{
			return crn(showErrors, showSuccess);
		}
		public bool getListOfFiles(bool showErrors, bool showSuccess)
		{
			return crn(showErrors, showSuccess);
		}
		public bool LoadTemplates(bool showErrors, bool showSuccess)
		{
			return crn(showErrors, showSuccess);
		}
		public bool AttributeRun(bool showErrors, bool showSuccess)
		{
			return crn(showErrors, showSuccess);
		}
		public bool Begin(bool showSuccess)
		{
			return crn(true, showSuccess);
		}
		/// <summary>
		/// Closes the session.
		/// </summary>
		public void tah()
		{
			// Records, error text and file name stay in place; only the open flag and the agent
			// client are reset.
			isOpen = false;
			agentClient = null;
		}
		public void done()
		{
			tah();
		}
		/// <summary>
		/// Adds to files the names of the files in folder that match pattern (all files for an
		/// empty pattern); withFolders adds the sub-folders' names too.
		/// </summary>
		public bool crn(string folder, string pattern, bool withFolders, System.Collections.Specialized.StringCollection files)
		{
			// The caller's files collection is appended to and never cleared, so two calls on one
			// collection give the names from both folders. A missing folder fails with its path as
			// the error text, and a null or empty pattern becomes *.
			try
			{
				string path = GetFolder(folder);
				if (!System.IO.Directory.Exists(path))
				{
					return Fail(path);
				}
				if (pattern == null || pattern == string.Empty)
				{
					pattern = "*";
				}
				fileList.Clear();
				foreach (string file in System.IO.Directory.GetFiles(path, pattern))
				{
					fileList.Add(System.IO.Path.GetFileName(file));
				}
				if (withFolders)
				{
					// The same pattern filters folder names, and folders follow the files in the
					// result.
					foreach (string directory in System.IO.Directory.GetDirectories(path, pattern))
					{
						fileList.Add(System.IO.Path.GetFileName(directory));
					}
				}
				foreach (string name in fileList)
				{
					files.Add(name);
				}
				return true;
			}
			catch (System.Exception exception)
			{
				return Fail(exception.Message);
			}
		}
		/// <summary>
		/// An empty pattern lists everything, because the overload above turns it into *.
		/// </summary>
		public bool crn(string folder, bool withFolders, System.Collections.Specialized.StringCollection files)
		{
			return crn(folder, string.Empty, withFolders, files);
		}
		public bool Collect(string folder, string pattern, bool withFolders, System.Collections.Specialized.StringCollection files)
		{
			return crn(folder, pattern, withFolders, files);
		}
		/// <summary>
		/// Tells through exists whether folder holds a file or folder of that name; the result is
		/// false only when the check itself fails.
		/// </summary>
		public bool crn(string folder, string name, out bool exists)
		{
			// exists is reset first, so a caller reading it after a failed check sees false.
			exists = false;
			try
			{
				// A null name throws inside the try and ends in Fail.
				string path = System.IO.Path.Combine(GetFolder(folder), name.Replace('\\', System.IO.Path.DirectorySeparatorChar));
				exists = System.IO.File.Exists(path) || System.IO.Directory.Exists(path);
				return true;
			}
			catch (System.Exception exception)
			{
				return Fail(exception.Message);
			}
		}
		/// <summary>
		/// As above; withFolders false counts files only.
		/// </summary>
		public bool crn(string folder, string name, bool withFolders, out bool exists)
		{
			if (!crn(folder, name, out exists))
			{
				return false;
			}
			// The file test is repeated only when something was found and folders must not count:
			// for a folder named COC, the first check sets exists to true and this line sets it
			// back to false.
			if (exists && !withFolders)
			{
				exists = System.IO.File.Exists(System.IO.Path.Combine(GetFolder(folder), name.Replace('\\', System.IO.Path.DirectorySeparatorChar)));
			}
			return true;
		}
		public bool RemoteFileExists(string folder, string name, bool withFolders, out bool exists)
		{
			return crn(folder, name, withFolders, out exists);
		}
		public bool TryFindTemplate(string folder, string name, bool withFolders, out bool exists)
		{
			return crn(folder, name, withFolders, out exists);
		}
		/// <summary>
		/// Copies the file name from folder to the local path target.
		/// </summary>
		public bool crn(string folder, string name, string target)
		{
			try
			{
				// The name is recorded before copying and is combined as given, without the
				// separator swap the exists checks make; the local target is overwritten.
				cru(name);
				System.IO.File.Copy(System.IO.Path.Combine(GetFolder(folder), name), target, true);
				return true;
			}
			catch (System.Exception exception)
			{
				return Fail(exception.Message);
			}
		}
		public bool Download(string folder, string name, string target)
		{
			return crn(folder, name, target);
		}
		public bool getListOfFiles(string folder, string name, string target)
		{
			return crn(folder, name, target);
		}
		/// <summary>
		/// Removes the file name from folder.
		/// </summary>
		public bool crn(string folder, string name)
		{
			try
			{
				// File.Delete does not throw for a missing file, so deleting an absent name still
				// returns true; a missing folder throws and ends in Fail.
				cru(name);
				System.IO.File.Delete(System.IO.Path.Combine(GetFolder(folder), name));
				return true;
			}
			catch (System.Exception exception)
			{
				return Fail(exception.Message);
			}
		}
		public bool SaveTemplate(string folder, string name)
		{
			return crn(folder, name);
		}
		/// <summary>
		/// Copies the local file source into folder under the name name, creating the folder
		/// when it is missing.
		/// </summary>
		public bool cro(string folder, string source, string name)
		{
			try
			{
				cru(name);
				string path = GetFolder(folder);
				// CreateDirectory builds the whole path when it is missing and does nothing when
				// it exists, so an upload into a new sub-folder such as COC\INI needs no earlier
				// step.
				System.IO.Directory.CreateDirectory(path);
				// The third argument of File.Copy is true, so an existing file of that name is
				// replaced.
				System.IO.File.Copy(source, System.IO.Path.Combine(path, name), true);
				return true;
			}
			catch (System.Exception exception)
			{
				return Fail(exception.Message);
			}
		}
		public bool Upload(string folder, string source, string name)
		{
			return cro(folder, source, name);
		}
		/// <summary>
		/// Creates the folder name inside folder.
		/// </summary>
		public bool cro(string folder, string name)
		{
			try
			{
				// Intermediate folders are created as needed and an existing folder is not an
				// error, so nested names such as COC\PARAMETRELER\SECURITY_MANAGER work in one
				// call.
				System.IO.Directory.CreateDirectory(System.IO.Path.Combine(GetFolder(folder), name.Replace('\\', System.IO.Path.DirectorySeparatorChar)));
				return true;
			}
			catch (System.Exception exception)
			{
				return Fail(exception.Message);
			}
		}
	}

	/// <summary>
	/// The client of a remote agent that an InstallSession may hold; this build reaches the store
	/// through the file system only, so a session never creates one.
	/// </summary>
	private sealed class AgentClient
	{
	}
	#endregion
	#region Variables

	/// <summary>
	/// Entries are relative to the store root and use backslashes; CopyInstallFiles checks them in
	/// this order and creates each absent one as a folder.
	/// </summary>
	private static string[] controlFiles = new string[] { @"BIN\DB_CONNECTION", @"COC\2_ANA.dat", @"COC\6_BAS.dat", @"COC\12_MEZ.dat", "COC\\", "COC\\DB_CONNECTION", @"COC\INI", "4_APM.dat", @"COC\PARAMETRELER\SECURITY_MANAGER" };
	private static string[] setupFiles = new string[] { "main_db_delete.bat", "mainsetup.exe", "MGK_LSNS_IND.exe", @"COC\FROM_OTHER_USER_COPY_DB.exe", @"COC\MakeAllTableConstraintsDeferrable.exe", @"COC\SUB_PROC_PACKAGE_GETIR.bat", @"COC\SUB_PROC_PACKAGE_GETIR_K.bat", @"COC\VB_DLL_ISLEMLERI.exe", @"COC\SETUP.ins" };
	/// <summary>
	/// The same five template names that WriteTemplateFiles handles, listed in a different order.
	/// </summary>
	private static readonly string[] templateFiles = new string[] { "AI_INSTALL_SILME_A.bat", "AI_INSTALL_BAT_DIZIN.bat", "AI_INSTALL_BAT_KULLANICI.bat", "AI_INSTALL_BAT_DOSYALAR.bat", "AI_INSTALL_SILME_EXECUTE.bat" };

	#endregion
}
