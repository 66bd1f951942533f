/*
 * Loads WinForms ComboBox controls from SQL queries, string arrays or another combo, and reads or
 * sets their selection. The lookup and array loaders bind a DataTable with added ValueMember and
 * DisplayMember text columns. SelectByValue and InsertCategoryRow depend on those column names,
 * and the category-row and row-removal helpers act only when the bound source is a DataTable.
 * LoadLookup also uses reflection to detach the control's selection handlers while it rebinds,
 * then attaches them again. The loaders wrap rebinding in BeginUpdate/EndUpdate, and all but
 * LoadLookupTransformed select the first item when there is one.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Windows.Forms;
using System.Data;

internal static partial class ComboBoxHelper
{
    #region Delegat

    public delegate void ChangeHandler(object sender, EventArgs e);

    #endregion

    /// <summary>
    /// The first row a lookup combo gets: None adds no row, Empty a row with no text, the others a
    /// row labelled by GetCategoryLabel.
    /// </summary>
    public enum ComboCategory
    {
        None,
        All,
        Choose,
        NotApplicable,
        Nothing,
        Empty,
        /// <summary>
        /// EmptyEntry and NotSelected are aliases with the same values as Empty and Choose, so they
        /// compare equal and get the same label.
        /// </summary>
        EmptyEntry = Empty,
        NotSelected = Choose
    }

    #region Configuração

    /// <summary>
    /// Torna o DataGridView sem as bordas de suas celulas.
    /// </summary>
    /// <param name="grdViewTemp">DataGridView</param>
    public static void HideCellBorders(DataGridView grdViewTemp)
    {
        grdViewTemp.CellBorderStyle = DataGridViewCellBorderStyle.None;
    }

    /// <summary>
    /// Only All, Choose, NotApplicable and Nothing (with the Choose alias) get localized text;
    /// None, Empty and EmptyEntry fall through to String.Empty, which becomes the blank text of an
    /// Empty row.
    /// </summary>
    public static string GetCategoryLabel(ComboCategory tipoTexto)
    {
        switch (tipoTexto)
        {
            case ComboCategory.All:
                return LocalizedResources.OpcaoPadraoTodos();
            case ComboCategory.Choose:
                return LocalizedResources.OpcaoPadraoSelecione();
            case ComboCategory.NotApplicable:
                return LocalizedResources.OpcaoPadraoNaoSeAplica();
            case ComboCategory.Nothing:
                return LocalizedResources.OpcaoPadraoNenhum();
        }
        return string.Empty;
    }

    /// <summary>
    /// Puts the category row at index 0 so it shows first; a source that is not a DataTable, such
    /// as the DataView set by SortByDisplay, is left alone.
    /// </summary>
    public static void InsertCategoryRow(ComboBox comboTemp, ComboCategory tipoTexto)
    {
        if (!(comboTemp.DataSource is DataTable))
        {
            return;
        }
        DataTable dTable = (DataTable)comboTemp.DataSource;
        if (tipoTexto != ComboCategory.None)
        {
            DataRow rowNew = dTable.NewRow();
            // "-1" goes into the table's first column, whatever that column is, and the label into
            // the DisplayMember column, so the table must have a column of that name.
            rowNew[0] = "-1";
            rowNew["DisplayMember"] = GetCategoryLabel(tipoTexto);
            dTable.Rows.InsertAt(rowNew, 0);
        }
    }

    /// <summary>
    /// Relabels the row already at index 0 instead of adding one, so it assumes a category row was
    /// inserted earlier; an empty table or None changes nothing.
    /// </summary>
    public static void UpdateCategoryRow(ComboBox comboTemp, ComboCategory tipoTexto)
    {
        if (!(comboTemp.DataSource is DataTable))
        {
            return;
        }
        DataTable dTable = (DataTable)comboTemp.DataSource;
        if (dTable.Rows.Count == 0)
        {
            return;
        }
        if (tipoTexto != ComboCategory.None)
        {
            DataRow rowNew = dTable.Rows[0];
            rowNew[0] = "-1";
            rowNew["DisplayMember"] = GetCategoryLabel(tipoTexto);
        }
    }

    public static void RemoveFirstRow(ComboBox comboTemp)
    {
        ComboBoxHelper.RemoveRowAt(comboTemp, 0);
    }

    /// <summary>
    /// An index at or past the row count is ignored, so RemoveFirstRow on an empty table does
    /// nothing; the index must not be negative.
    /// </summary>
    public static void RemoveRowAt(ComboBox comboTemp, int indice)
    {
        if (!(comboTemp.DataSource is DataTable))
        {
            return;
        }

        DataTable dTable = (DataTable)comboTemp.DataSource;
        if (indice < dTable.Rows.Count)
        {
            dTable.Rows.RemoveAt(indice);
        }
    }

    /// <summary>
    /// Removes only the first row whose first column, as text, equals codigo; for example "-1"
    /// removes the row InsertCategoryRow added.
    /// </summary>
    public static void RemoveRowByValue(ComboBox comboTemp, string codigo)
    {
        if (!(comboTemp.DataSource is DataTable))
        {
            return;
        }

        DataTable dTable = (DataTable)comboTemp.DataSource;
        foreach (DataRow rowItem in dTable.Rows)
        {
            if (rowItem[0].ToString() == codigo)
            {
                dTable.Rows.Remove(rowItem);
                // Leaving the loop right after Remove is required because the row collection
                // cannot change while foreach is still enumerating it.
                break;
            }
        }
    }

    /// <summary>
    /// Fills Items without a DataSource, adding the raw value of column campo from each row the
    /// query returns, over a connection borrowed from ConnectionPool.
    /// </summary>
    public static void FillFromQuery(ComboBox comboTemp, string comando, string campo)
    {
        System.Data.Common.DbConnection cnSQL = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader drSQL = DataAccess.ExecuteReader3(comando, cnSQL);

        comboTemp.BeginUpdate();
        // Unbinding must come before Items.Clear because the Items collection cannot be modified
        // while DataSource is set.
        comboTemp.DataSource = null;
        comboTemp.Items.Clear();

        try
        {
            while (drSQL.Read())
            {
                comboTemp.Items.Add(drSQL[campo]);
            }
        }
        finally
        {
            // Reader and connection are handed to CloseReader even when reading throws.
            DataAccess.CloseReader(cnSQL, drSQL);
        }

        if (comboTemp.Items.Count > 0)
        {
            comboTemp.SelectedIndex = 0;
        }
        comboTemp.EndUpdate();
    }

    /// <summary>
    /// The shorter overloads forward here, using String.Empty for no second display column and
    /// ComboBoxHelper.ComboCategory.None for no category row.
    /// </summary>
    public static void LoadLookup(ComboBox comboTemp, string sqlCommand, string valueMemberTemp, string displayMemberTemp1)
    {
        LoadLookup(comboTemp, sqlCommand, valueMemberTemp, displayMemberTemp1, String.Empty, ComboCategory.None);
    }

    public static void LoadLookup(ComboBox comboTemp, string sqlCommand, string valueMemberTemp, string displayMemberTemp1, string displayMemberTemp2)
    {
        LoadLookup(comboTemp, sqlCommand, valueMemberTemp, displayMemberTemp1, displayMemberTemp2, ComboCategory.None);
    }

    public static void LoadLookup(ComboBox comboTemp, string sqlCommand, string valueMemberTemp, string displayMemberTemp1, ComboCategory onCheckValue)
    {
        LoadLookup(comboTemp, sqlCommand, valueMemberTemp, displayMemberTemp1, String.Empty, onCheckValue);
    }

    /// <summary>
    /// Runs the query and adds two text columns to its table, then binds it with ValueMember
    /// pointing at the query's own column valueMemberTemp and DisplayMember at the added column.
    /// The category row is inserted only after binding, and the handlers are restored before the
    /// first item is selected.
    /// </summary>
    public static void LoadLookup(
        ComboBox comboTemp,
        string sqlCommand,
        string valueMemberTemp,
        string displayMemberTemp1,
        string displayMemberTemp2,
        ComboCategory onCheckValue)
    {
        // Detaches any handler stored under the control's private EVENT_SELECTEDINDEXCHANGED key so
        // that rebinding the data source below raises no selection events; the handler is attached
        // again after the category row is inserted.
        FieldInfo field = typeof(ComboBox).GetField("EVENT_SELECTEDINDEXCHANGED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        // Stays null when the key or a handler is not found, and adding a null handler further
        // down leaves the event as it was.
        EventHandler eventHandler1 = null;
        if (field != null)
        {
            PropertyInfo eventsProperty = typeof(System.ComponentModel.Component).GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The stored value is the combined delegate of every attached handler, so removing it
            // here and adding it back later detaches and restores all of them together.
            object value = ((System.ComponentModel.EventHandlerList)eventsProperty.GetValue(comboTemp, null))[field.GetValue(null)];
            if (value is EventHandler)
            {
                eventHandler1 = (EventHandler)value;
                comboTemp.SelectedIndexChanged -= eventHandler1;
            }
        }

        // Looked up as an instance field on the control's runtime type, unlike the static key
        // above; the same null rule applies to eventHandler2.
        field = comboTemp.GetType().GetField("EVENT_SELECTEDVALUECHANGED", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        EventHandler eventHandler2 = null;
        if (field != null)
        {
            object value = field.GetValue(comboTemp);
            if (value is EventHandler)
            {
                eventHandler2 = (EventHandler)value;
                comboTemp.SelectedValueChanged -= eventHandler2;
            }
        }
        comboTemp.BeginUpdate();
        comboTemp.Enabled = false;
        comboTemp.DataSource = null;
        comboTemp.ValueMember = String.Empty;

        DataTable dataTableTemp = DataAccess.FillTable(sqlCommand);
        // Columns.Add throws if the query already returns a column named ValueMember or
        // DisplayMember, so queries must avoid those names.
        dataTableTemp.Columns.Add("ValueMember", typeof(string));
        dataTableTemp.Columns.Add("DisplayMember", typeof(string));

        for (int i = 0; i < dataTableTemp.Rows.Count; i++)
        {
            dataTableTemp.Rows[i]["ValueMember"] = dataTableTemp.Rows[i][valueMemberTemp];
            // Two display columns are joined with " - "; values 12 and Blue give "12 - Blue".
            if (displayMemberTemp2 != String.Empty)
            {
                dataTableTemp.Rows[i]["DisplayMember"] = dataTableTemp.Rows[i][displayMemberTemp1].ToString() + " - " + dataTableTemp.Rows[i][displayMemberTemp2].ToString();
            }
            else
            {
                dataTableTemp.Rows[i]["DisplayMember"] = dataTableTemp.Rows[i][displayMemberTemp1].ToString();
            }

            // Only the one-column form can be blank, since the joined form always contains " - ";
            // a blank name whose code is 5 shows as "(Em Branco => 5)".
            if (dataTableTemp.Rows[i]["DisplayMember"].ToString().Trim() == String.Empty)
            {
                dataTableTemp.Rows[i]["DisplayMember"] = "(Em Branco => " + dataTableTemp.Rows[i][valueMemberTemp] + ")";
            }
        }
        comboTemp.DataSource = dataTableTemp;
        comboTemp.ValueMember = valueMemberTemp;
        comboTemp.DisplayMember = "DisplayMember";
        ComboBoxHelper.InsertCategoryRow(comboTemp, onCheckValue);
        comboTemp.SelectedIndexChanged += eventHandler1;
        comboTemp.SelectedValueChanged += eventHandler2;

        if (comboTemp.Items.Count > 0)
        {
            comboTemp.SelectedIndex = 0;
        }
        comboTemp.Enabled = true;
        comboTemp.EndUpdate();
    }

    /// <summary>
    /// Like LoadLookup without category row or handler detaching, but the shown text is a new
    /// column named displayMemberTemp + "_INVERTIDO" holding each display value passed through
    /// Clock.StringInvertida; column NAME gives NAME_INVERTIDO.
    /// </summary>
    public static void LoadLookupTransformed(ComboBox comboTemp, string sqlCommand, string valueMemberTemp, string displayMemberTemp)
    {
        comboTemp.BeginUpdate();
        comboTemp.Enabled = false;
        comboTemp.DataSource = null;

        DataTable dataTableTemp = DataAccess.FillTable(sqlCommand);
        String displayMemberTemp3 = displayMemberTemp + "_INVERTIDO";

        dataTableTemp.Columns.Add(displayMemberTemp3, typeof(string));
        for (int i = 0; i < dataTableTemp.Rows.Count; i++)
        {
            dataTableTemp.Rows[i][displayMemberTemp3] = Clock.StringInvertida(dataTableTemp.Rows[i][displayMemberTemp].ToString());
        }
        comboTemp.DataSource = dataTableTemp;
        comboTemp.ValueMember = valueMemberTemp;
        comboTemp.DisplayMember = displayMemberTemp3;
        comboTemp.Enabled = true;
        comboTemp.EndUpdate();
    }

    /// <summary>
    /// Copies the collection into an array and loads it unsorted through SetItemsFromArray.
    /// </summary>
    public static void SetItemsFromCollection(ComboBox comboTemp, StringCollection items)
    {
        string[] data = new string[items.Count];
        for (int i = 0; i < data.Length; i++) { data[i] = items[i]; }
        SetItemsFromArray(comboTemp, data);
    }

    public static void SetItemsFromArray(ComboBox comboTemp, string[] items)
    {
        SetItemsFromArray(comboTemp, items, false);
    }

    /// <summary>
    /// Builds a two-column table from entries written as "value=text" or as plain text, binds it
    /// and selects the first row.
    /// </summary>
    public static void SetItemsFromArray(ComboBox comboTemp, string[] items, bool sorted)
    {
        comboTemp.BeginUpdate();
        comboTemp.Enabled = false;
        comboTemp.DataSource = null;
        comboTemp.Items.Clear();

        System.Data.DataTable dataTab = new System.Data.DataTable();
        dataTab.Columns.Add("ValueMember", typeof(string));
        dataTab.Columns.Add("DisplayMember", typeof(string));

        char[] sep = { '=' };
        for (int i = 0; i < items.Length; i++)
        {
            // Null entries and entries shorter than two characters are skipped, so a one-letter
            // entry never shows.
            if (items[i] != null && items[i].Length > 1)
            {
                DataRow rowNew;
                string[] dataTemp;

                rowNew = dataTab.NewRow();
                dataTemp = items[i].Split(sep);

                // A plain entry takes its position in items as value, so {"Red", "x", "Blue"}
                // gives values 0 and 2, since "x" is skipped.
                if (dataTemp.Length == 1)
                {
                    rowNew["ValueMember"] = i;
                    rowNew["DisplayMember"] = dataTemp[0];
                }
                else if (dataTemp.Length == 2)
                {
                    // Text is stored only when both sides are non-blank; "A=Alpha" gives value A
                    // and text Alpha.
                    if (dataTemp[0].Trim() != String.Empty && dataTemp[1].Trim() != String.Empty)
                    {
                        rowNew["ValueMember"] = dataTemp[0];
                        rowNew["DisplayMember"] = dataTemp[1];
                    }
                }
                else
                {
                    // An entry with two or more '=' splits into three or more parts and is
                    // dropped.
                    continue;
                }
                dataTab.Rows.Add(rowNew);
            }
        }

        if (sorted)
        {
            // A bound DataTable is shown through its DefaultView, so sorting the view orders the
            // items by text while the table keeps insertion order.
            dataTab.DefaultView.Sort = "DisplayMember";
        }

        comboTemp.DataSource = dataTab;
        comboTemp.ValueMember = "ValueMember";
        comboTemp.DisplayMember = "DisplayMember";

        if (comboTemp.Items.Count > 0)
        {
            comboTemp.SelectedIndex = 0;
        }
        comboTemp.Enabled = true;
        comboTemp.EndUpdate();
    }

    #endregion

    #region Gerência

    /// <summary>
    /// Selecionar valor do ComboBox.ValueMemeber sem disparar o SelectionIndexChanging
    /// e nem o SelectedValueChanged.
    /// </summary>
    /// <param name="comboTemp">ComboBox</param>
    /// <returns>Retorna o valor selecionado no combo.</returns>
    public static string GetSelectedValueOr(ComboBox comboTemp, string valorEmBranco)
    {
        // SelectedValue is null when nothing is selected, and the caller's fallback is returned
        // then.
        if (comboTemp.SelectedValue == null)
        {
            return valorEmBranco;
        }
        else
        {
            return comboTemp.SelectedValue.ToString();
        }
    }

    /// <summary>
    /// Selecionar valor do ComboBox.ValueMemeber sem disparar o SelectionIndexChanging
    /// e nem o SelectedValueChanged.
    /// </summary>
    /// <param name="comboTemp">ComboBox</param>
    /// <returns>Retorna o valor selecionado no combo.</returns>
    public static int GetSelectedIdOrDefault(ComboBox comboTemp)
    {
        // The default -1 equals the code InsertCategoryRow writes into the first column.
        return ComboBoxHelper.GetSelectedIdOr(comboTemp, -1);
    }

    /// <summary>
    /// Selecionar valor do ComboBox.ValueMemeber sem disparar o SelectionIndexChanging
    /// e nem o SelectedValueChanged.
    /// </summary>
    /// <param name="comboTemp">ComboBox</param>
    /// <param name="valorEmBranco">Caso a Combo esteja vazia, retornar o valor em branco.</param>
    /// <returns>Retorna o valor selecionado no combo.</returns>
    public static int GetSelectedIdOr(ComboBox comboTemp, int valorEmBranco)
    {
        if (comboTemp.SelectedValue == null)
        {
            return valorEmBranco;
        }
        else
        {
            // The fallback is passed to StringParaInteiro along with the text.
            return TextFormatter.StringParaInteiro(comboTemp.SelectedValue.ToString(), valorEmBranco);
        }
    }

    /// <summary>
    /// Selecionar item no Combo pelo seu ValueMember
    /// </summary>
    /// <param name="comboTemp">Combo</param>
    /// <param name="ValueMemberTemp">ValueMember de um item dentro do combo</param>
    public static void SelectByValue(ComboBox comboTemp, string ValueMemberTemp)
    {
        // An unbound combo gets the value assigned directly, with String.Empty mapped to "-1".
        if (comboTemp.DataSource == null)
        {
            comboTemp.SelectedValue = ValueMemberTemp == String.Empty ? "-1" : ValueMemberTemp;
        }
        else if (comboTemp.DataSource is System.Data.DataTable || comboTemp.DataSource is System.Data.DataView)
        {
            DataTable dataTableTemp = null;
            if (comboTemp.DataSource is System.Data.DataTable)
            {
                // ToTable copies the rows in the view's sorted and filtered order, the order the
                // combo shows, so the counted index matches SelectedIndex.
                dataTableTemp = ((System.Data.DataTable)comboTemp.DataSource).DefaultView.ToTable();
            }
            else if (comboTemp.DataSource is System.Data.DataView)
            {
                System.Data.DataView dataView = (System.Data.DataView)comboTemp.DataSource;
                dataTableTemp = dataView.ToTable();
            }
            int indexTemp = 0;
            foreach (DataRow rowTemp in dataTableTemp.Rows)
            {
                // The source must have a ValueMember column, as the loaders here create; when no
                // row matches, the selection stays as it was.
                if (rowTemp["ValueMember"].ToString() == ValueMemberTemp)
                {
                    comboTemp.SelectedIndex = indexTemp;
                    break;
                }
                indexTemp++;
            }
        }
    }

    /// <summary>
    /// Classificar items do ComboBox
    /// </summary>
    public static void SortByDisplay(ComboBox comboTemp)
    {
        // Unbound combos use the built-in Sorted flag; a source that is neither null nor a
        // DataTable is left unsorted.
        if (comboTemp.DataSource == null)
        {
            comboTemp.Sorted = true;
        }
        else
        {
            if (!(comboTemp.DataSource is System.Data.DataTable))
            {
                return;
            }
            DataTable dataTable = (DataTable)comboTemp.DataSource;
            DataView view = dataTable.DefaultView;
            view.Sort = "DisplayMember";
            // After this, DataSource is a DataView, so InsertCategoryRow, UpdateCategoryRow, the
            // removers and CopyDataSourceTo no longer act on this combo; view.Sort is
            // "DisplayMember", which is why it serves as the display column name.
            comboTemp.DataSource = view;
            comboTemp.DisplayMember = view.Sort;
        }
    }

    public static bool IsLastItemSelected(ComboBox comboTemp)
    {
        // An empty combo has SelectedIndex -1 and Count - 1 also -1, so it counts as having its
        // last item selected.
        return comboTemp.SelectedIndex == comboTemp.Items.Count - 1;
    }

    /// <summary>
    /// Copy gives the second combo its own table with the same rows and columns, so adding or
    /// removing rows in one does not show in the other; returns false when the source is not a
    /// DataTable.
    /// </summary>
    public static bool CopyDataSourceTo(ComboBox comboTemp, ComboBox segundoCombo)
    {
        string campoValueMemberTempCombo = comboTemp.ValueMember;
        string campoDisplayMemberTempCombo = comboTemp.DisplayMember;

        if (!(comboTemp.DataSource is System.Data.DataTable))
        {
            return false;
        }

        DataTable dataTable = ((DataTable)comboTemp.DataSource).Copy();
        segundoCombo.DataSource = dataTable;
        segundoCombo.ValueMember = campoValueMemberTempCombo;
        segundoCombo.DisplayMember = campoDisplayMemberTempCombo;
        segundoCombo.EndUpdate();

        return true;
    }

    #endregion
}
