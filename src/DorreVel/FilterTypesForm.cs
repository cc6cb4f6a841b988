/*
 * Shows the designer's preset mask list, or in music-tag mode a fixed list of audio formats, and
 * adds one closing entry chosen by the title. Add and Edit collect a description and a mask
 * through an EditFilter dialog and store them as "description|MASK". Checking keeps "*.*"
 * exclusive of specific masks, using selectAnyFlag across calls. OK joins the masks of the checked
 * items into Mask and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace DorreVel
{
    public partial class FilterTypesForm : Form
    {
        /// <summary>
        /// Filled only by okBtn_Click. For example, checking "Text Files|*.TXT;*.RTF" and "Adobe
        /// Acrobat Files|*.pdf" gives "*.TXT;*.RTF;*.pdf;". Each mask gets a trailing ";".
        /// </summary>
        public string Mask;
        /// <summary>
        /// True while "*.*" may be checked. It starts true so that the first specific mask checked
        /// searches for a checked "*.*" to clear.
        /// </summary>
        private bool selectAnyFlag;
        public FilterTypesForm(string title)
        {
            InitializeComponent();
            this.editBtn.Enabled = false;
            this.delBtn.Enabled = false;
            this.selectAnyFlag = true;
            this.Mask = "";
            this.Text = title;
            // ListView.Clear drops the designer presets, so only the fixed audio list remains. Add
            // stays disabled, and edit and delete are never enabled in this mode.
            if (config.FileSearchConfig.MusicTagsComparison)
            {
                this.addBtn.Enabled = false; //masks are fixed
                this.maskListView.Clear();
                this.maskListView.Items.Add(new ListViewItem("iTunes|*.M4A"));
                this.maskListView.Items.Add(new ListViewItem("mp3Pro|*.MP3PRO"));
                this.maskListView.Items.Add(new ListViewItem("MPEG Audio Player II|*.MP2"));
                this.maskListView.Items.Add(new ListViewItem("MPEG Audio Player III|*.MP3"));
                this.maskListView.Items.Add(new ListViewItem("MPEG-4|*.MP4"));
                this.maskListView.Items.Add(new ListViewItem("Ogg vorbis|*.OGG"));
                this.maskListView.Items.Add(new ListViewItem("Windows Media Audio|*.WMA"));
            }
            // Only this exact title gets the "Any File|*.*" entry. Any other title gets "None",
            // which okBtn_Click never adds to Mask.
            if (title == Constants.SelectInclude)
            {
                this.maskListView.Items.Add(new ListViewItem("Any File|*.*"));
            }
            else
            {
                this.maskListView.Items.Add(new ListViewItem("None"));
            }
        }

        /// <summary>
        /// If the dialog returns an empty mask, nothing is added. The mask is uppercased, and a
        /// non-empty description is joined in front with '|' so that getMask can split it off
        /// later.
        /// </summary>
        private void addBtn_Click(object sender, EventArgs e)
        {
            EditFilter editForm = new EditFilter("Add File Mask", "Add");
            editForm.StartPosition = FormStartPosition.CenterParent;
            editForm.ShowDialog();
            if (editForm.MaskText != "")
            {
                if (editForm.DescripText != "")
                {
                    this.maskListView.Items.Add(new ListViewItem(editForm.DescripText + "|" + editForm.MaskText.ToUpper()));
                }
                else 
                { 
                    this.maskListView.Items.Add(new ListViewItem(editForm.MaskText.ToUpper()));
                }
            }
            editForm.Dispose();
        }

        private void editBtn_Click(object sender, EventArgs e)
        {
            EditFilter editForm = new EditFilter("Edit File Mask", "Save");
            editForm.StartPosition = FormStartPosition.CenterParent;
            // A selected item exists here because the button is enabled only while something is
            // selected. The text splits on '|' into description and mask, and text without '|'
            // fills only the mask.
            string[] split = maskListView.SelectedItems[0].Text.Split('|');
            if (split.Length == 2)
            {
                editForm.MaskText = split[1];
                editForm.DescripText = split[0];
            }
            if (split.Length == 1)
            {
                editForm.MaskText = split[0];
                editForm.DescripText = "";
            }
            editForm.ShowDialog();
            if (editForm.MaskText != "")
            {
                if (editForm.DescripText != "")
                {
                    this.maskListView.SelectedItems[0].Text = editForm.DescripText + "|" + editForm.MaskText.ToUpper();
                }
                else
                {
                    this.maskListView.SelectedItems[0].Text = editForm.MaskText.ToUpper();
                }
            }
            editForm.Dispose();
        }

        /// <summary>
        /// Keeps edit and delete usable only while an item is selected. This covers the
        /// SelectedItems[0] accesses in editBtn_Click and delBtn_Click.
        /// </summary>
        private void maskListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (!config.FileSearchConfig.MusicTagsComparison)
            {
                if (maskListView.SelectedItems.Count == 0)
                {
                    this.editBtn.Enabled = false;
                    this.delBtn.Enabled = false;
                }
                else
                {
                    this.editBtn.Enabled = true;
                    this.delBtn.Enabled = true;
                }
            }
        }

        private void delBtn_Click(object sender, EventArgs e)
        {
            this.maskListView.Items.Remove(this.maskListView.SelectedItems[0]);
        }

        /// <summary>
        /// Runs on both check and uncheck, and each Checked change made here raises this event
        /// again for that item.
        /// </summary>
        private void maskListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            var s = getMask(e.Item.Text);
            // Checking "Any File" unchecks every other checked item and marks "*.*" as the current
            // choice.
            if (s == "*.*") //any file = checked
            {
                foreach (ListViewItem lvi in this.maskListView.CheckedItems)
                {
                    if (lvi != e.Item)
                    {
                        lvi.Checked = false;
                    }
                }
                this.selectAnyFlag = true;
            }
            else if (e.Item.Checked) //some file type = checked
            {
                // A specific mask checked while "*.*" is checked unchecks "*.*" and clears the
                // flag, so later specific checks skip the scan.
                if (this.selectAnyFlag)
                {
                    foreach (ListViewItem lvi in this.maskListView.CheckedItems)
                    {
                        if (getMask(lvi.Text) == "*.*")
                        {
                            lvi.Checked = false; //uncheck any file if some file type = checked
                            e.Item.Checked = true;
                            this.selectAnyFlag = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text after the first '|'. Text without one, such as "*.TXT" or "None", is
        /// returned whole.
        /// </summary>
        private string getMask(string s)
        {
            if (s.Contains('|')) { return s.Split('|')[1]; }
            return s;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Appends to the empty string that the constructor set. Items without a description
            // add their whole text, also followed by ";".
            foreach (ListViewItem lvi in this.maskListView.CheckedItems)
            {
                if (!lvi.Text.Contains('|'))
                {
                    if (lvi.Text != "None") this.Mask += lvi.Text + ";";
                }
                else
                {
                    this.Mask += lvi.Text.Split('|')[1] + ";";
                }
            }
            this.Close();
        }
    }
}
