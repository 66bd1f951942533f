/*
 * Reads, writes and filters rows of the ekrany_tanimlama screen table. PageData mirrors one row,
 * and InitializeRecord sets the -1 and empty values that mean unset. ReadRecord fills a record
 * from a paged query, and TrimRecord cuts text to the column widths before InsertRecord runs an
 * INSERT built from formatted values plus one bound parameter. CreateInsertCommand and
 * FillParameters form a second insert path: the command is prepared once and its named parameters
 * are refilled per record. ImportLine parses a dash-separated text line into a record and saves
 * it, and the remaining methods build SQL text: filters over license visibility, a view statement,
 * quote doubling and a code-list check.
 */
using System;
using System.Data.Common;

/// <summary>
/// Ekran Ayarlar Tablosu
/// </summary>
public sealed class PageStore : DataAccess
{
	public static bool IsInitialized = true;

	public PageStore()
	{
	}

	#region Okuma

	/// <summary>
	/// A value type, so passing a record copies it; TrimRecord and InsertRecord change only their
	/// own copy, while FillParameters takes the record by ref.
	/// </summary>
	public struct PageData
	{
		public DataAccess.ConnectionFlags Header;
		public int Id;       //1. ALAN.
		public int ProjectId;       //2. ALAN.
		public int Version;       //3. ALAN.
		/// <summary>
		/// Amount is a long, but ReadRecord fills it through DataAccess.GetInt and InsertRecord
		/// writes it as a double?.
		/// </summary>
		public long Amount;      //4. ALAN.
		public string Description;    //5. ALAN.
		public string Reference;    //6. ALAN.
		public string Name;    //7. ALAN.
		public string Address;    //8. ALAN.
		public int StartNumber;       //9. ALAN.
		public int EndNumber;       //10. ALAN.
		public string Contact;    //11. ALAN.
		public string Status;    //12. ALAN.
		/// <summary>
		/// Written to v_kt_kodu on insert and read back from the same column.
		/// </summary>
		public int Sequence;       //KAYIT ANINDA KULLANICI TANIMLAYICISI.
		/// <summary>
		/// On read, gtj, gtk and gtn take kt_kodu, kayit_tarihi and kayit_soy_sirano; on insert
		/// only gtn is written, the other two columns coming from Clock.gxc() and
		/// DataAccess.GetSortColumn().
		/// </summary>
		public DataAccess.QueryCounters Extra;     //KAYIT ANINDA BERLENEN KAYIT TANIMLAYICISI.
	}
	/// <summary>
	/// The out parameter forces every field to be assigned. An Id of -1 is what InsertRecord and
	/// FillParameters test for when they draw a new key, and ReadRecord returns these defaults when
	/// no row matches.
	/// </summary>
	public static void InitializeRecord(out PageStore.PageData record)
	{
		DataAccess.ResetFlags(out record.Header);
		record.Id = -1;   //1. ALAN.
		record.ProjectId = -1;   //2. ALAN.
		record.Version = -1;   //3. ALAN.
		record.Amount = -1;   //4. ALAN.
		record.Description = string.Empty; //5. ALAN.
		record.Reference = string.Empty; //6. ALAN.
		record.Name = string.Empty; //7. ALAN.
		record.Address = string.Empty; //8. ALAN.
		record.StartNumber = -1;   //9. ALAN.
		record.EndNumber = -1;   //10. ALAN.
		record.Contact = string.Empty; //11. ALAN.
		record.Status = string.Empty; //12. ALAN.
		record.Sequence = -1;    //KAYIT ANINDA KULLANICI TANIMLAYICISI.
		DataAccess.ResetCounters(out record.Extra);  //KAYIT ANINDA BERLENEN KAYIT TANIMLAYICISI.
	}
	public static PageStore.PageData ReadRecord(int id)
	{
		// The connection is borrowed from ConnectionPool and passed with the reader to
		// DataAccess.CloseReader in finally, also when the query throws, in which case reader is
		// still null.
		System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
		System.Data.Common.DbDataReader reader = null;
		PageStore.PageData record;
		PageStore.InitializeRecord(out record);
		try
		{
			reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause("EKRANY_TANIMLAMA", id), connection);
			// Only the first row is read; with no row the record keeps its defaults.
			if (reader.Read())
			{
				record.Id = DataAccess.GetInt(reader, "ekrany_kodu");
				record.ProjectId = DataAccess.GetInt(reader, "tpy_kodu");
				record.Version = DataAccess.GetInt(reader, "rpy_kodu");
				record.Amount = DataAccess.GetInt(reader, "p_kodu");
				// The mapping is not by position: the ribbon text goes to Name, the short type to
				// Description and the long type to Reference, the same mapping InsertRecord and
				// FillParameters use when writing.
				record.Name = reader["ekraya_ribbon_yazisi"].ToString();
				record.Description = reader["ekraya_short_tipi"].ToString();
				record.Reference = reader["ekraya_long_tipi"].ToString();
				record.Address = reader["ekran_exe_adi"].ToString();
				record.StartNumber = DataAccess.GetInt(reader, "miktar_ondalik_basamak");
				record.EndNumber = DataAccess.GetInt(reader, "tutar_ondalik_basamak");
				record.Contact = reader["ky_ekran_hotkey_char"].ToString();
				record.Status = reader["durumu"].ToString();
				// kt_kodu and kayit_soy_sirano are read as long, kayit_tarihi as text.
				record.Extra.gtj = DataAccess.GetLong(reader, "kt_kodu");
				record.Extra.gtk = reader["kayit_tarihi"].ToString();
				record.Extra.gtn = DataAccess.GetLong(reader, "kayit_soy_sirano");
				record.Sequence = DataAccess.GetInt(reader, "v_kt_kodu");
			}
			return record;
		}
		finally
		{
			DataAccess.CloseReader(connection, reader);
		}
	}
	/// <summary>
	/// The struct arrives by value, so callers must use the returned copy. Each limit matches the
	/// size declared for that column in CreateInsertCommand: 100 for the ribbon text, 50 for the
	/// short type and exe name, 20 for the long type and hotkey, 1 for durumu and 15 for
	/// kayit_tarihi.
	/// </summary>
	public static PageStore.PageData TrimRecord(PageStore.PageData record)
	{
		record.Name = DataAccess.SanitizeTruncate(record.Name, 100);
		record.Description = DataAccess.SanitizeTruncate(record.Description, 50);
		record.Reference = DataAccess.SanitizeTruncate(record.Reference, 20);
		record.Address = DataAccess.SanitizeTruncate(record.Address, 50);
		record.Contact = DataAccess.SanitizeTruncate(record.Contact, 20);
		record.Status = DataAccess.SanitizeTruncate(record.Status, 1);
		record.Extra.gtk = DataAccess.SanitizeTruncate(record.Extra.gtk, 15);
		return record;
	}

	#endregion

	#region Degistirme

	/// <summary>
	/// Veritabanına ekleme yapar.
	/// </summary>
	public static int SaveRecord(PageStore.PageData record)
	{
		// Null connection and transaction make InsertRecord borrow its own connection and return
		// it to the pool.
		return PageStore.InsertRecord(record, null, null);
	}
	/// <summary>
	/// Returns the row's key when exactly one row is inserted, and -1 otherwise. An Id of -1 draws
	/// the next key from IdSequence, and that key lives only in this copy and the return value. The
	/// text has fifteen format slots and one ? marker, which takes the ribbon text as a parameter.
	/// By column order, {0} is the key, {1} DataAccess.GetRowLimit() for tpy_kodu and {2}-{10}
	/// record values. {11} is Clock.gxc() for kt_kodu, {12} DataAccess.GetSortColumn() for
	/// kayit_tarihi, {13} Extra.gtn and {14} Sequence.
	/// </summary>
	public static int InsertRecord(PageStore.PageData record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
	{
		// Trimming comes first so each text fits its column before it is placed in the statement.
		record = PageStore.TrimRecord(record);
		if (record.Id == -1)
		{
			record.Id = IdSequence.GetInstance().NextId("EKRANY_TANIMLAMA");
		}
		{
			string sql = string.Format("INSERT" + System.Environment.NewLine + "                          INTO ekrany_tanimlama" + System.Environment.NewLine + "                               ( ekrany_kodu, " + System.Environment.NewLine + "                                 tpy_kodu," + System.Environment.NewLine + "                                 rpy_kodu," + System.Environment.NewLine + "                                 p_kodu," + System.Environment.NewLine + "                                 ekraya_ribbon_yazisi," + System.Environment.NewLine + "                                 ekraya_short_tipi," + System.Environment.NewLine + "                                 ekraya_long_tipi," + System.Environment.NewLine + "                                 ekran_exe_adi," + System.Environment.NewLine + "                                 miktar_ondalik_basamak," + System.Environment.NewLine + "                                 tutar_ondalik_basamak," + System.Environment.NewLine + "                                 ky_ekran_hotkey_char," + System.Environment.NewLine + "                                 durumu," + System.Environment.NewLine + "                                 kt_kodu," + System.Environment.NewLine + "                                 kayit_tarihi," + System.Environment.NewLine + "                                 kayit_soy_sirano," + System.Environment.NewLine + "                                 v_kt_kodu )" + System.Environment.NewLine + "                          VALUES ( {0}, " + System.Environment.NewLine + "                                   {1}," + System.Environment.NewLine + "                                   {2}," + System.Environment.NewLine + "                                   {3}," + System.Environment.NewLine + "                                   ?," + System.Environment.NewLine + "                                   {4}," + System.Environment.NewLine + "                                   {5}," + System.Environment.NewLine + "                                   {6}," + System.Environment.NewLine + "                                   {7}," + System.Environment.NewLine + "                                   {8}," + System.Environment.NewLine + "                                   {9}," + System.Environment.NewLine + "                                   {10}," + System.Environment.NewLine + "                                   {11}," + System.Environment.NewLine + "                                   {12}," + System.Environment.NewLine + "                                   {13}, " + System.Environment.NewLine + "                                   {14} )"
				, new object[] {
				record.Id,
				DataAccess.GetRowLimit(),
				DataAccess.ToDbValue(new int?(record.Version)),
				DataAccess.ToDbValue(new double?(record.Amount)),
				DataAccess.QuoteOrNull(record.Description),
				DataAccess.QuoteOrNull(record.Reference),
				DataAccess.QuoteOrNull(record.Address),
				DataAccess.ToDbValue(new int?(record.StartNumber)),
				DataAccess.ToDbValue(new int?(record.EndNumber)),
				DataAccess.QuoteOrNull(record.Contact),
				DataAccess.QuoteOrNull(record.Status),
				Clock.gxc(),
				DataAccess.GetSortColumn(),
				DataAccess.ToDbValue(new double?(record.Extra.gtn)),
				record.Sequence
			});

			// A passed-in connection is used as is; a null one is replaced by an open connection
			// from the pool.
			if (connection == null)
			{
				connection = ConnectionPool.BorrowOpenConnection();
			}
			try
			{
				System.Data.Common.DbCommand command = DataAccess.CreateCommand(sql, connection, transaction);
				// Only the ribbon text is bound, under the name :ekraya_ribbon_yazisi; every other
				// value is already in the SQL text.
				command.Parameters.Add(DataAccess.CreateVarCharParameter(":ekraya_ribbon_yazisi", record.Name));
				if (command.ExecuteNonQuery() == 1)
				{
					int result = record.Id;
					return result;
				}
			}
			finally
			{
				// Without a transaction the connection, borrowed here or passed in, goes back to
				// the pool; with one it stays with the caller.
				if (transaction == null)
				{
					ConnectionPool.ReturnConnection(connection);
				}
			}
			// Reached when the affected-row count is not 1; an exception from the command
			// propagates after the finally block.
			return -1;
		}
	}


	/// <summary>
	/// Builds a fully parameterised insert with sixteen ? markers and adds one parameter per column
	/// in the same order, then opens the passed connection and prepares the command. The caller
	/// keeps the command, refills it through FillParameters for each record and owns the now open
	/// connection.
	/// </summary>
	public static System.Data.Common.DbCommand CreateInsertCommand(System.Data.Common.DbConnection connection)
	{
		string sql = "INSERT" + System.Environment.NewLine + "                           INTO ekrany_tanimlama" + System.Environment.NewLine + "                                ( ekrany_kodu," + System.Environment.NewLine + "                                  tpy_kodu," + System.Environment.NewLine + "                                  rpy_kodu," + System.Environment.NewLine + "                                  p_kodu," + System.Environment.NewLine + "                                  ekraya_ribbon_yazisi," + System.Environment.NewLine + "                                  ekraya_short_tipi," + System.Environment.NewLine + "                                  ekraya_long_tipi," + System.Environment.NewLine + "                                  ekran_exe_adi," + System.Environment.NewLine + "                                  miktar_ondalik_basamak," + System.Environment.NewLine + "                                  tutar_ondalik_basamak," + System.Environment.NewLine + "                                  ky_ekran_hotkey_char," + System.Environment.NewLine + "                                  durumu," + System.Environment.NewLine + "                                  kt_kodu," + System.Environment.NewLine + "                                  kayit_tarihi," + System.Environment.NewLine + "                                  kayit_soy_sirano," + System.Environment.NewLine + "                                  v_kt_kodu )" + System.Environment.NewLine + "                           VALUES ( ?, " + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ?," + System.Environment.NewLine + "                                    ? )";
		System.Data.Common.DbCommand command = DataAccess.CreateCommand(sql, connection);
		// Integer parameters are declared with size 15, and text parameters with the widths
		// TrimRecord also uses.
		command.Parameters.Add(DataAccess.CreateParameter("ekrany_kodu", System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter("tpy_kodu", System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter("rpy_kodu", System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter("p_kodu", System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter("ekraya_ribbon_yazisi", System.Data.DbType.String, 100));
		command.Parameters.Add(DataAccess.CreateParameter("ekraya_short_tipi", System.Data.DbType.String, 50));
		command.Parameters.Add(DataAccess.CreateParameter("ekraya_long_tipi", System.Data.DbType.String, 20));
		command.Parameters.Add(DataAccess.CreateParameter("ekran_exe_adi", System.Data.DbType.String, 50));
		command.Parameters.Add(DataAccess.CreateParameter("miktar_ondalik_basamak", System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter("tutar_ondalik_basamak", System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter("ky_ekran_hotkey_char", System.Data.DbType.String, 20));
		command.Parameters.Add(DataAccess.CreateParameter("durumu", System.Data.DbType.String, 1));
		command.Parameters.Add(DataAccess.CreateParameter("kt_kodu", System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter("kayit_tarihi", System.Data.DbType.String, 15));
		command.Parameters.Add(DataAccess.CreateParameter("kayit_soy_sirano", System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter("v_kt_kodu", System.Data.DbType.Int32, 15));
		connection.Open();
		command.Prepare();
		return command;
	}
	/// <summary>
	/// Parameters are looked up by name, so every name used here must match one added in
	/// CreateInsertCommand. A key drawn here for Id == -1 is kept in the caller's record.
	/// </summary>
	public static void FillParameters(ref PageStore.PageData record, System.Data.Common.DbCommand command)
	{
		if (record.Id == -1)
		{
			record.Id = IdSequence.GetInstance().NextId("EKRANY_TANIMLAMA");
		}
		command.Parameters["ekrany_kodu"].Value = DataAccess.ToDbValue2(new int?(record.Id));
		// tpy_kodu takes DataAccess.GetRowLimit() rather than a record field, as in InsertRecord.
		command.Parameters["tpy_kodu"].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
		command.Parameters["rpy_kodu"].Value = DataAccess.ToDbValue2(new int?(record.Version));
		// Amount, Description, Name and Status are assigned directly, while the other values go
		// through DataAccess.ToDbValue or ToDbValue2; the record is not passed through TrimRecord
		// here.
		command.Parameters["p_kodu"].Value = record.Amount;
		command.Parameters["ekraya_short_tipi"].Value = record.Description;
		command.Parameters["ekraya_long_tipi"].Value = DataAccess.ToDbValue(record.Reference);
		command.Parameters["ekraya_ribbon_yazisi"].Value = record.Name;
		command.Parameters["ekran_exe_adi"].Value = DataAccess.ToDbValue(record.Address);
		command.Parameters["miktar_ondalik_basamak"].Value = DataAccess.ToDbValue2(new int?(record.StartNumber));
		command.Parameters["tutar_ondalik_basamak"].Value = DataAccess.ToDbValue2(new int?(record.EndNumber));
		command.Parameters["ky_ekran_hotkey_char"].Value = DataAccess.ToDbValue(record.Contact);
		command.Parameters["durumu"].Value = record.Status;
		// As in InsertRecord, kayit_tarihi gets DataAccess.GetSortColumn() and kt_kodu gets
		// Clock.gxc(), so these two columns do not come from the record.
		command.Parameters["kayit_tarihi"].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		command.Parameters["kt_kodu"].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
		command.Parameters["kayit_soy_sirano"].Value = DataAccess.ToDbValue(new long?(record.Extra.gtn));
		command.Parameters["v_kt_kodu"].Value = DataAccess.ToDbValue2(new int?(record.Sequence));
	}


	#endregion
	#region Silme

	/// <summary>
	/// Both checks accept any record; the connection and transaction arguments are not read.
	/// </summary>
	public static bool CanSave(PageStore.PageData record)
	{
		return true;
	}
	public static bool CanSaveInTransaction(PageStore.PageData record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
	{
		return true;
	}

	#endregion

	#region Diger

	/// <summary>
	/// Ekran Ribbon'da Listelenmeyecek Ekranlari Koda Gore Kaydeder
	/// </summary>
	public static int CountRecords(DataAccess.EditMode mode, int code, string codes)
	{
		// Builds an UPDATE that sets ribbon_tag_yazma to 'E' on rows whose ekrany_kodu is outside
		// the list of 0 plus codes, and returns DataAccess.GetIntOrDefault's result with -1 as its
		// default. codes is spliced into the text, so it must pass IsCodeList first; any other
		// text returns -1 without running. Example: codes "12, '15'" gives NOT IN ( 0  , 12, '15'
		// followed by DataAccess.BuildOrderClause's text.
		string sql = "UPDATE ekrany_tanimlama" + System.Environment.NewLine + "                          SET ribbon_tag_yazma = 'E'" + System.Environment.NewLine + "                          WHERE ekrany_kodu NOT IN ( 0 ";
		if (codes != string.Empty)
		{
			if (!PageStore.IsCodeList(codes))
			{
				return -1;
			}
			sql += string.Format(" , {0} ", codes);
		}
		sql += DataAccess.BuildOrderClause(string.Empty);
		if (mode == DataAccess.EditMode.Update)
		{
			// Only Update mode appends the code, wrapped in quotes.
			sql += string.Format(" , '{0}' ", code);
		}
		return DataAccess.GetIntOrDefault(sql, -1);
	}

	/// <summary>
	/// Returns the new key from SaveRecord, or -1 for a blank line, a dash count from
	/// TextFormatter.toe other than 10, a missing Name or Contact, or any exception while parsing
	/// or saving. The line first passes through TextFormatter.igf, and fields 3 to 10 are taken by
	/// dash position with TextFormatter.ify. Id stays -1, so SaveRecord draws a new key.
	/// </summary>
	public static int ImportLine(string line, string source, string status, int userCode)
	{
		if (line.Trim() == string.Empty)
		{
			return -1;
		}
		if (TextFormatter.toe(line, '-') != 10)
		{
			return -1;
		}
		line = TextFormatter.igf(line);

		PageStore.PageData record;
		PageStore.InitializeRecord(out record);
		try
		{
			string amountText = TextFormatter.ify(line, "-", 3);
			// The amount text is converted by Clock.gxc together with a mask of ten zeros.
			record.Amount = Clock.gxc(amountText, "0000000000");
			record.Description = TextFormatter.ify(line, "-", 4).Trim();
			record.Reference = TextFormatter.ify(line, "-", 5).Trim();
			record.Name = TextFormatter.ify(line, "-", 6).Trim();
			record.Address = TextFormatter.ify(line, "-", 7).Trim();
			// These two calls pass -1 as an extra argument, the same value InitializeRecord uses
			// for unset numbers.
			record.StartNumber = TextFormatter.ify(line, "-", 8, -1);
			record.EndNumber = TextFormatter.ify(line, "-", 9, -1);
			record.Contact = TextFormatter.ify(line, "-", 10).Trim();
			// Status and Sequence come from the arguments, not from the line.
			record.Status = status;
			record.Sequence = userCode;
			// This check runs after parsing, so a line with ten dashes but an empty Name or
			// Contact field still returns -1 and nothing is saved.
			if (record.Name.Trim() == string.Empty || record.Contact.Trim() == string.Empty)
			{
				return -1;
			}
			return PageStore.SaveRecord(record);
		}
		catch
		{
			return -1;
		}
	}

	public static string BuildSummaryA(int authorityCode, int ribbonTag, long licenseCode, long supplierCode, string moduleRight, string moduleType)
	{
		string filter = string.Empty;
		if (ribbonTag == -1)
		{
			filter = "ekran_tanimlama.ribbon_tag_yazma LIKE @ribbon_tag ";
		}
		else
		{
			filter = string.Format("ekran_tanimlama.ribbon_tag_yazma = @ribbon_tag ", ribbonTag);
		}
		if (authorityCode != -1)
		{
			// IFNULL maps a missing joined value to 3, so authorityCode 3 also matches rows with
			// no VisibleByLisansUser match.
			filter += string.Format(" AND IFNULL(VisibleByLisansUser.ekrany_kodu,3) = {0} ", authorityCode);
		}
		if (licenseCode != -1L)
		{
			// The condition text is fixed: it holds when the joined L_KODU is null or equals
			// 2147483647, int.MaxValue.
			filter += string.Format(" AND IFNULL(VisibleByLisansUser.L_KODU,2147483647) = 2147483647 ", Clock.tlg(licenseCode));
		}
		if (supplierCode != -1L)
		{
			// A missing joined supplier code counts as -1 in this comparison.
			filter += string.Format(" AND IFNULL(VisibleByLisansUser.tedarikci_kodu,-1) = {0} ", Clock.tln(supplierCode));
		}
		if (moduleRight != string.Empty)
		{
			// Text arguments pass through EscapeSqlText, so a quote inside them stays within the
			// literal.
			filter += string.Format(" AND musteri_modulu_uygulama_yetkisi = '{0}' ", PageStore.EscapeSqlText(moduleRight));
		}
		if (moduleType != string.Empty)
		{
			filter += string.Format(" AND ( ekran_tanimlama.rpy_kodu = ( SELECT rpy_kodu" + System.Environment.NewLine + "                                                  FROM rpy_tanimlama" + System.Environment.NewLine + "                                                  WHERE gmy_modul_lokal_adi_short_tipi = '{0}' ) ) ", PageStore.EscapeSqlText(moduleType));
		}
		return filter;
	}

	/// <summary>
	/// Same conditions as BuildSummaryA, but on the EK_YTNMLR alias, and a set ribbonTag is written
	/// into the text as an equality on kyt_ekrany_kodu. The fragment ends with a closing
	/// parenthesis, an OR and an open COUNT subquery, so it forms valid SQL only inside text that
	/// opens the group before it and completes the subquery after it.
	/// </summary>
	public static string BuildSummaryB(int authorityCode, int ribbonTag, long licenseCode, long supplierCode, string moduleRight, string moduleType)
	{
		string filter = string.Empty;
		if (ribbonTag == -1)
		{
			filter = " EK_YTNMLR.ribbon_tag_yazma LIKE @ribbon_tag ";
		}
		else
		{
			filter = string.Format(" EK_YTNMLR.kyt_ekrany_kodu = ({0})", ribbonTag);
		}
		if (authorityCode != -1)
		{
			filter += string.Format(" AND IFNULL(VisibleByLisansUser.ekrany_kodu,3) = {0} ", authorityCode);
		}
		if (licenseCode != -1L)
		{
			filter += string.Format(" AND IFNULL(VisibleByLisansUser.L_KODU,2147483647) = 2147483647 ", Clock.tlg(licenseCode));
		}
		if (supplierCode != -1L)
		{
			filter += string.Format(" AND IFNULL(VisibleByLisansUser.tedarikci_kodu,-1) = {0} ", Clock.tln(supplierCode));
		}
		if (moduleRight != string.Empty)
		{
			filter += string.Format(" AND musteri_modulu_uygulama_yetkisi = '{0}' ", PageStore.EscapeSqlText(moduleRight));
		}
		if (moduleType != string.Empty)
		{
			filter += string.Format(" AND ( ekran_tanimlama.rpy_kodu = ( SELECT rpy_kodu" + System.Environment.NewLine + "                                                  FROM rpy_tanimlama" + System.Environment.NewLine + "                                                  WHERE gmy_modul_lokal_adi_short_tipi = '{0}' ) ) ", PageStore.EscapeSqlText(moduleType));
		}
		filter += " ) OR (SELECT COUNT(ekrany_kodu) FROM lsans_kullanicilari_ekran_yetki WHERE lisans_uye_tipi = 1";
		return filter;
	}

	/// <summary>
	/// Identical to BuildSummaryB except that nothing follows the last condition.
	/// </summary>
	public static string BuildSummaryC(int authorityCode, int ribbonTag, long licenseCode, long supplierCode, string moduleRight, string moduleType)
	{
		string filter = string.Empty;
		if (ribbonTag == -1)
		{
			filter = " EK_YTNMLR.ribbon_tag_yazma LIKE @ribbon_tag ";
		}
		else
		{
			filter = string.Format(" EK_YTNMLR.kyt_ekrany_kodu = ({0})", ribbonTag);
		}
		if (authorityCode != -1)
		{
			filter += string.Format(" AND IFNULL(VisibleByLisansUser.ekrany_kodu,3) = {0} ", authorityCode);
		}
		if (licenseCode != -1L)
		{
			filter += string.Format(" AND IFNULL(VisibleByLisansUser.L_KODU,2147483647) = 2147483647 ", Clock.tlg(licenseCode));
		}
		if (supplierCode != -1L)
		{
			filter += string.Format(" AND IFNULL(VisibleByLisansUser.tedarikci_kodu,-1) = {0} ", Clock.tln(supplierCode));
		}
		if (moduleRight != string.Empty)
		{
			filter += string.Format(" AND musteri_modulu_uygulama_yetkisi = '{0}' ", PageStore.EscapeSqlText(moduleRight));
		}
		if (moduleType != string.Empty)
		{
			filter += string.Format(" AND ( ekran_tanimlama.rpy_kodu = ( SELECT rpy_kodu" + System.Environment.NewLine + "                                                  FROM rpy_tanimlama" + System.Environment.NewLine + "                                                  WHERE gmy_modul_lokal_adi_short_tipi = '{0}' ) ) ", PageStore.EscapeSqlText(moduleType));
		}
		return filter;
	}

	/// <summary>
	/// Produces the statement that creates or replaces the SELTAVAN_SERVER_DATA view, which
	/// DescribeCode and GetEmptyText read from. The "WHERE 1 = 2" branch returns no rows, so the
	/// view's row comes from the fixed UNION row of zeros and 'USER'.
	/// </summary>
	public static string BuildRangeText(long licenseCode, long supplierCode, int authorityCode, int userCode)
	{
		// Each -1 argument becomes NULL in the first SELECT, which returns no rows but still names
		// the columns the UNION result carries; userCode is written as a quoted string. Example:
		// licenseCode -1, supplierCode -1, authorityCode 2 and userCode 4 give NULL AS L_KODU,
		// NULL AS TEDARIKCI_KODU, 2 AS ANA_LSANS_YETK_KOD, '4' AS USERNAME.
		string sql = "CREATE OR REPLACE VIEW SELTAVAN_SERVER_DATA AS" + System.Environment.NewLine + "                           SELECT  L_KODU, TEDARIKCI_KODU, ANA_LSANS_YETK_KOD, USERNAME" + System.Environment.NewLine + "                           FROM    ( SELECT";
		if (licenseCode != -1L)
		{
			sql += string.Format(" {0} AS L_KODU", Clock.tlg(licenseCode));
		}
		else
		{
			sql += " NULL AS L_KODU";
		}
		if (supplierCode != -1L)
		{
			sql += string.Format(", {0} AS TEDARIKCI_KODU", Clock.tln(supplierCode));
		}
		else
		{
			sql += ", NULL AS TEDARIKCI_KODU";
		}
		if (authorityCode != -1)
		{
			sql += string.Format(", {0} AS ANA_LSANS_YETK_KOD", authorityCode);
		}
		else
		{
			sql += ", NULL AS ANA_LSANS_YETK_KOD";
		}
		if (userCode != -1)
		{
			sql += string.Format(", '{0}' AS USERNAME", userCode);
		}
		else
		{
			sql += ", NULL AS USERNAME";
		}
		sql += " FROM DUAL WHERE 1 = 2" + System.Environment.NewLine + "                                  UNION";
		sql += System.Environment.NewLine + "                                  SELECT        0 AS L_KODU, 0 AS TEDARIKCI_KODU, 0 AS ANA_LSANS_YETK_KOD, 'USER' AS USERNAME" + System.Environment.NewLine + "                                  FROM DUAL" + System.Environment.NewLine + "                                )";
		return sql;
	}
	public static string DescribeCode(int ribbonTag)
	{
		string filter = string.Empty;
		if (ribbonTag == -1)
		{
			filter = "WHERE Y.ribbon_tag_yazma LIKE @ribbon_tag " + System.Environment.NewLine + "      AND Y.musteri_modulu_uygulama_yetkisi = (SELECT p_kodu FROM SELTAVAN_SERVER_DATA) ";
		}
		else
		{
			filter = string.Format("WHERE Y.ribbon_tag_yazma = @ribbon_tag " + System.Environment.NewLine + "      AND Y.musteri_modulu_uygulama_yetkisi = (SELECT p_kodu FROM SELTAVAN_SERVER_DATA) ", ribbonTag);
		}
		return filter;
	}

	/// <summary>
	/// Returns a fixed AND fragment on the EK_YTNMLR alias that reads the view from BuildRangeText.
	/// DECODE picks the module short type from TEDARIKCI_KODU, 0 giving 'OGR' and any other value
	/// 'TDRK', and lisans_uye_tipi from USERNAME, 'USER' giving 0 and any other value 1. With the
	/// view's fixed row of zeros and 'USER', these give 'OGR' and 0.
	/// </summary>
	public static string GetEmptyText()
	{
		string filter = " AND ( (EXISTS (SELECT COUNT(*)" + System.Environment.NewLine + "			                                                                    FROM   SELTAVAN_SERVER_DATA" + System.Environment.NewLine + "			                                                                    WHERE  TEDARIKCI_KODU > 0)" + System.Environment.NewLine + "			                                                                    AND" + System.Environment.NewLine + "                                                                     EK_YTNMLR.rpy_kodu = (SELECT rpy_kodu" + System.Environment.NewLine + "                                                                                           FROM   rpy_tanimlama" + System.Environment.NewLine + "                                                                                           WHERE  gmy_modul_lokal_adi_short_tipi = (SELECT DECODE(TEDARIKCI_KODU, 0, 'OGR', 'TDRK') FROM SELTAVAN_SERVER_DATA) ) AND" + System.Environment.NewLine + "                                                                      (SELECT COUNT(lsans_uye_tedarikci_yetki.tpy_kodu)" + System.Environment.NewLine + "                                                                       FROM lsans_uye_tedarikci_yetki" + System.Environment.NewLine + "                                                                       WHERE lsans_uye_tedarikci_yetki.ekrany_kodu = EK_YTNMLR.kyt_ekrany_kodu AND EK_YTNMLR.rpy_kodu = ( SELECT rpy_kodu" + System.Environment.NewLine + "                                                                                                               FROM rpy_tanimlama" + System.Environment.NewLine + "                                                                                                               WHERE gmy_modul_lokal_adi_short_tipi = 'TDRK' )) > 0)" + System.Environment.NewLine + "                                  OR" + System.Environment.NewLine + "                                  ( (SELECT count(ekrany_kodu) FROM lsans_kullanicilari_ekran_yetki" + System.Environment.NewLine + "                                  WHERE lisans_uye_tipi = (SELECT DECODE(USERNAME, 'USER', 0, 1) FROM SELTAVAN_SERVER_DATA) )" + System.Environment.NewLine + "                                    = 0) )";
		return filter;
	}

	/// <summary>
	/// A null value is returned unchanged; otherwise each single quote is doubled, so it's becomes
	/// it''s inside a SQL literal.
	/// </summary>
	private static string EscapeSqlText(string value)
	{
		return value == null ? value : value.Replace("'", "''");
	}

	/// <summary>
	/// Accepts a comma-separated list in which each item, after trimming and removing one pair of
	/// surrounding single quotes, parses as a long with an optional leading sign in the invariant
	/// culture. Example: "1, '2', -3" passes, while "1,,2", "1;2" and an empty string fail, because
	/// an empty or non-numeric item fails TryParse.
	/// </summary>
	private static bool IsCodeList(string codes)
	{
		if (codes == null)
		{
			return false;
		}
		foreach (string part in codes.Split(','))
		{
			string token = part.Trim();
			// Length above 1 keeps a lone quote from being stripped, so a single ' then fails
			// parsing.
			if (token.Length > 1 && token[0] == '\'' && token[token.Length - 1] == '\'')
			{
				token = token.Substring(1, token.Length - 2).Trim();
			}
			long number;
			if (!long.TryParse(token, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out number))
			{
				return false;
			}
		}
		return true;
	}

	#endregion
}
