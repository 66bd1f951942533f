using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Specialized;

/// <summary>
/// Trieda pre overovanie aktivácie produktu.
/// </summary>
internal sealed partial class ActivationValidator
{
	/// <summary>
	/// Typ inicializacie: Default bez registra, RegKey s klucom v HKLM.
	/// </summary>
	public enum ActivationMode
	{
		Default,
		RegKey
	}

	private ActivationMode mKey;
	private char[,] mSecureCode;
	private UInt16[] mSecureSeq;
	private ProductInfo mProduct;
	private bool mLicenceValidFlag;
	private bool mLicenceTrialFlag;
	private string mKeyName = string.Empty;
	private string mKeyValue = string.Empty;

	/// <summary>
	/// Vytvorenie triedneho objektu pre zadany produkt.
	/// </summary>
	/// <param name="prm_Product">Informacie o produkte.</param>
	public ActivationValidator(ProductInfo prm_Product)
	{
		mProduct = prm_Product;
		// A 256 by 256 grid lets any 16-bit address split into a high-byte row and a low-byte
		// column that always fall inside it.
		mSecureCode = new char[256, 256];
		// Indexes run 0 to 65534. Values from rnd.Next(65535) also stay in 0 to 65534, so
		// mSecureSeq[mSecureSeq[z]] never leaves the array.
		mSecureSeq = new UInt16[65535];
	}

	/// <summary>
	/// Vytvorenie triedneho objektu so zadanym typom inicializacie.
	/// <param name="prm_Key">Typ inicializacie.</param>
	/// <param name="prm_KeyName">Nazov kluca.</param>
	/// <param name="prm_KeyValue">Cesta kluca v registri.</param>
	/// </summary>
	public ActivationValidator(ActivationMode prm_Key, string prm_KeyName, string prm_KeyValue)
	{
		mKey = prm_Key;
		mKeyName = prm_KeyName;
		mKeyValue = prm_KeyValue;

		mSecureCode = new char[256, 256];
		mSecureSeq = new UInt16[65535];
		// Default mode needs no registry access, so construction stops here.
		if (mKey == ActivationMode.Default)
		{
			return;
		}

		if (mKey == ActivationMode.RegKey)
		{
			// An empty path falls back to AppConfig.scb. A missing key yields null and is skipped.
			if (prm_KeyValue == String.Empty)
			{
				prm_KeyValue = AppConfig.scb;
			}
			RegistryKey rks = Registry.LocalMachine.OpenSubKey(prm_KeyValue);
			if (rks != null)
			{
				rks.Close();
			}
		}
	}

	private static DateTime mBaseStartDate = new DateTime(1970, 1, 1, 0, 0, 0);

	/// <summary>
	/// Vratenie true ak je stav platne licencie.
	/// </summary>
	/// <returns>Platne licencia true or false.</returns>
	public bool IsValid()
	{
		return mLicenceValidFlag;
	}

	/// <summary>
	/// Nastavenie stavu platnosti licencie.
	/// </summary>
	/// <param name="prm_Valid">Priznak platnosti licencie.</param>
	private void SetLicenceValid(bool prm_Valid)
	{
		mLicenceValidFlag = prm_Valid;
	}

	public bool IsExpired()
	{
		return mLicenceTrialFlag;
	}

	private void SetLicenceTrial(bool prm_Trial)
	{
		mLicenceTrialFlag = prm_Trial;
	}

