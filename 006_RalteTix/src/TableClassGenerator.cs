/*
 * Generates lines of source text for a data class and its SQL for one table, reading column
 * metadata from the DataTable in tableStrucInfo and building every literal piece from
 * StringTable.nmb keys. Each public Append method adds its block of lines, in column order, to an
 * ArrayList the caller owns, so the order in which the caller invokes them fixes the order of the
 * output. The builders share only the table name in screenSufix, the derived screenStrutureId, the
 * key list in primaryFields and the security field list. Helper predicates sort columns into text,
 * integer, date-time, key and system columns. GetColumnDefault is the only code here that queries
 * the database, and it runs once per non-system column in AppendEntityProperties.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

internal sealed class TableClassGenerator
{
    /// <summary>
    /// Names of key columns. In the statement builders each key column closes the current line
    /// group, so the columns before it are flushed as their own line. When null, IsKeyColumn is
    /// false for every column.
    /// </summary>
    private String[] primaryFields;
    /// <summary>
    /// Columns that AppendFilteredSelect turns into method parameters and filter lines. When null
    /// or empty, that method emits an empty parameter list.
    /// </summary>
    private String[] securityParameterFields;
    /// <summary>
    /// Column metadata that every builder iterates. Each builder reads Columns directly and does no
    /// null check, so the field must hold a DataTable before any Append method is called.
    /// </summary>
    private System.Data.DataTable tableStrucInfo;
    /// <summary>
    /// Table name; it is inserted into almost every generated line and is passed to
    /// GetColumnDefault as the table to query.
    /// </summary>
    private string screenSufix = string.Empty;
    /// <summary>
    /// Table name followed by a fixed table string. The save, select and helper builders compare
    /// column names against it to recognise that one column.
    /// </summary>
    private string screenStrutureId = string.Empty;
    private ArrayList arrayListUI = new ArrayList(10000);

    public TableClassGenerator(string nameTable)
    {
        // The short constructor leaves primaryFields and securityParameterFields null, so no
        // column counts as a key and the filtered select has no parameters.
        screenSufix = nameTable;
        screenStrutureId = nameTable + StringTable.nmb(-1733993854);
    }

    public TableClassGenerator(string nameTable, String[] priFields, String[] securityParameterFields)
    {
        screenSufix = nameTable;
        screenStrutureId = nameTable + StringTable.nmb(-1733993854);

        // Both arrays are copied into new arrays, so later changes to the caller's arrays do not
        // change what the generator emits. A null argument leaves the matching field null.
        if (priFields != null)
        {
            primaryFields = new String[priFields.Length];
            Array.Copy(priFields, primaryFields, priFields.Length);
        }

        if (securityParameterFields != null)
        {
            this.securityParameterFields = new String[securityParameterFields.Length];
            Array.Copy(securityParameterFields, this.securityParameterFields, securityParameterFields.Length);
        }
    }

    /// <summary>
    /// Exactly five system column names. IsSystemColumn matches them by exact, case-sensitive
    /// equality, and several builders single out individual entries from this list by the same
    /// StringTable keys.
    /// </summary>
    static private readonly string[] filterFields =
    {
        StringTable.nmb(-1733971328),
        StringTable.nmb(-1734280595),
        StringTable.nmb(-1734280579),
        StringTable.nmb(-1734280638),
        StringTable.nmb(-1734280622)
    };

    /// <summary>
    /// Formats the table and column names into a SQL template and returns its integer result,
    /// passing -1 to DataAccess.GetIntOrDefault as the fallback value.
    /// </summary>
    public static int CountRows(string certTable, string certcolcomparar)
    {
        String strSql = String.Format(StringTable.nmb(-1734281824), certTable, certcolcomparar);
        return DataAccess.GetIntOrDefault(strSql, -1);
    }

    /// <summary>
    /// Reads one metadata row for the column and returns a size text. For the first recognised type
    /// name it gives precision, a separator and scale (precision 10, scale 2 gives "10", the
    /// separator, then "2"). For three other type names it gives the length (50 gives "50"). No
    /// row, or any other type, gives an empty string.
    /// </summary>
    public static string GetColumnDefault(string tableName, string columnName)
    {
        string sql = string.Format(StringTable.nmb(-1734281943), tableName, columnName);
        // The connection is borrowed from the pool. The finally block closes the reader and hands
        // the connection back after the read, whether or not the read throws.
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = DataAccess.ExecuteReader3(sql, connection);
        string result = string.Empty;

        try
        {
            if (reader.Read())
            {
                string dataType = reader[StringTable.nmb(-1734282096)].ToString();
                int length = DataAccess.GetInt(reader, StringTable.nmb(-1734282016));
                int precision = DataAccess.GetInt(reader, StringTable.nmb(-1734282045));
                int scale = DataAccess.GetInt(reader, StringTable.nmb(-1734282197));
                // The type name is lowered before comparison, so matching does not depend on how
                // the database cases it.
                string typeName = dataType.ToLower();

                if (typeName == StringTable.nmb(-1734282177))
                {
                    result = string.Concat(precision, StringTable.nmb(-1733927103), scale);
                }
                else if (typeName == StringTable.nmb(-1734282231) || typeName == StringTable.nmb(-1734282236) || typeName == StringTable.nmb(-1734282218))
                {
                    result = length.ToString();
                }
            }
        }
        finally
        {
            reader.Close();
            ConnectionPool.ReturnConnection(connection);
        }

        return result;
    }

    /// <summary>
    /// Lowers only the first character and keeps the rest: "OrderId" gives "orderId". Null, empty
    /// or all-whitespace input gives an empty string. A leading space is kept, so " x" stays " x".
    /// </summary>
    public static string ToLowerFirst(string value)
    {
        if (value == null || value.Trim() == string.Empty)
        {
            return string.Empty;
        }

        return value[0].ToString().ToLower() + value.Remove(0, 1);
    }

    public bool IsEnabled()
    {
        return true;
    }

    /// <summary>
    /// Each check compares the column type with types resolved by name through Type.GetType. A name
    /// that does not resolve yields null, which never equals a real column type. Four type names
    /// count as text, two as integer and one as date-time.
    /// </summary>
    public static bool IsTextType(Type type)
    {
        return type == Type.GetType(StringTable.nmb(-1734282131)) || type == Type.GetType(StringTable.nmb(-1733903116)) || type == Type.GetType(StringTable.nmb(-1734282128)) || type == Type.GetType(StringTable.nmb(-1734282169));
    }

    public static bool IsIntegerType(Type type)
    {
        return type == Type.GetType(StringTable.nmb(-1734281304)) || type == Type.GetType(StringTable.nmb(-1734281282));
    }

    public static bool IsDateTimeType(Type type)
    {
        return type == Type.GetType(StringTable.nmb(-1734281342));
    }

    /// <summary>
    /// Linear, case-sensitive search of primaryFields; returns false when no keys were given.
    /// </summary>
    public bool IsKeyColumn(string field)
    {
        if (primaryFields == null)
        {
            return false;
        }

        foreach (string key in primaryFields)
        {
            if (key == field)
            {
                return true;
            }
        }

        return false;
    }

    public static bool IsSystemColumn(string field)
    {
        foreach (string key in filterFields)
        {
            if (key == field)
                return true;
        }

        return false;
    }

    #region Builders

    /// <summary>
    /// Emits a property block: a header line with the table name, one line per non-system column,
    /// then two closing lines. Before the first column whose name ends with a given suffix, it
    /// inserts one blank line.
    /// </summary>
    public void AppendEntityProperties(ArrayList arrayList)
    {
        bool separatorAdded = false;
        arrayList.Add(string.Format(StringTable.nmb(-1734281324), screenSufix));
        arrayList.Add(StringTable.nmb(-1734281228));
        arrayList.Add(string.Empty);

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            DataColumn column = tableStrucInfo.Columns[i];
            if (IsSystemColumn(column.ColumnName))
            {
                continue;
            }

            // separatorAdded makes sure only the first matching column gets the blank line,
            // however many columns end with that suffix.
            if (column.ColumnName.EndsWith(StringTable.nmb(-1734281428)) && !separatorAdded)
            {
                separatorAdded = true;
                arrayList.Add(string.Empty);
            }

            string line = string.Empty;
            // Types other than text, integer and date-time keep the same fallback string for both
            // the type and the default value.
            string typeName = StringTable.nmb(-1733978158);
            string defaultValue = StringTable.nmb(-1733978158);

            if (IsTextType(column.DataType))
            {
                typeName = StringTable.nmb(-1734281414);
                // Nullable text and date-time columns have a further table string appended to the
                // type name. Integer columns get no such marker whether or not they allow nulls.
                if (column.AllowDBNull)
                {
                    typeName += StringTable.nmb(-1733978158);
                }
                defaultValue = StringTable.nmb(-1734281418);
            }
            else if (IsIntegerType(column.DataType))
            {
                typeName = StringTable.nmb(-1734281469);
                // The two integer types get separate default texts. The check uses the same two
                // type names as IsIntegerType, so one branch always applies.
                if (column.DataType == Type.GetType(StringTable.nmb(-1734281304)))
                {
                    defaultValue = StringTable.nmb(-1734281444);
                }
                else if (column.DataType == Type.GetType(StringTable.nmb(-1734281282)))
                {
                    defaultValue = StringTable.nmb(-1734281365);
                }
            }
            else if (IsDateTimeType(column.DataType))
            {
                typeName = StringTable.nmb(-1734281350);
                if (column.AllowDBNull)
                {
                    typeName += StringTable.nmb(-1733978158);
                }
                defaultValue = StringTable.nmb(-1734152489);
            }

            line = StringTable.nmb(-1734281355) + typeName;
            // PadRight aligns the name at column 29 and the trailing text at column 70. For
            // example a 12-character prefix-plus-type becomes 29 characters. A line that is
            // already longer is left as it is, so those columns shift right.
            line = line.PadRight(29, ' ');
            line = line + column.ColumnName + StringTable.nmb(-1733908031);
            line = line.PadRight(70, ' ');
            // Each call here runs a database query through GetColumnDefault, so this builder makes
            // one query per emitted property.
            line += string.Format(StringTable.nmb(-1734281382), defaultValue, GetColumnDefault(screenSufix, column.ColumnName));
            arrayList.Add(line);

            // A blank line follows one specific column to split the generated block into groups.
            // AppendParameterSetters and AppendDataReaderMapping do the same.
            if (column.ColumnName == StringTable.nmb(-1734017030))
            {
                arrayList.Add(string.Empty);
            }
        }

        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734281560));
        arrayList.Add(StringTable.nmb(-1734281570));
    }

    /// <summary>
    /// Emits one setter line per non-system column, with the same blank-line rules as
    /// AppendEntityProperties. Columns of any type other than text, integer and date-time get no
    /// line.
    /// </summary>
    public void AppendParameterSetters(ArrayList arrayList)
    {
        bool separatorAdded = false;
        arrayList.Add(string.Format(StringTable.nmb(-1734281580), screenSufix, screenSufix, screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734281515), screenSufix));
        arrayList.Add(string.Empty);

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            DataColumn column = tableStrucInfo.Columns[i];
            if (IsSystemColumn(column.ColumnName))
            {
                continue;
            }

            if (column.ColumnName.EndsWith(StringTable.nmb(-1734281428)) && !separatorAdded)
            {
                separatorAdded = true;
                arrayList.Add(string.Empty);
            }

            if (IsTextType(column.DataType))
            {
                // Nullable text and nullable date-time share one template. Non-nullable ones use
                // their own type-specific templates with -1 as the third argument.
                if (column.AllowDBNull)
                {
                    arrayList.Add(string.Format(StringTable.nmb(-1734281701), screenSufix, column.ColumnName));
                }
                else
                {
                    arrayList.Add(string.Format(StringTable.nmb(-1734281625), screenSufix, column.ColumnName, -1));
                }
            }
            else if (IsIntegerType(column.DataType))
            {
                // One named integer column gets a dedicated template that takes only the table
                // name. Every other integer column uses the general integer template.
                if (column.ColumnName == StringTable.nmb(-1734065183))
                {
                    arrayList.Add(string.Format(StringTable.nmb(-1734281662), screenSufix));
                }
                else
                {
                    arrayList.Add(string.Format(StringTable.nmb(-1734282827), screenSufix, column.ColumnName));
                }
            }
            else if (IsDateTimeType(column.DataType))
            {
                if (column.AllowDBNull)
                {
                    arrayList.Add(string.Format(StringTable.nmb(-1734281701), screenSufix, column.ColumnName));
                }
                else
                {
                    arrayList.Add(string.Format(StringTable.nmb(-1734282861), screenSufix, column.ColumnName, -1));
                }
            }

            if (column.ColumnName == StringTable.nmb(-1734017030))
            {
                arrayList.Add(string.Empty);
            }
        }

        arrayList.Add(string.Empty);
        arrayList.Add(string.Format(StringTable.nmb(-1734282761), screenSufix));
        arrayList.Add(StringTable.nmb(-1734281570));
    }

    /// <summary>
    /// Emits a reader-to-object mapping: a fixed header, a line per column, then a fixed footer.
    /// Unlike the other builders, the suffix check that adds the blank line runs before the
    /// system-column test, so a system column can trigger it.
    /// </summary>
    public void AppendDataReaderMapping(ArrayList arrayList)
    {
        bool separatorAdded = false;
        arrayList.Add(string.Format(StringTable.nmb(-1734282953), screenSufix, screenSufix));
        arrayList.Add(StringTable.nmb(-1734282883));
        arrayList.Add(StringTable.nmb(-1734283135));
        arrayList.Add(string.Empty);
        arrayList.Add(string.Format(StringTable.nmb(-1734283012), screenSufix, screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734283068), screenSufix, screenSufix));
        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734283202));
        arrayList.Add(StringTable.nmb(-1734283255));
        arrayList.Add(StringTable.nmb(-1734282323));

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            string name = tableStrucInfo.Columns[i].ColumnName;

            if (name.EndsWith(StringTable.nmb(-1734281428)) && !separatorAdded)
            {
                separatorAdded = true;
                arrayList.Add(string.Empty);
            }

            // Three system columns use one template and two use another, which together cover all
            // five entries of filterFields. A system column never reaches the grouping blank line
            // at the end of the else branch.
            if (IsSystemColumn(name))
            {
                if (name == StringTable.nmb(-1733971328) || name == StringTable.nmb(-1734280579) || name == StringTable.nmb(-1734280622))
                {
                    arrayList.Add(string.Format(StringTable.nmb(-1734282362), screenSufix, name, name));
                }
                else if (name == StringTable.nmb(-1734280595) || name == StringTable.nmb(-1734280638))
                {
                    arrayList.Add(string.Format(StringTable.nmb(-1734282279), screenSufix, name, name));
                }
            }
            else
            {
                // Non-system columns that are neither text nor integer, date-time included, get no
                // mapping line.
                if (IsTextType(tableStrucInfo.Columns[i].DataType))
                {
                    arrayList.Add(string.Format(StringTable.nmb(-1734282479), screenSufix, name, name));
                }
                else if (IsIntegerType(tableStrucInfo.Columns[i].DataType))
                {
                    arrayList.Add(string.Format(StringTable.nmb(-1734282408), screenSufix, name, name));
                }

                if (name == StringTable.nmb(-1734017030))
                {
                    arrayList.Add(string.Empty);
                }
            }
        }

        arrayList.Add(StringTable.nmb(-1734282624));
        arrayList.Add(string.Empty);
        arrayList.Add(string.Format(StringTable.nmb(-1734282596), screenSufix));
        arrayList.Add(StringTable.nmb(-1734282501));
        arrayList.Add(StringTable.nmb(-1734282506));
        arrayList.Add(StringTable.nmb(-1734282555));
        arrayList.Add(StringTable.nmb(-1734282501));
        arrayList.Add(StringTable.nmb(-1734281570));
    }

    /// <summary>
    /// Emits parameter definitions. Text columns are skipped entirely. Of the system columns only
    /// two named ones are emitted, each passing the column's MaxLength as the size argument.
    /// </summary>
    public void AppendParameterDefinitions(ArrayList arrayList)
    {
        arrayList.Add(string.Format(StringTable.nmb(-1734282736), screenSufix, screenSufix, screenSufix));

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            string name = tableStrucInfo.Columns[i].ColumnName;
            if (IsTextType(tableStrucInfo.Columns[i].DataType))
            {
                continue;
            }

            int maxLength = tableStrucInfo.Columns[i].MaxLength;
            if (IsSystemColumn(name))
            {
                if (name == StringTable.nmb(-1734280595) || name == StringTable.nmb(-1734280638))
                {
                    arrayList.Add(string.Format(StringTable.nmb(-1734282660), screenSufix, name, screenSufix, name, maxLength));
                }
            }
            else
            {
                arrayList.Add(string.Format(StringTable.nmb(-1734283784), screenSufix, name, screenSufix, name, maxLength));
            }
        }

        arrayList.Add(string.Empty);
        arrayList.Add(string.Format(StringTable.nmb(-1734283996), screenSufix));
        arrayList.Add(StringTable.nmb(-1734281570));
    }

    /// <summary>
    /// Builds three passes over the same column set, which excludes two named system columns: a
    /// column-name list, a placeholder list and an assignment list. Each pass uses the same
    /// grouping, in which a key column flushes the pending buffer before being added and two named
    /// columns flush right after being added.
    /// </summary>
    public void AppendUpdateStatements(ArrayList arrayList)
    {
        arrayList.Add(string.Format(StringTable.nmb(-1734284030), screenSufix, screenSufix, screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734283959), screenSufix));
        arrayList.Add(StringTable.nmb(-1734281570));
        arrayList.Add(string.Empty);
        arrayList.Add(string.Format(StringTable.nmb(-1734284099), screenSufix, screenSufix, screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734284256), screenSufix, screenSufix));
        arrayList.Add(string.Empty);
        arrayList.Add(string.Format(StringTable.nmb(-1734284264), screenSufix, screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734284162), screenSufix, screenSufix));
        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734283387));
        arrayList.Add(string.Format(StringTable.nmb(-1734283273), screenSufix));

        string name = string.Empty;
        string buffer = string.Empty;

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            name = tableStrucInfo.Columns[i].ColumnName;
            if (name == StringTable.nmb(-1734280579) || name == StringTable.nmb(-1734280638))
            {
                continue;
            }

            if (IsKeyColumn(name))
            {
                // A flush happens only when the buffer has content, so a key column that comes
                // first, or right after a flush, does not emit an empty line.
                if (buffer.Trim() != string.Empty)
                {
                    arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
                }
                buffer = string.Empty;
            }

            // Every name is followed by the separator string, and the tail is trimmed after the
            // loop.
            buffer = buffer + name + StringTable.nmb(-1733924323);

            if (name == StringTable.nmb(-1734017030) || name == StringTable.nmb(-1733833407))
            {
                arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
                buffer = string.Empty;
            }
        }

        // Removes the last two characters, which is the trailing separator when that separator is
        // two characters long. The final line then takes a different closing string than the
        // flushed groups.
        if (buffer.EndsWith(StringTable.nmb(-1733924323)))
        {
            buffer = buffer.Substring(0, buffer.Length - 2);
        }

        arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283460));
        arrayList.Add(StringTable.nmb(-1734283509));
        arrayList.Add(StringTable.nmb(-1734283422));

        buffer = string.Empty;
        // Numbered from zero in column order, so the n-th placeholder matches the n-th column of
        // the first pass. Columns A (text), B (non-null integer) and C (nullable integer) yield
        // index 0 in the first shape, 1 in the second and 2 in the first.
        int parameterIndex = 0;

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            name = tableStrucInfo.Columns[i].ColumnName;
            if (name == StringTable.nmb(-1734280579) || name == StringTable.nmb(-1734280638))
            {
                continue;
            }

            if (IsKeyColumn(name))
            {
                if (buffer.Trim() != string.Empty)
                {
                    arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
                }
                buffer = string.Empty;
            }

            // Text and nullable integer columns share one placeholder shape. Non-nullable integers
            // use another. Other types, including date-time, use the first shape, so every column
            // gets one placeholder.
            if (IsTextType(tableStrucInfo.Columns[i].DataType))
            {
                buffer = buffer + StringTable.nmb(-1734283446) + parameterIndex++ + StringTable.nmb(-1734283454);
            }
            else if (IsIntegerType(tableStrucInfo.Columns[i].DataType))
            {
                if (tableStrucInfo.Columns[i].AllowDBNull)
                {
                    buffer = buffer + StringTable.nmb(-1734283446) + parameterIndex++ + StringTable.nmb(-1734283454);
                }
                else
                {
                    buffer = buffer + StringTable.nmb(-1734283432) + parameterIndex++ + StringTable.nmb(-1734283439);
                }
            }
            else
            {
                buffer = buffer + StringTable.nmb(-1734283446) + parameterIndex++ + StringTable.nmb(-1734283454);
            }

            if (name == StringTable.nmb(-1734017030) || name == StringTable.nmb(-1733833407))
            {
                arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
                buffer = string.Empty;
            }
        }

        // Here the trailing separator is replaced by another string rather than just removed,
        // which closes the placeholder list differently from the name list.
        if (buffer.EndsWith(StringTable.nmb(-1733924323)))
        {
            buffer = buffer.Substring(0, buffer.Length - 2) + StringTable.nmb(-1733903347);
        }

        arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
        arrayList.Add(StringTable.nmb(-1734283604));

        buffer = string.Empty;

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            name = tableStrucInfo.Columns[i].ColumnName;
            if (name == StringTable.nmb(-1734280579) || name == StringTable.nmb(-1734280638))
            {
                continue;
            }

            if (IsKeyColumn(name))
            {
                if (buffer.Trim() != string.Empty)
                {
                    arrayList.Add(StringTable.nmb(-1734283587) + buffer.Trim());
                }
                buffer = string.Empty;
            }

            // Three named columns get fixed assignment texts in place of the formatted ones. The
            // first of them is handled in this branch, so the flush check below fires only for the
            // other flush column.
            if (name == StringTable.nmb(-1734017030))
            {
                buffer += StringTable.nmb(-1734283640);
            }
            else if (name == StringTable.nmb(-1733971328))
            {
                buffer += StringTable.nmb(-1734283625);
            }
            else if (name == StringTable.nmb(-1734280595))
            {
                buffer += StringTable.nmb(-1734283572);
            }
            else
            {
                string prefix = string.Empty;
                // System columns that reach this branch get an extra prefix inside the formatted
                // text.
                if (IsSystemColumn(name))
                {
                    prefix = StringTable.nmb(-1734283563);
                }

                // The nullable and non-nullable templates receive the same three arguments: table
                // name, prefix and column name.
                if (tableStrucInfo.Columns[i].AllowDBNull)
                {
                    buffer += string.Format(StringTable.nmb(-1734283716), screenSufix, prefix, name);
                }
                else
                {
                    buffer += string.Format(StringTable.nmb(-1734283753), screenSufix, prefix, name);
                }

                if (name == StringTable.nmb(-1734017030) || name == StringTable.nmb(-1733833407))
                {
                    arrayList.Add(StringTable.nmb(-1734283587) + buffer.Trim());
                    buffer = string.Empty;
                }
            }
        }

        // Trims the trailing separator and surrounding whitespace before the last assignment line
        // is emitted.
        if (buffer.EndsWith(StringTable.nmb(-1733924323)))
        {
            buffer = buffer.Substring(0, buffer.Length - 2);
        }

        arrayList.Add(StringTable.nmb(-1734283587) + buffer.Trim());
        arrayList.Add(StringTable.nmb(-1734283655));
        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734283659));
        arrayList.Add(string.Format(StringTable.nmb(-1734284902), screenSufix, screenSufix));
        arrayList.Add(StringTable.nmb(-1734284808));
        arrayList.Add(StringTable.nmb(-1734281570));
    }

    /// <summary>
    /// Builds an insert: a header, a column-name list, a list of the same names each prefixed with
    /// a fixed string, and then a parameter definition line per column. It uses the same exclusions
    /// and key-based grouping as AppendUpdateStatements.
    /// </summary>
    public void AppendInsertStatements(ArrayList arrayList)
    {
        arrayList.Add(StringTable.nmb(-1734284862));
        arrayList.Add(StringTable.nmb(-1734284957));
        arrayList.Add(StringTable.nmb(-1734283587) + string.Format(StringTable.nmb(-1734284990), screenSufix));

        string name = string.Empty;
        string buffer = string.Empty;

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            name = tableStrucInfo.Columns[i].ColumnName;
            if (name == StringTable.nmb(-1734280579) || name == StringTable.nmb(-1734280638))
            {
                continue;
            }

            if (IsKeyColumn(name))
            {
                if (buffer.Trim() != string.Empty)
                {
                    arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
                }
                buffer = string.Empty;
            }

            buffer = buffer + name + StringTable.nmb(-1733924323);

            if (name == StringTable.nmb(-1734017030) || name == StringTable.nmb(-1733833407))
            {
                arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
                buffer = string.Empty;
            }
        }

        if (buffer.EndsWith(StringTable.nmb(-1733924323)))
        {
            buffer = buffer.Substring(0, buffer.Length - 2);
        }

        arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283460));
        arrayList.Add(StringTable.nmb(-1734283509));
        arrayList.Add(StringTable.nmb(-1734283422));

        buffer = string.Empty;

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            name = tableStrucInfo.Columns[i].ColumnName;
            if (name == StringTable.nmb(-1734280579) || name == StringTable.nmb(-1734280638))
            {
                continue;
            }

            if (IsKeyColumn(name))
            {
                if (buffer.Trim() != string.Empty)
                {
                    arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
                }
                buffer = string.Empty;
            }

            // Same grouping as the name list above, so both lists break at the same columns and
            // stay aligned line for line.
            buffer = buffer + StringTable.nmb(-1734281048) + name + StringTable.nmb(-1733924323);

            if (name == StringTable.nmb(-1734017030) || name == StringTable.nmb(-1733833407))
            {
                arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
                buffer = string.Empty;
            }
        }

        if (buffer.EndsWith(StringTable.nmb(-1733924323)))
        {
            buffer = buffer.Substring(0, buffer.Length - 2);
        }

        arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283460));
        arrayList.Add(StringTable.nmb(-1734285137));
        arrayList.Add(StringTable.nmb(-1734285121));
        arrayList.Add(string.Empty);

        buffer = string.Empty;

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            DataColumn column = tableStrucInfo.Columns[i];
            name = column.ColumnName;
            if (name == StringTable.nmb(-1734280579) || name == StringTable.nmb(-1734280638))
            {
                continue;
            }

            // Integer parameters take MaxLength directly. For text, DataColumn.MaxLength is -1
            // when no limit is set, and that case becomes 15, so an unlimited text column is sized
            // 15 and one limited to 40 is sized 40. Every other type gets a fixed line with no
            // size.
            if (IsIntegerType(column.DataType))
            {
                arrayList.Add(StringTable.nmb(-1734285068) + string.Format(StringTable.nmb(-1734285118), name, column.MaxLength));
            }
            else if (IsTextType(column.DataType))
            {
                arrayList.Add(StringTable.nmb(-1734285068) + string.Format(StringTable.nmb(-1734285284), name, column.MaxLength == -1 ? 15 : column.MaxLength));
            }
            else
            {
                arrayList.Add(StringTable.nmb(-1734284375));
            }
        }

        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734284406));
        arrayList.Add(StringTable.nmb(-1734284396));
        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734284298));
        arrayList.Add(StringTable.nmb(-1734281570));
    }

    /// <summary>
    /// Emits one assignment line per column, except two named system columns. The value is normally
    /// a formatted reference to the table's field, but four named columns get fixed values instead.
    /// </summary>
    public void AppendFieldAssignments(ArrayList arrayList)
    {
        arrayList.Add(string.Format(StringTable.nmb(-1734284333), screenSufix, screenSufix));

        string name = string.Empty;
        string value = string.Empty;
        string line = string.Empty;

        arrayList.Add(string.Format(StringTable.nmb(-1734284264), screenSufix, screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734284162), screenSufix, screenSufix));
        arrayList.Add(string.Empty);

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            name = tableStrucInfo.Columns[i].ColumnName;
            if (name == StringTable.nmb(-1734280579) || name == StringTable.nmb(-1734280638))
            {
                continue;
            }

            // These checks are separate ifs rather than else-ifs. Their names are distinct, so at
            // most one override applies; if two of them matched, the last one would win.
            value = string.Format(StringTable.nmb(-1734284430), screenSufix, name);
            if (name == StringTable.nmb(-1734017030))
            {
                value = StringTable.nmb(-1734284477);
            }
            if (name == StringTable.nmb(-1733971328))
            {
                value = StringTable.nmb(-1734284632);
            }
            if (name == StringTable.nmb(-1734280595))
            {
                value = StringTable.nmb(-1734284669);
            }
            if (name == StringTable.nmb(-1734280622))
            {
                value = string.Format(StringTable.nmb(-1734284566), screenSufix, StringTable.nmb(-1734280622));
            }

            line = string.Format(StringTable.nmb(-1734284597), name, value);
            arrayList.Add(StringTable.nmb(-1734285068) + line);
        }

        arrayList.Add(StringTable.nmb(-1734281570));
    }

    /// <summary>
    /// Builds a save procedure in two loops plus two trailing parameter lines. Both loops skip the
    /// column named screenStrutureId, one named column and two system columns.
    /// </summary>
    public void AppendSaveProcedure(ArrayList arrayList)
    {
        arrayList.Add(string.Format(StringTable.nmb(-1734284799), screenSufix, screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734284734), screenSufix));
        arrayList.Add(StringTable.nmb(-1734281570));
        arrayList.Add(string.Empty);
        arrayList.Add(string.Format(StringTable.nmb(-1734285898), screenSufix, screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734284256), screenSufix, screenSufix));
        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734283387));
        arrayList.Add(string.Format(StringTable.nmb(-1734286021), screenSufix));

        string name = string.Empty;
        string buffer = string.Empty;
        int parameterIndex = 0;

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            name = tableStrucInfo.Columns[i].ColumnName;
            if (name == screenStrutureId || name == StringTable.nmb(-1734017030) || name == StringTable.nmb(-1733971328) || name == StringTable.nmb(-1734280595))
            {
                continue;
            }

            if (IsKeyColumn(name))
            {
                if (buffer.Trim() != string.Empty)
                {
                    arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
                }
                buffer = string.Empty;
            }

            // Only non-nullable integer columns use the second placeholder shape. Every other
            // type, nullable integers included, uses the first.
            if (IsIntegerType(tableStrucInfo.Columns[i].DataType) && !tableStrucInfo.Columns[i].AllowDBNull)
            {
                buffer = buffer + name + StringTable.nmb(-1734286075) + parameterIndex++ + StringTable.nmb(-1734283439);
            }
            else
            {
                buffer = buffer + name + StringTable.nmb(-1734286063) + parameterIndex++ + StringTable.nmb(-1734283454);
            }

            if (name == StringTable.nmb(-1734017030) || name == StringTable.nmb(-1733833407))
            {
                arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
                buffer = string.Empty;
            }
        }

        // Trims the trailing separator before the name/placeholder list is closed.
        if (buffer.EndsWith(StringTable.nmb(-1733924323)))
        {
            buffer = buffer.Substring(0, buffer.Length - 2);
        }

        arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283460));
        // The two extra placeholders continue the numbering after the columns: with four columns
        // (0 to 3) the first extra gets 4. Its post-increment makes the second extra read 5. The
        // second uses no increment, so it is the last index taken.
        arrayList.Add(string.Format(StringTable.nmb(-1734285972), screenSufix, StringTable.nmb(-1734283446) + parameterIndex++ + StringTable.nmb(-1734286014)));
        arrayList.Add(string.Format(StringTable.nmb(-1734285990), StringTable.nmb(-1734283446) + parameterIndex + StringTable.nmb(-1734286014)));

        buffer = string.Empty;

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            name = tableStrucInfo.Columns[i].ColumnName;
            if (name == screenStrutureId || name == StringTable.nmb(-1734017030) || name == StringTable.nmb(-1733971328) || name == StringTable.nmb(-1734280595))
            {
                continue;
            }

            if (IsKeyColumn(name))
            {
                if (buffer.Trim() != string.Empty)
                {
                    arrayList.Add(StringTable.nmb(-1734283587) + buffer.Trim());
                }
                buffer = string.Empty;
            }

            // Two named system columns get fixed assignment texts. Every other column goes through
            // the prefix and nullability templates used in AppendUpdateStatements.
            if (name == StringTable.nmb(-1734280579))
            {
                buffer += StringTable.nmb(-1734283625);
            }
            else if (name == StringTable.nmb(-1734280638))
            {
                buffer += StringTable.nmb(-1734286148);
            }
            else
            {
                string prefix = string.Empty;
                if (IsSystemColumn(name))
                {
                    prefix = StringTable.nmb(-1734283563);
                }

                if (tableStrucInfo.Columns[i].AllowDBNull)
                {
                    buffer += string.Format(StringTable.nmb(-1734283716), screenSufix, prefix, name);
                }
                else
                {
                    buffer += string.Format(StringTable.nmb(-1734283753), screenSufix, prefix, name);
                }

                // The first flush name is always skipped at the top of this loop, so only the
                // second name can trigger this flush.
                if (name == StringTable.nmb(-1734017030) || name == StringTable.nmb(-1733833407))
                {
                    arrayList.Add(StringTable.nmb(-1734283587) + buffer.Trim());
                    buffer = string.Empty;
                }
            }
        }

        arrayList.Add(StringTable.nmb(-1734283587) + buffer.Trim());
        arrayList.Add(string.Format(StringTable.nmb(-1734286102), screenSufix, screenSufix));
        arrayList.Add(StringTable.nmb(-1734283655));
        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734286138));
        arrayList.Add(StringTable.nmb(-1734281570));
    }

    /// <summary>
    /// Builds a select: a header, a column list formatted with each name twice, then parameter
    /// definitions. The column list skips screenStrutureId and three named columns, while the
    /// definition loop skips only two system columns, so the two sets can differ.
    /// </summary>
    public void AppendSelectProcedure(ArrayList arrayList)
    {
        arrayList.Add(StringTable.nmb(-1734286232));
        arrayList.Add(StringTable.nmb(-1734284957));
        arrayList.Add(StringTable.nmb(-1734283587) + string.Format(StringTable.nmb(-1734285431), screenSufix));

        string name = string.Empty;
        string buffer = string.Empty;

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            name = tableStrucInfo.Columns[i].ColumnName;
            if (name == screenStrutureId || name == StringTable.nmb(-1734017030) || name == StringTable.nmb(-1733971328) || name == StringTable.nmb(-1734280595))
            {
                continue;
            }

            if (IsKeyColumn(name))
            {
                if (buffer.Trim() != string.Empty)
                {
                    arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
                }
                buffer = string.Empty;
            }

            // Each entry is built from a template that takes the column name twice. The trailing
            // separator is expected to come from that template, since it is trimmed after the
            // loop.
            buffer += string.Format(StringTable.nmb(-1734285417), name, name);

            if (name == StringTable.nmb(-1734017030) || name == StringTable.nmb(-1733833407))
            {
                arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283482));
                buffer = string.Empty;
            }
        }

        if (buffer.EndsWith(StringTable.nmb(-1733924323)))
        {
            buffer = buffer.Substring(0, buffer.Length - 2);
        }

        arrayList.Add(StringTable.nmb(-1734283308) + buffer + StringTable.nmb(-1734283460));
        arrayList.Add(string.Format(StringTable.nmb(-1734285318), screenSufix, screenSufix));
        arrayList.Add(StringTable.nmb(-1734285348));
        arrayList.Add(StringTable.nmb(-1734285121));
        arrayList.Add(string.Empty);

        buffer = string.Empty;

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            DataColumn column = tableStrucInfo.Columns[i];
            name = column.ColumnName;
            if (name == StringTable.nmb(-1733971328) || name == StringTable.nmb(-1734280595))
            {
                continue;
            }

            // Sizes follow the same rules as in AppendInsertStatements: integers use MaxLength,
            // text uses MaxLength or 15 when unlimited, and other types get a fixed line.
            if (IsIntegerType(column.DataType))
            {
                arrayList.Add(StringTable.nmb(-1734285068) + string.Format(StringTable.nmb(-1734285118), name, column.MaxLength));
            }
            else if (IsTextType(column.DataType))
            {
                arrayList.Add(StringTable.nmb(-1734285068) + string.Format(StringTable.nmb(-1734285284), name, column.MaxLength == -1 ? 15 : column.MaxLength));
            }
            else
            {
                arrayList.Add(StringTable.nmb(-1734284375));
            }
        }

        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734284406));
        arrayList.Add(StringTable.nmb(-1734284396));
        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734284298));
        arrayList.Add(StringTable.nmb(-1734281570));
    }

    /// <summary>
    /// Like AppendFieldAssignments, but it skips a different pair of system columns and swaps which
    /// names receive the fixed values.
    /// </summary>
    public void AppendParameterMappings(ArrayList arrayList)
    {
        arrayList.Add(string.Format(StringTable.nmb(-1734285559), screenSufix, screenSufix));

        string name = string.Empty;
        string value = string.Empty;
        string line = string.Empty;

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            name = tableStrucInfo.Columns[i].ColumnName;
            if (name == StringTable.nmb(-1733971328) || name == StringTable.nmb(-1734280595))
            {
                continue;
            }

            value = string.Format(StringTable.nmb(-1734284430), screenSufix, name);
            if (name == StringTable.nmb(-1734017030))
            {
                value = StringTable.nmb(-1734284477);
            }
            if (name == StringTable.nmb(-1734280579))
            {
                value = StringTable.nmb(-1734284632);
            }
            if (name == StringTable.nmb(-1734280638))
            {
                value = StringTable.nmb(-1734284669);
            }
            if (name == StringTable.nmb(-1734280622))
            {
                value = string.Format(StringTable.nmb(-1734284566), screenSufix, StringTable.nmb(-1734280622));
            }

            line = string.Format(StringTable.nmb(-1734284597), name, value);
            arrayList.Add(StringTable.nmb(-1734285068) + line);
        }

        arrayList.Add(StringTable.nmb(-1734281570));
    }

    /// <summary>
    /// Builds a filtered query method. Each security field that exists in the table adds a typed
    /// parameter and two filter lines; filterLines are collected first and then inserted after the
    /// fixed header lines.
    /// </summary>
    public void AppendFilteredSelect(ArrayList arrayList)
    {
        string parameterList = string.Empty;
        ArrayList filterLines = new ArrayList(50);

        if (securityParameterFields != null && securityParameterFields.Length > 0)
        {
            string[] parameterTypes = new string[securityParameterFields.Length];

            for (int i = 0; i < securityParameterFields.Length; i++)
            {
                // IndexOf gives -1 when the table has no such column. That field then gets no
                // filter lines and its type stays null, which string.Format renders as empty, but
                // it still goes into parameterList.
                int columnIndex = tableStrucInfo.Columns.IndexOf(securityParameterFields[i]);
                if (columnIndex >= 0)
                {
                    if (IsIntegerType(tableStrucInfo.Columns[columnIndex].DataType))
                    {
                        parameterTypes[i] = StringTable.nmb(-1734281469);
                        filterLines.Add(string.Format(StringTable.nmb(-1734285656), ToLowerFirst(securityParameterFields[i])));
                        filterLines.Add(string.Format(StringTable.nmb(-1734285648), securityParameterFields[i], StringTable.nmb(-1733912217), ToLowerFirst(securityParameterFields[i])));
                    }
                    else if (IsTextType(tableStrucInfo.Columns[columnIndex].DataType))
                    {
                        parameterTypes[i] = StringTable.nmb(-1734281414);
                        filterLines.Add(string.Format(StringTable.nmb(-1734285577), ToLowerFirst(securityParameterFields[i])));
                        filterLines.Add(string.Format(StringTable.nmb(-1734285601), securityParameterFields[i], StringTable.nmb(-1733912217), ToLowerFirst(securityParameterFields[i])));
                    }
                    else
                    {
                        arrayList.Add(StringTable.nmb(-1734284375));
                    }
                }

                // Each parameter ends with the separator, which is trimmed after the loop. For
                // example, fields CustomerId (integer) and Code (text) yield two typed entries
                // named customerId and code.
                parameterList += string.Format(StringTable.nmb(-1734285796), parameterTypes[i], ToLowerFirst(securityParameterFields[i]));
            }

            if (parameterList.EndsWith(StringTable.nmb(-1733924323)))
            {
                parameterList = parameterList.Substring(0, parameterList.Length - 2);
            }
        }

        // The method name is built from the table name with its first letter lowered.
        // parameterList is empty when there are no security fields.
        arrayList.Add(string.Format(StringTable.nmb(-1734285716), ToLowerFirst(screenSufix), parameterList));
        arrayList.Add(StringTable.nmb(-1734284957));
        arrayList.Add(string.Format(StringTable.nmb(-1734286971), screenSufix, screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734286856), screenSufix, screenSufix));
        arrayList.Add(StringTable.nmb(-1734286886));
        arrayList.AddRange(filterLines);
        arrayList.Add(StringTable.nmb(-1734287070));
        arrayList.Add(StringTable.nmb(-1734287085));
        arrayList.Add(string.Format(StringTable.nmb(-1734287035), screenSufix, screenSufix, StringTable.nmb(-1733912217), ToLowerFirst(screenSufix)));
        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734287212));
        arrayList.Add(StringTable.nmb(-1734281570));
    }

    public void AppendPlaceholder(ArrayList arrayList)
    {
    }

    /// <summary>
    /// Emits helper code that fills each non-system column with a sample value, apart from one
    /// named column, followed by a long fixed block of lines that insert the table name in several
    /// places.
    /// </summary>
    public void AppendHelperMethods(ArrayList arrayList)
    {
        arrayList.Add(StringTable.nmb(-1734287149));
        arrayList.Add(StringTable.nmb(-1734287321));
        arrayList.Add(string.Format(StringTable.nmb(-1734283012), screenSufix, screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734283068), screenSufix, screenSufix));
        arrayList.Add(string.Empty);

        string name = string.Empty;
        string sampleValue = string.Empty;

        for (int i = 0; i < tableStrucInfo.Columns.Count; i++)
        {
            name = tableStrucInfo.Columns[i].ColumnName;
            sampleValue = string.Empty;

            if (name == StringTable.nmb(-1734017030) || IsSystemColumn(name))
            {
                continue;
            }

            // Four named columns, screenStrutureId among them, get fixed sample values. When
            // several match, the later if wins because each is separate.
            if (name == screenStrutureId)
            {
                sampleValue = StringTable.nmb(-1733824310);
            }
            if (name == StringTable.nmb(-1733833407))
            {
                sampleValue = StringTable.nmb(-1734287329);
            }
            if (name == StringTable.nmb(-1734065183))
            {
                sampleValue = StringTable.nmb(-1734287285);
            }
            if (name == StringTable.nmb(-1734280595))
            {
                sampleValue = StringTable.nmb(-1734286418);
            }
            // An integer column with no fixed sample gets its own name wrapped in a table string.
            // A text column gets its column index, so a text column at index 3 gets "3".
            if (sampleValue == string.Empty && IsIntegerType(tableStrucInfo.Columns[i].DataType))
            {
                sampleValue = StringTable.nmb(-1734167489) + name + StringTable.nmb(-1734167489);
            }
            if (sampleValue == string.Empty && IsTextType(tableStrucInfo.Columns[i].DataType))
            {
                sampleValue = i.ToString();
            }

            // Both branches use the same template. Columns that are neither integer nor text get
            // no line, even if a fixed sample value was assigned above.
            if (IsIntegerType(tableStrucInfo.Columns[i].DataType))
            {
                arrayList.Add(string.Format(StringTable.nmb(-1734281625), screenSufix, name, sampleValue));
            }
            else if (IsTextType(tableStrucInfo.Columns[i].DataType))
            {
                arrayList.Add(string.Format(StringTable.nmb(-1734281625), screenSufix, name, sampleValue));
            }
        }

        arrayList.Add(string.Empty);
        arrayList.Add(string.Format(StringTable.nmb(-1734286402), ToLowerFirst(screenSufix), screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734283068), screenSufix, screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734286360), screenSufix, ToLowerFirst(screenSufix)));
        arrayList.Add(string.Format(StringTable.nmb(-1734286387), screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734286559), screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734286592), ToLowerFirst(screenSufix)));
        arrayList.Add(string.Format(StringTable.nmb(-1734286481), ToLowerFirst(screenSufix)));
        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734286502));
        arrayList.Add(StringTable.nmb(-1734282883));
        arrayList.Add(StringTable.nmb(-1734286675));
        arrayList.Add(string.Format(StringTable.nmb(-1734286605), screenSufix, screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734286823), screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734286729), screenSufix));
        arrayList.Add(StringTable.nmb(-1734287939));
        arrayList.Add(StringTable.nmb(-1734287977));
        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734287915));
        arrayList.Add(StringTable.nmb(-1734288068));
        arrayList.Add(StringTable.nmb(-1734288009));
        arrayList.Add(string.Format(StringTable.nmb(-1734288241), screenSufix));
        arrayList.Add(string.Format(StringTable.nmb(-1734288155), screenSufix));
        arrayList.Add(StringTable.nmb(-1734287939));
        arrayList.Add(StringTable.nmb(-1734287977));
        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734288349));
        arrayList.Add(string.Format(StringTable.nmb(-1734288373), screenSufix, screenSufix));
        arrayList.Add(string.Empty);
        arrayList.Add(StringTable.nmb(-1734288264));
        arrayList.Add(StringTable.nmb(-1734281570));
        arrayList.Add(StringTable.nmb(-1734288320));
    }

    #endregion
}
