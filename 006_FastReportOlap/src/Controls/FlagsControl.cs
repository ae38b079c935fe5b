/*
 * Checked list for editing a flags enum. Assigning Flags adds one item per nonzero named value,
 * checks those present in the value and sizes the control to fit. Reading Flags parses the checked
 * names back into a value of the same enum type.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using FastReport.Olap.Styling;
using FastReport.Olap.Utils;
using FastReport.Olap.Localization;

namespace FastReport.Olap.Controls
{
	internal class FlagsControl : CheckedListBox
	{
		/// <summary>
		/// Enum type from the last assignment, used by the getter; null before Flags is set.
		/// </summary>
		Type FEnumType = null;

		#region Constructor
    
		public FlagsControl()
		{
			this.BorderStyle = BorderStyle.None;
			Font = DrawUtils.DefaultFont;
			CheckOnClick = true;
		}
    
		#endregion

		#region Properties

		public Enum Flags
		{
			get
			{
				string names = "";
				foreach (string item in CheckedItems)
				{
					names += item + ", ";
				}

				// Enum.Parse combines comma-separated names: checked A and B give "A, B, ", which
				// is trimmed to "A, B". With nothing checked, the zero value is returned.
				if (names != "")
				{
					names = names.Remove(names.Length - 2);
					return (Enum)Enum.Parse(FEnumType, names);
				}
				else
					return (Enum)Enum.ToObject(FEnumType, 0);
			}

			set
			{
				FEnumType = value.GetType();
				string[] names = Enum.GetNames(FEnumType);
				Array values = Enum.GetValues(FEnumType);

				int flags = (int)Enum.ToObject(FEnumType, value);

				float maxWidth = 0f;
				for (int i = 0; i < names.Length; i++)
				{
					int itemFlags = (int)values.GetValue(i);
					// Zero-valued names are left out, and so is any value whose two lowest bits
					// are both set.
					if (itemFlags != 0 && ((itemFlags & 3) != 3))
					{
						Items.Add(names[i]);
						SetItemChecked(Items.Count - 1, (flags & itemFlags) != 0);

						float itemWidth = DrawUtils.MeasureString(names[i], null).Width;
						if (itemWidth > maxWidth) maxWidth = itemWidth;
					}
				}

				Width = (int)maxWidth + 20;
				// Leaves room for one extra row: three items with an item height of 16 give 4 × 17
				// = 68.
				Height = (Items.Count + 1) * (DrawUtils.DefaultItemHeight + 1);
			}
		}

		#endregion
	}
}