	/// <summary>
	/// Overi aktivacny kod zo struktury ProductInfo.
	/// </summary>
	/// <param name="prm_Product">Struktura ProductInfo.</param>
	/// <returns>Text s vysledkom overenia.</returns>
	public string CheckActivation(ProductInfo prm_Product)
	{
		// Anything shorter than 20 characters is rejected here, because the loop below reads
		// Signature[0] to Signature[19].
		if (prm_Product.Signature.Length < 20)
		{
			return "Licence Invalid.";
		}

		// Must run before ComputeKeyHash, which writes into the grid at the addresses held in
		// mSecureSeq.
		GenerateMatrix();

		string sReceipt = BuildRequestText(prm_Product);

		ComputeKeyHash(sReceipt, null);

		// Starts as valid and is cleared on any mismatch. The loop does not break, so all 20 cells
		// are always compared.
		SetLicenceValid(true);
		int i;
		for (i = 2; i < 22; i++)
		{
			// With i running 2 to 21, this reads mSecureSeq[7] to mSecureSeq[26], the same slots
			// GenerateMatrix and ComputeKeyHash use. Signature[i - 2] covers indexes 0 to 19. For
			// example, w = 0x1234 gives row 0x12 = 18 and column 0x34 = 52.
			UInt16 w = mSecureSeq[i + 5];

			// Extrahuj adresu.
			byte sx = Convert.ToByte((w >> 8) & 0xff);
			byte sy = Convert.ToByte(w & 0xff);
			if (mSecureCode[sx, sy] != prm_Product.Signature[i - 2])
			{
				SetLicenceValid(false);
			}
		}
		if (IsValid())
		{
			return "Licence OK.";
		}
		return "Licence Invalid.";

	}// end CheckActivation

	/// <summary>
	/// Vygeneruje mriezku pre ochranu licencie.
	/// </summary>
	private string GenerateMatrix()
	{
		// Regenerates until the 20 grid cells addressed by mSecureSeq[7] to mSecureSeq[26] read
		// back exactly what was written. If two of those entries share an address, the later write
		// overwrites the earlier one and the check fails, so a new grid is drawn.
		bool valid;
		do
		{
			// Naplnenie matice nahodnymi hodnotami.
			Random rnd = new Random();
			int x;
			int y;
			for (y = 0; y < mSecureCode.GetUpperBound(0); y++)
			{
				for (x = 0; x < mSecureCode.GetUpperBound(1); x++)
				{
					mSecureCode[y, x] = System.Convert.ToChar(rnd.Next() % 65535);
				}
			}
			int z;
			for (z = 0; z < mSecureSeq.GetUpperBound(0); z++)
			{
				mSecureSeq[z] = System.Convert.ToUInt16(rnd.Next(65535));
			}

			for (z = 0; z < mSecureSeq.GetUpperBound(0); z++)
			{
				mSecureSeq[mSecureSeq[z]] = System.Convert.ToUInt16(z);
			}


			UInt16[] Random08 = new UInt16[30];
			for (x = 0; x < Random08.Length; x++)
			{
				Random08[x] = System.Convert.ToUInt16(x);
			}

			// Selektuj policka v mriezke definovane v seq[]
			int i;
			UInt16 Adresa;
			byte AdrX;
			byte AdrY;
			for (i = 2; i < 22; i++)
			{
				Adresa = mSecureSeq[i + 5];
				AdrX = Convert.ToByte((Adresa >> 8) & 0xff);
				AdrY = Convert.ToByte(Adresa & 0xff);
				mSecureCode[AdrX, AdrY] = Convert.ToChar(Random08[i]);
			}
			// Extrahuj hodnotu do pola.
			UInt16[] Secured = new UInt16[Random08.Length];
			for (i = 2; i< 22; i++)
			{
				UInt16 z1 = mSecureSeq[i + 5];
				byte x1 = Convert.ToByte((z1 >> 8) & 0xff);
				byte y1 = Convert.ToByte(z1 & 0xff);
				Secured[i] = Convert.ToUInt16(mSecureCode[x1, y1]);
			}

			// Kontroluj hodnoty pola random08 vs secure08
			valid = true;
			for (i = 2; i < 22; i++)
			{
				// Ak sa generovane hodnoty nezhoduju nahodi maticu od zaciatku.
				if (Random08[i] != Secured[i])
				{
					valid = false;
					break;
				}
			}
		} while (!valid);
		// The returned text is constant, and CheckActivation ignores it.
		return "CP/M - Just kidding - Zenmenix CoreDump.";
	}

