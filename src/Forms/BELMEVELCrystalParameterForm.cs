/*
 * Moves entries between the two list views of the multiple-value panel built by the designer code.
 * Add copies the highlighted rows of the available list into the selected list, skipping any whose
 * text is already there, and Remove All empties the selected list. Duplicate checks use a snapshot
 * of the destination texts taken before any row is copied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TelbeLio.Forms
{
    public partial class BelmevelCrystalParameterForm : Form
    {
        public BelmevelCrystalParameterForm()
        {
            InitializeComponent();
        }

        private void btnMultipleRemoveAll_Click(object sender, EventArgs e)
        {
            RemoveAllItems(lvwMultipleSelected);
        }

        private void RemoveAllItems(ListView listView)
        {
            if (listView == null)
            {
                return;
            }
            listView.Items.Clear();
        }

        private void btnMultipleSelect_Click(object sender, EventArgs e)
        {
            AddItems(lvwMultipleAvailable, lvwMultipleSelected, false);
        }

        private void AddItems(ListView sourceList, ListView destinationList, bool allItems)
        {
            if (sourceList == null || destinationList == null)
            {
                return;
            }

            // Texts are read once before copying, so duplicates are judged only against rows
            // already in the destination, not against rows added during this same call.
            var selectedItemsList = GetListFromListView(destinationList);

            if (allItems)
            {
                AddAllItems(sourceList, destinationList, selectedItemsList);
            }
            else
            {
                AddSelectedItems(sourceList, destinationList, selectedItemsList);
            }
        }

        private void AddSelectedItems(ListView sourceList, ListView destinationList, List<string> checkList)
        {
            foreach (ListViewItem item in sourceList.SelectedItems)
            {
                // Find yields null when no text matches exactly (case-sensitive), which is what
                // allows the row to be copied.
                var exists = checkList.Find(w => w == item.Text);
                if (exists == null)
                {
                    var lvItem = new ListViewItem {Text = item.Text};

                    // SubItems[0] is the row's own text, so a count above one means a second
                    // column exists; for a source row "A" with second column "desc", the copy gets
                    // "A" and "desc", and any later columns are dropped.
                    if (item.SubItems.Count > 1)
                    {
                        lvItem.SubItems.Add(item.SubItems[1].Text);
                    }

                    destinationList.Items.Add(lvItem);
                }
            }
        }

        /// <summary>
        /// Same copying rule as AddSelectedItems, but walks every source row whether highlighted or
        /// not.
        /// </summary>
        private static void AddAllItems(ListView sourceList, ListView destinationList, List<string> checkList)
        {
            foreach (ListViewItem item in sourceList.Items)
            {
                var exists = checkList.Find(w => w == item.Text);
                if (exists == null)
                {
                    var lvItem = new ListViewItem {Text = item.Text};

                    if (item.SubItems.Count > 1)
                    {
                        lvItem.SubItems.Add(item.SubItems[1].Text);
                    }

                    destinationList.Items.Add(lvItem);
                }
            }
        }

        private List<string> GetListFromListView(ListView listview)
        {
            var list = new List<string>();

            if (listview == null)
            {
                return list;
            }

            // Texts come back in row order; a null list view yields an empty list.
            list.AddRange(listview.Items.Cast<ListViewItem>().Select(item => item.Text));
            return list;
        }

        private void btnMultipleSelectAll_Click(object sender, EventArgs e)
        {
        }

        private void btnMultipleRemove_Click(object sender, EventArgs e)
        {
        }

        private void pnlDate_Paint(object sender, PaintEventArgs e)
        {
        }

        private void btnTextBoxBrowseRangeStart_Click(object sender, EventArgs e)
        {
        }

        private void cmbTimeRangeTo_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
