/*
 * Popup listing the measures of a MeasuresContainer. Its footer has bulk check buttons, move up
 * and move down, OK and Cancel, and each measure has a context menu. Setting MeasuresContainer
 * creates a SliceMeasureDataProvider and rebuilds the footer and the constraints. The context menu
 * is built with a fixed item order. PrepareContextMenuFor records the clicked node and sets
 * visibility and check marks before the menu opens. The click handlers then act on that recorded
 * node and pick their action by item position.
 */
using System;
using System.Windows.Forms;
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using FastReport.Olap.Localization;

namespace FastReport.Olap.Controls
{
	/// <summary>
	/// Represents popup which is used for editing measures.
	/// </summary>
	public class MeasurePopup : CustomFilterPopup
	{
		#region Variables
		
		/// <summary>
		/// Node the context menu was last prepared for; the menu handlers use it rather than the
		/// focused node.
		/// </summary>
		object popupNode = null;
		
		#endregion // Variables

		#region Constructor
		
		/// <summary>
		/// Creates an instance of the <b>MeasurePopup</b> with specified owner form.
		/// </summary>
		/// <param name="ownerForm">Owner form.</param>
		public MeasurePopup(Form ownerForm) : base(ownerForm)
		{
		}
		
		#endregion // Constructor

		#region Private Methods
		
		private void UpdateButtons()
		{
			ClearFooter();
			AddFooterButton(Res.GetImage("popup", 0), false, Res.Get("Strings,sSelectAll"), new EventHandler(SelectAll_Click));
			AddFooterButton(Res.GetImage("popup", 1), false, Res.Get("Strings,sClearAll"), new EventHandler(ClearAll_Click));
			AddFooterButton(Res.GetImage("popup", 2), false, Res.Get("Strings,sInverse"), new EventHandler(InverseAll_Click));
			AddFooterButton(Res.GetImage("popup", 5), false, Res.Get("Strings,sMoveUp"), new System.EventHandler(MoveUp_Click));
			AddFooterButton(Res.GetImage("popup", 6), false, Res.Get("Strings,sMoveDown"), new System.EventHandler(MoveDown_Click));
			AddFooterButton(Res.GetImage("popup", 3), true, Res.Get("Strings,sOkBtn"), new EventHandler(Ok_Click));
			AddFooterButton(Res.GetImage("popup", 4), true, Res.Get("Strings,sCancelBtn"), new EventHandler(Cancel_Click));
		}
    
		/// <summary>
		/// Moves the focused measure up one place by its visible index; nodes are refreshed only
		/// when MoveMeasure returns true.
		/// </summary>
		private void MoveUp_Click(object sender, EventArgs e)
		{
			object Node = content.FocusedNode;
			int measureIndex = this.DataProvider.GetVisibleIndex(Node);
			if (this.MeasuresContainer.MoveMeasure(measureIndex, measureIndex - 1))
			{
				content.UpdateNodes();
			}
		}

		/// <summary>
		/// Same as MoveUp_Click, but towards the next index.
		/// </summary>
		private void MoveDown_Click(object sender, EventArgs e)
		{
			object Node = content.FocusedNode;
			int measureIndex = DataProvider.GetVisibleIndex(Node);
			if (MeasuresContainer.MoveMeasure(measureIndex, measureIndex + 1))
			{
				content.UpdateNodes();
			}
		}

		/// <summary>
		/// Creates context menu.
		/// </summary>
		/// <returns><b>ContextMenuStrip</b> object.</returns>
		protected override ContextMenuStrip CreateContextMenu()
		{
			// main items
			string[] mainItems = 
                { "Strings,sAlignment", "Strings,sDisplayAs", "-", 
                "Strings,sDeleteMeasure", "Strings,sProperties" };

			// alignment
			string[] alignmentItemTexts = 
                { "Strings,sLeftJustify", "Strings,sRightJustify", "Strings,sCenter" };
			// Image indices run parallel to the alignment texts, entry for entry.
			int[] alignmentImageIndices = { 14, 16, 15 };

			// display value as
			int[] displayAsImageIndices =
				{ 17, 18, 19, 18, 19, 20, 21, 22 };
			// This order must match Enum.GetValues(typeof(DisplayValueAs)), which sorts by value,
			// because submenu position i is mapped to the i-th enum value both when check marks
			// are set and when an item is clicked.
			string[] displayAsItemTexts = 
                { "Strings,sOriginalValue", "Strings,sRowPercentTotal", "Strings,sColPercentTotal", "Strings,sRowPercentGroup", 
                "Strings,sColPercentGroup", "Strings,sGrandTotalPercent", "Strings,sRowRank", "Strings,sColRank" };

			// Items are later addressed by position (0 alignment, 1 display-as, 3 delete, 4
			// properties), so this relies on the base menu contributing no items of its own.
			ContextMenuStrip cm = base.CreateContextMenu();
			cm.ImageList = Res.GetImages("grid");

			// add main items
			foreach (string item in mainItems)
			{
				if (item == "-")
					cm.Items.Add(item);
				else
					cm.Items.Add(Res.Get(item),null, new EventHandler(ContextItemClick));
			}

			// add alignment items
			for (int i = 0; i < alignmentItemTexts.Length; i++)
			{
				// Submenu order must match the numeric values of Alignment, because a clicked
				// item's index is cast straight to Alignment.
				ToolStripDropDownItem it = (ToolStripMenuItem)cm.Items[0];
				it.DropDownItems.Add(Res.Get(alignmentItemTexts[i]),null, new EventHandler(AlignmentItemClick)).Image = cm.ImageList.Images[alignmentImageIndices[i]];
			}

			// add display value as items
			for (int i = 0; i < displayAsItemTexts.Length; i++)
			{
				ToolStripDropDownItem it = (ToolStripMenuItem)cm.Items[1];
				it.DropDownItems.Add(Res.Get(displayAsItemTexts[i]), null, new EventHandler(DisplayAsItemClick)).Image = cm.ImageList.Images[displayAsImageIndices[i]];
			}

			return cm;
		}