	/// <summary>
	/// Zostavi text ziadosti z informacii o produkte.
	/// </summary>
	/// <param name="prm_Product">Informacie o produkte.</param>
	/// <returns>Text ziadosti.</returns>
	public string BuildRequestText(ProductInfo prm_Product)
	{
		// ProductInfo is a struct passed by value, so the lowercased code changes only this copy
		// and not the caller's.
		prm_Product.ProductCode = TextFormatter.igd(prm_Product.ProductCode).ToLower();
		string separator = StringTable.nmb(-1733441652);
		StringBuilder sb = new StringBuilder(200);
		sb.Append(StringTable.nmb(-1733441638) + prm_Product.ProductCode + StringTable.nmb(-1733441646));
		// The offsets 1, 2 and 3 are part of the request text, so changing them changes the hash.
		// For example, VersionMajor 10 is written as 11.
		sb.Append((prm_Product.VersionMajor + 1) + StringTable.nmb(-1733441560));
		sb.Append((prm_Product.VersionMinor + 2) + StringTable.nmb(-1733441564));
		sb.Append((prm_Product.VersionBuild + 3) + StringTable.nmb(-1733450569));
		sb.Append((int)prm_Product.Edition + StringTable.nmb(-1733441549));
		sb.Append(GetVersionString() + StringTable.nmb(-1733441586));
		// An ExpiryTicks of exactly 32503680000 is left out of the text.
		if (prm_Product.ExpiryTicks != 32503680000L)
		{
			sb.Append(prm_Product.ExpiryTicks.ToString() + separator);
		}
		return sb.ToString();
	}

	/// <summary>
	/// Vypocita hash zo zadaneho textu so solou a zapise ho do mriezky.
	/// </summary>
	/// <param name="prm_Text">Vstupny text.</param>
	/// <param name="prm_Salt">Sol; ak je null, vygeneruje sa.</param>
	/// <returns>Nazov vygenerovanej ochrany.</returns>
	public string ComputeKeyHash(string prm_Text, byte[] prm_Salt)
	{
		StringBuilder hexCode;
		StringBuilder checkCode;
		bool valid;
		int i;
		do
		{
			// A salt is made only when none is given. Later passes of the loop reuse it, because
			// prm_Salt is no longer null. It is 4 to 7 bytes long, and none of them is zero.
			if (prm_Salt == null)
			{
				Random rnd = new Random();
				int saltLength = rnd.Next(4, 8);
				prm_Salt = new byte[saltLength];
				RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
				rng.GetNonZeroBytes(prm_Salt);
			}
			byte[] textBytes = Encoding.GetEncoding(1250).GetBytes(prm_Text);
			HashAlgorithm hash = new SHA256Managed();
			// SHA-256 yields 32 bytes, so salted holds 32 plus the salt length. Only the first 20
			// bytes, all taken from the hash, are masked and written out below.
			byte[] hashBytes = hash.ComputeHash(textBytes);
			byte[] salted = new byte[hashBytes.Length + prm_Salt.Length];
			Array.Copy(hashBytes, salted, hashBytes.Length);
			for (i = 0; i < prm_Salt.Length; i++)
			{
				salted[hashBytes.Length + i] = prm_Salt[i];
			}

			string mask = string.Empty;
			// The mask is chosen by GetVersionString. If no branch matches, mask stays empty and
			// mask[0] throws IndexOutOfRangeException. Any mask must have at least 20 characters.
			if (GetVersionString() == StringTable.nmb(-1733441595))
			{
				mask = StringTable.nmb(-1733441581);
			}
			else if (GetVersionString() == StringTable.nmb(-1733441782))
			{
				mask = StringTable.nmb(-1733441792);
			}
			else if (GetVersionString() == StringTable.nmb(-1733441669))
			{
				mask = StringTable.nmb(-1733441674);
			}
			else if (GetVersionString() == StringTable.nmb(-1733441879))
			{
				mask = StringTable.nmb(-1733441884);
			}
			for (i = 0; i < 20; i++)
			{
				salted[i] = (byte)(salted[i] ^ Convert.ToByte(mask[i]));
			}

			hexCode = new StringBuilder(50);
			// hexCode must reach at least 22 characters, because the grid loops read indexes 2 to
			// 21.
			for (i = 0; i < 20; i++)
			{
				hexCode.Append(string.Format(StringTable.nmb(-1733441889), salted[i]));
			}

			// Zapis kodu do mriezky.
			for (i = 2; i < 22; i++)
			{
				UInt16 address = mSecureSeq[i + 5];
				byte x = Convert.ToByte((address >> 8) & 0xff);
				byte y = Convert.ToByte(address & 0xff);
				mSecureCode[x, y] = hexCode[i];
			}

			// Spatne nacitanie kodu z mriezky.
			checkCode = new StringBuilder(hexCode.Capacity);
			for (i = 2; i < 22; i++)
			{
				UInt16 address = mSecureSeq[i + 5];
				byte x = Convert.ToByte((address >> 8) & 0xff);
				byte y = Convert.ToByte(address & 0xff);
				checkCode.Append(mSecureCode[x, y]);
			}

			// hexCode[i + 2] lines up with checkCode[i], because checkCode was filled starting at
			// hexCode index 2. A mismatch triggers a new grid before the next pass.
			valid = true;
			for (i = 0; i < 20; i++)
			{
				if (hexCode[i + 2] != checkCode[i])
				{
					valid = false;
					break;
				}
			}
			if (!valid)
			{
				GenerateMatrix();
			}
		} while (!valid);

		for (i = 0; i < hexCode.Length; i++)
		{
			hexCode[i] = '\0';
		}
		for (i = 0; i < checkCode.Length; i++)
		{
			checkCode[i] = '\0';
		}
		if (hexCode[5] == '1' || checkCode[12] == '8')
		{
			throw new Exception(StringTable.nmb(-1733441816));
		}
		return "CP/M - Just kidding - Zenmenix CoreDump.";
	}


