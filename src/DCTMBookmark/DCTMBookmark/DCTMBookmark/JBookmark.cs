namespace DCTMBookmark
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Form implementation for the UI
    /// </summary>
    public partial class JBookmark : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public JBookmark()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Runs on form load
        /// </summary>
        /// <param name="sender">Default param - Not used</param>
        /// <param name="e">Default param - Not used</param>
        private void JBookmark_Load(object sender, EventArgs e)
        {
            // The window keeps a fixed size.
            this.MaximizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.JOK.Focus();
        }


        /// <summary>
        /// Init bookmark creator on click of OK
        /// </summary>
        /// <param name="sender">Default param - Not used</param>
        /// <param name="e">Default param - Not used</param>
        private void JOK_Click(object sender, EventArgs e)
        {
            // Inputs are locked before the work starts because createLogo runs synchronously on
            // this thread and takes about half a second per status step.
            this.JOK.Enabled = false;
            this.JCancel.Enabled = false;
            this.JGroupBox1.Enabled = false;
            this.JGroupBox2.Enabled = false;
            // The checkbox states are read once here. Later changes do not affect this run.
            BookmarkCreator bookmarkCreator = new BookmarkCreator(this.NonEC.Checked, 
                this.EC.Checked, this.Desktop.Checked, this.IE.Checked, JProgress, JLabel);
            bookmarkCreator.createLogo();
            // The form switches to Close whether the run succeeded or not, because createLogo
            // catches its own errors.
            this.JOK.Visible = false;
            this.JCancel.Visible = false;
            this.JClose.Visible = true;
            this.JClose.Focus();
        }


        /// <summary>
        /// Enable OK button if 1 application and 1 location is selected
        /// </summary>
        /// <param name="sender">Default param - Not used</param>
        /// <param name="e">Default param - Not used</param>
        private void Desktop_CheckedChanged(object sender, EventArgs e)
        {
            this.enableOK();
        }


        /// <summary>
        /// Enable OK button if 1 application and 1 location is selected
        /// </summary>
        /// <param name="sender">Default param - Not used</param>
        /// <param name="e">Default param - Not used</param>
        private void IE_CheckedChanged(object sender, EventArgs e)
        {
            this.enableOK();
        }


        /// <summary>
        /// Close form on click
        /// </summary>
        /// <param name="sender">Default param - Not used</param>
        /// <param name="e">Default param - Not used</param>
        private void JClose_Click(object sender, EventArgs e)
        {
            // Exit ends the message loop started in Main.
            Application.Exit();
        }


        /// <summary>
        /// Enable OK button if 1 application and 1 location is selected
        /// </summary>
        /// <param name="sender">Default param - Not used</param>
        /// <param name="e">Default param - Not used</param>
        private void NonEC_CheckedChanged(object sender, EventArgs e)
        {
            this.enableOK();
        }


        /// <summary>
        /// Close form on click
        /// </summary>
        /// <param name="sender">Default param - Not used</param>
        /// <param name="e">Default param - Not used</param>
        private void JCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }


        /// <summary>
        /// Enable OK button if 1 application and 1 location is selected
        /// </summary>
        /// <param name="sender">Default param - Not used</param>
        /// <param name="e">Default param - Not used</param>
        private void EC_CheckedChanged(object sender, EventArgs e)
        {
            this.enableOK();
        }


        /// <summary>
        /// Enables OK button based on checkbox selections.
        /// </summary>
        private void enableOK()
        {
            // At least one application and one location must be checked. Otherwise no shortcut
            // would be written and the run would only extract the icon.
            if (!(this.NonEC.Checked || this.EC.Checked)) { this.JOK.Enabled = false; return; }
            if (!(this.Desktop.Checked || this.IE.Checked)) { this.JOK.Enabled = false; return; }
            this.JOK.Enabled = true;
        }
    }
}
