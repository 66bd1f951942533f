/*
 * Rebuilds a list box from key=text strings by binding it to a two-column table that serves as its
 * value and display members.
 */
using System.Data;

internal sealed class ListBoxFiller
{
	public static void FillListBox(System.Windows.Forms.ListBox objLb, string[] strTabStrings)
	{
		objLb.BeginUpdate();
		objLb.Enabled = false;
		// The data source has to be cleared first, because Items cannot be changed while the list
		// box is bound.
		objLb.DataSource = null;
		objLb.Items.Clear();

		DataTable dtItems = new DataTable();
		dtItems.Columns.Add(StringTable.nmb(-1733476882), typeof(string));
		dtItems.Columns.Add(StringTable.nmb(-1733442992), typeof(string));

		char[] separators = new char[] { '=' };

		for (int i = 0; i < strTabStrings.Length; i++)
		{
			DataRow row = dtItems.NewRow();
			// Split on '=': one part keeps the input index as value, two parts give value and
			// text, more parts skip the entry; x, k=y, a=b=c, z yields (0,x), (k,y), (3,z).
			string[] parts = strTabStrings[i].Split(separators);

			if (parts.Length == 1)
			{
				row[StringTable.nmb(-1733476882)] = i;
				row[StringTable.nmb(-1733442992)] = parts[0];
			}
			else if (parts.Length == 2)
			{
				row[StringTable.nmb(-1733476882)] = parts[0];
				row[StringTable.nmb(-1733442992)] = parts[1];
			}
			else
			{
				continue;
			}

			dtItems.Rows.Add(row);
		}

		objLb.DataSource = dtItems;
		objLb.ValueMember = StringTable.nmb(-1733476882);
		objLb.DisplayMember = StringTable.nmb(-1733442992);

		if (objLb.Items.Count > 0)
		{
			objLb.SelectedIndex = 0;
		}

		objLb.Enabled = true;
		objLb.EndUpdate();
	}
}