		protected override void PrepareContextMenuFor(ContextMenuStrip menu, object Node)
		{
			popupNode = Node;
			MeasureField measure = GetMeasure(popupNode);

            // With no measure under the node, every item is hidden. All sub-item check marks are
            // cleared so marks from the previous opening do not linger.
            foreach (ToolStripItem item in menu.Items)
            {
                item.Visible = measure != null;
                if (!(item is ToolStripSeparator))
                {
                    foreach (ToolStripItem subItem in ((ToolStripMenuItem)item).DropDownItems)
                    {
                        if (!(subItem is ToolStripSeparator))
                        {
                            (subItem as ToolStripMenuItem).Checked = false;
                        }
                    }
                }
            }

			// Checks the alignment entry whose position equals the measure's numeric Alignment.
			if (measure != null)
			{
				(((ToolStripDropDownItem)menu.Items[0]).DropDownItems[Convert.ToInt32(measure.Alignment)] as ToolStripMenuItem).Checked = true;

				// Each display option is checked when its flag is set on the measure, so several
				// can be checked at once.
				DisplayValueAs[] flags = (DisplayValueAs[])Enum.GetValues(typeof(DisplayValueAs));
				for (int i = 0; i < flags.Length; i++)
				{
					ToolStripMenuItem item = ((ToolStripDropDownItem)menu.Items[1]).DropDownItems[i] as ToolStripMenuItem;
					item.Checked = (flags[i] & measure.DisplayValueAs) != 0;
				}
			}
		}

		/// <summary>
		/// Returns null when there is no provider or no node.
		/// </summary>
		private MeasureField GetMeasure(object Node)
		{
			if (DataProvider != null && Node != null)
			{
				return ((SliceMeasureDataProvider)this.DataProvider).GetMeasure(Node);
			}

			return null;
		}

		private void ContextItemClick(object sender, EventArgs e)
		{
			ToolStripMenuItem item = sender as ToolStripMenuItem;
			if (item != null)
			{
				// Position among the top-level items selects the action: 3 deletes and 4 opens
				// properties. Items 0 and 1 only host submenus.
				int i = (item.Owner as ContextMenuStrip).Items.IndexOf(item);
				switch (i)
				{
					case 3: // delete measure
						// Nodes are refreshed so the deleted measure leaves the list.
						this.MeasuresContainer.DeleteMeasure(GetMeasure(popupNode).Index);
						content.UpdateNodes();
						break;
					case 4: // properties 
						DataProvider.PerformDefaultNodeAction(popupNode);
						break;
				}
			}
		}

		private void AlignmentItemClick(object sender, EventArgs e)
		{
			ToolStripMenuItem item = sender as ToolStripMenuItem;
			if (item != null)
			{
				// Position in the submenu becomes the Alignment value; for example, the third
				// entry gives (Alignment)2.
				int i = (item.OwnerItem as ToolStripMenuItem).DropDownItems.IndexOf(item);
				GetMeasure(popupNode).Alignment = (Alignment)i;
			}
		}

		private void DisplayAsItemClick(object sender, EventArgs e)
		{
			ToolStripMenuItem item = sender as ToolStripMenuItem;
			if (item != null)
			{
				int i = (item.OwnerItem as ToolStripMenuItem).DropDownItems.IndexOf(item);
				// Maps the submenu position to the enum value at the same index in value-sorted
				// order.
				DisplayValueAs f = ((DisplayValueAs[])Enum.GetValues(typeof(DisplayValueAs)))[i];

				MeasureField measure = GetMeasure(popupNode);
				// Checked still shows the state set when the menu opened, so an unchecked item
				// adds its flag and a checked item removes it. For example, clicking a checked A
				// when DisplayValueAs is A gives A & ~A = 0.
				if (!item.Checked) 
					measure.DisplayValueAs |= f;
				else 
					measure.DisplayValueAs &= ~f;
			}
		}

		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets <b>MeasuresContainer</b> for this popup.
		/// </summary>
		/// <value><b>MeasuresContainer</b>.</value>
		public MeasuresContainer MeasuresContainer
		{
			// Null until MeasuresContainer has been assigned.
			get { return DataProvider != null ? ((SliceMeasureDataProvider)DataProvider).Container : null; }
			set 
			{ 
				// Each assignment builds a new provider before the footer and the constraints are
				// rebuilt.
				DataProvider = new SliceMeasureDataProvider(value);
				UpdateButtons();
				UpdateConstraints();
			}
		}

		#endregion
	}
}