	public static string GetProductName(AppConfig.ProductTypeEnumType prm_Type)
	{
		switch (prm_Type)
		{
			case AppConfig.ProductTypeEnumType.Ultimate:
				return "Ultimate";
			case AppConfig.ProductTypeEnumType.Professional:
				return "Professional";
			case AppConfig.ProductTypeEnumType.Enterprise:
				return "Enterprise";
			case AppConfig.ProductTypeEnumType.Full:
				return "Full";
			case AppConfig.ProductTypeEnumType.Basic:
				return "Basic";
			case AppConfig.ProductTypeEnumType.Standard:
				return "Standard";
			default:
				return "Unknown number";
		}
	}//end GetProductName

	public static int GetMajorVersion()
	{
		return 10;
	}

	public static int GetMinorVersion()
	{
		return 5;
	}

	/// <summary>
	/// ComputeKeyHash compares this value to choose its mask, so changing it changes the mask.
	/// </summary>
	public static string GetVersionString()
	{
		return 10 + "." + 5;
	}

	public static string GetVersionSuffix()
	{
		return GetVersionString() + " DevExpress licences by Belsara.";
	}

	/// <summary>
	/// Verzia programu ziskana z AssemblyInfo.
	/// </summary>
	/// <returns>Verzia programu.</returns>
	public static string GetProductVersion()
	{
		return Application.ProductVersion;
	}

	/// <summary>
	/// Vratenie aktualnej verzie programu z DB.
	/// </summary>
	/// <returns>Verzia programu z DB.</returns>
	public static string GetFullVersionKey()
	{
		return AppConfig.Settings.sdy.sqw + "." + AppConfig.Settings.sdy.sqx + "." + AppConfig.Settings.sdy.sqy + "." + AppConfig.Settings.sdy.sqz;
	}

	/// <summary>
	/// Porovna dve verzie programu.
	/// </summary>
	/// <param name="prm_Old">Prva verzia na porovnanie.</param>
	/// <param name="prm_New">Druha verzia na porovnanie.</param>
	/// <returns>True ak su verzie zhodne.</returns>
	public static bool VersionsMatch(string prm_Old, string prm_New)
	{
		prm_Old = TextFormatter.ify(prm_Old, ".", 2, true);
		prm_New = TextFormatter.ify(prm_New, ".", 2, true);
		return prm_Old == prm_New;
	}

