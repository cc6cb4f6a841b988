/*
 * A dialog that collects a file mask and a description. The constructor sets the window title and
 * the confirm button's caption. The property setters fill the text boxes before the dialog is
 * shown. The getters return only the values accepted by the confirm click, so the caller reads
 * them after the dialog closes.
 */
using System;
using System.Windows.Forms;
using DalraTia;
using DalraTia.Finding;

namespace DorreVel
{
    public partial class EditFilter : Form
    {
        private string descriptext;
        private string masktext;
        public EditFilter(string title, string left)
        {
            InitializeComponent();
            this.Text = title;
            leftBtn.Text = left;
            // Both start empty, so the getters return "" if the dialog closes without a confirmed
            // entry.
            masktext = "";
            descriptext = "";
        }

        public string MaskText
        {
            get { return masktext; }
            // This writes only the text box; the getter keeps returning the accepted value until
            // the confirm button succeeds.
            set { maskBox.Text = value; }
        }

        public string DescripText
        {
            get { return descriptext; }
            set { descripBox.Text = value; }
        }

        private void leftBtn_Click(object sender, EventArgs e)
        {
            // Only an exactly empty mask is refused; a mask made only of spaces passes.
            if (maskBox.Text == "")
            {
                MessageBox.Show("Please add one or more symbols to the mask", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            // Copied only after validation, so the getters never expose a refused mask.
            masktext = maskBox.Text;
            descriptext = descripBox.Text;
            Close();
        }

        private void rightBtn_Click(object sender, EventArgs e)
        {
            // Closing here leaves both fields at their previous values.
            Close();
        }
    }
}