	/// <summary>
	/// Funkcia na porovnanie stringov verzii (z DB a z assembly).
	/// Ak je verzia assembly vacsia ako verzia v DB, vrati TRUE.
	/// </summary>
	/// <param name="prm_VersionDb">Verzia z DB.</param>
	/// <param name="prm_VersionAssm">Verzia assembly.</param>
	/// <returns>True/False</returns>
	public static bool IsNewerVersion(string prm_VersionDb, string prm_VersionAssm)
	{
		string[] sRef = prm_VersionDb.Split('.');
		// Returns false unless both strings have exactly four dot-separated parts with no negative
		// parsed value.
		if (sRef.Length != 4) return false;
		int iRef1 = TextFormatter.tnq(sRef[0]);
		int iRef2 = TextFormatter.tnq(sRef[1]);
		int iRef3 = TextFormatter.tnq(sRef[2]);
		int iRef4 = TextFormatter.tnq(sRef[3]);
		if ((iRef1 < 0) || (iRef2 < 0) || (iRef3 < 0) || (iRef4 < 0)) return false;
		string[] sImm = prm_VersionAssm.Split('.');
		if (sImm.Length != 4) return false;
		int iImm1 = TextFormatter.tnq(sImm[0]);
		int iImm2 = TextFormatter.tnq(sImm[1]);
		int iImm3 = TextFormatter.tnq(sImm[2]);
		int iImm4 = TextFormatter.tnq(sImm[3]);
		if ((iImm1 < 0) || (iImm2 < 0) || (iImm3 < 0) || (iImm4 < 0)) return false;
		return ((iImm1 * 100000) + (iImm2 * 10000) + (iImm3 * 1000) + iImm4) > ((iRef1 * 100000) + (iRef2 * 10000) + (iRef3 * 1000) + iRef4);
	}

	/// <summary>
	/// Funkcia na zistenie ci je verzia v DB starsia ako verzia aktualne spustena.
	/// </summary>
	/// <returns>True ak DB verzia je starsia ako aktualne spustena.</returns>
	public static bool IsUpdateAvailable()
	{
		// The DB version goes first, so the result is true when the running assembly is newer than
		// the DB.
		return IsNewerVersion(GetFullVersionKey(), GetProductVersion());
	}

	/// <summary>
	/// Parsuje cislo zo vstupneho stringu na zaklade zadanej pozicie.
	/// </summary>
	/// <param name="prm_VersionToParse">Vstupny string na parsovanie.</param>
	/// <param name="prm_PosNumber">Pozicia cisla.</param>
	/// <returns>Int of parsed number or -1 if wrong number</returns>
	private static int ParseNthNumber(string prm_VersionToParse, int prm_PosNumber)
	{
		if ((prm_PosNumber < 1) && (prm_PosNumber > 4))
		{
			return (-1);
		}
		// Returns -1 unless the text has exactly four dot-separated parts.
		string[] sRef = prm_VersionToParse.Split('.');
		if (sRef.Length != 4)
		{
			return (-1);
		}
		return TextFormatter.tnq(sRef[prm_PosNumber - 1]);
	}

	public static int ParseMajor(string prm_VersionToParse)
	{
		return ParseNthNumber(prm_VersionToParse, 1);
	}
	public static int ParseMinor(string prm_VersionToParse)
	{
		return ParseNthNumber(prm_VersionToParse, 2);
	}
	public static int ParseBuild(string prm_VersionToParse)
	{
		return ParseNthNumber(prm_VersionToParse, 3);
	}
	public static int ParseRevision(string prm_VersionToParse)
	{
		return ParseNthNumber(prm_VersionToParse, 4);
	}

	/// <summary>
	/// Prevod poctu sekund od 1.1.1970 na datum a cas.
	/// </summary>
	/// <param name="prm_Date">Time code to convert.</param>
	/// <returns>Returned date.</returns>
	public static DateTime FromUnixSeconds(long prm_Date)
	{
		// One second is 10,000,000 ticks of 100 ns. For example, 86400 gives 1970-01-02 00:00. The
		// result has unspecified Kind.
		long longSeconds = mBaseStartDate.Ticks + (prm_Date * 10000000);
		DateTime result = new DateTime(longSeconds);
		return result;
	}

	/// <summary>
	/// Prevod poctu sekund od 1.1.1970 na datum.
	/// </summary>
	/// <param name="prm_Date">Time code to convert.</param>
	/// <returns>Returned date.</returns>
	public static DateTime FromUnixSecondsDate(long prm_Date)
	{
		return FromUnixSeconds(prm_Date).Date;
	}

	/// <summary>
	/// Obtain timestamp from windows registry.
	/// </summary>
	/// <returns>the timestamp.</returns>
	public static long ReadStoredDate()
	{
		string keyName = @"SOFTWARE\Microsoft\WBEM\CIMOM";
		RegistryKey rks = Registry.LocalMachine.OpenSubKey(keyName);
		if (rks != null)
		{
			try
			{
				// A missing key or value gives 0. So does a stored value that cannot convert to
				// UInt32, such as a long above uint.MaxValue written by WriteStoredDate.
				return System.Convert.ToUInt32(rks.GetValue("Logging Directory", 0));
			}
			catch
			{
				return (long)0;
			}
			finally
			{
				rks.Close();
			}
		}
		return (long)0;
	}

	/// <summary>
	/// Zapise timestamp do registrov.
	/// </summary>
	/// <param name="prm_DateTime">Hodnota pre nastavenie.</param>
	/// <returns>Vracia true/false.</returns>
	public static bool WriteStoredDate(long prm_DateTime)
	{
		string keyName = @"SOFTWARE\Microsoft\WBEM\CIMOM";
		// OpenSubKey is called outside the try, so an access failure when opening for write
		// propagates instead of returning false.
		RegistryKey rks = Registry.LocalMachine.OpenSubKey(keyName, true);
		if (rks != null)
		{
			try
			{
				rks.SetValue("Logging Directory", prm_DateTime);
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				rks.Close();
			}
		}
		return false;
	}

	/// <summary>
	/// Porovnanie zadaneho datumu s dnesnym datumom.
	/// </summary>
	/// <param name="prm_DateNow">Datum na porovnanie.</param>
	/// <returns>True ak dnesny datum je vacsi ako zadany datum.</returns>
	public static bool IsPastDate(DateTime prm_DateNow)
	{
		// Only dates are compared, so any time on the same day gives false.
		return (DateTime.Now.Date > prm_DateNow.Date);
	}

	/// <summary>
	/// Overovanie datumu podla najnovsich suborov v sledovanych adresaroch.
	/// </summary>
	/// <param name="prm_DateNow">Vstupny datum na validaciu.</param>
	/// <param name="prm_LastDir">Cesta k najnovsiemu najdenemu suboru.</param>
	/// <returns></returns>
	public static bool CheckTrialExpired(DateTime prm_DateNow, out string prm_LastDir)
	{
		prm_LastDir = string.Empty;
		StringCollection sc = new StringCollection();
		// Zostav zoznam adresarov pre testovanie, nasledne sa v cykle testuju.
		string[] sDirs = new string[]
		{
			FileSystemHelper.GetEnvironmentPath(),
			FileSystemHelper.GetSystemDirectory(),
			FileSystemHelper.GetTempDirectory(),
			@"d:\Zenmenix\",
			@"c:\Zenmenix\"
		};
		foreach (string sDir in sDirs)
		{
			string[] Files;
			// Directory.GetFiles throws on a missing directory, and nothing here catches it.
			Files = Directory.GetFiles(sDir);
			foreach (string FileName in Files)
			{
				sc.Add(FileName);
			}
		}
		string LogsFileName = string.Empty;
		DateTime LastLogging = FileHelper.GetNewestCreationTimeAndPath(sc, out LogsFileName);
		DateTime timeBase = DateTime.Now;
		// Only when the newest file predates today is prm_LastDir set and LastLogging replaced by
		// today's date. Otherwise prm_LastDir stays empty.
		if (timeBase.Date > LastLogging.Date)
		{
			prm_LastDir = LogsFileName;
			LastLogging = DateTime.Now.Date;
		}
		return (LastLogging > prm_DateNow);
	}

	/// <summary>
	/// Vratenie informacie o architekture procesu.
	/// </summary>
	/// <returns>Vracia oznacenie architektury.</returns>
	public static string GetArchitecture()
	{
		// IntPtr.Size reflects the bitness of the process, not of the OS.
		if (IntPtr.Size == 4)
		{
			return "(x86)";
		}
		else if (IntPtr.Size == 8)
		{
			return "(x64)";
		}
		else if (IntPtr.Size == 16)
		{
			return "(x128)";
		}
		return "Huh!?";
	}

	/// <summary>
	/// Informacie o produkte pre overenie aktivacie.
	/// </summary>
	internal struct ProductInfo
	{
		internal string ProductCode;
		internal AppConfig.ProductTypeEnumType Edition;
		internal string Description;
		internal long ExpiryTicks;
		internal int VersionMajor;
		internal int VersionMinor;
		internal int VersionBuild;
		internal string Signature;
	}
}
