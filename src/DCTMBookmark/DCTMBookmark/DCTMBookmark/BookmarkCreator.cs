namespace DCTMBookmark
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// Creates Documentum shortcut
    /// </summary>
    internal class BookmarkCreator
    {
        /// <summary>
        /// Flag for NonEC bookmark
        /// </summary>
        private bool isNonEC { get; set; }

        /// <summary>
        /// Flag for EC bookmark
        /// </summary>
        private bool isEC { get; set; }

        /// <summary>
        /// Flag for Desktop bookmark
        /// </summary>
        private bool isDesktop { get; set; }

        /// <summary>
        /// Flag for IE bookmark
        /// </summary>
        private bool isIE { get; set; }

        /// <summary>
        /// Progress bar on the form
        /// </summary>
        public ProgressBar progressBar { get; set; }

        /// <summary>
        /// Label to update status
        /// </summary>
        public System.Windows.Forms.Label label { get; set; }

        /// <summary>
        /// Desktop folder of the user currently logged in
        /// </summary>
        private string desktopPath { get; set; }

        /// <summary>
        /// Path for IE
        /// </summary>
        private string ieFavPath { get; set; }

        /// <summary>
        /// Path for logo files
        /// </summary>
        private string myPicFolderPath { get; set; }

        /// <summary>
        /// Progress bar update index calculated by number of tasks
        /// </summary>
        private int statusUpdateGradient { get; set; }

        /// <summary>
        /// Nonec URL
        /// </summary>
        private string nonECUrl = "https://portal.example/pwcollab/";

        /// <summary>
        /// EC URL
        /// </summary>
        private string ecUrl = "https://portal.example/pweccollab/";

        /// <summary>
        /// Name of the logo file to be copied
        /// </summary>
        private string logoFileName = "dctmlogo.ico";

        /// <summary>
        /// Local resource URL
        /// </summary>
        private string resourceName = "DCTMBookmark.Resources.documentum.ico";

        /// <summary>
        /// Display name before Documentum icon on desktop or IE
        /// </summary>
        private string nonECLinkName = "PWCollab NonEC";

        /// <summary>
        /// Display name before EC icon on desktop or IE
        /// </summary>
        private string ecLinkName = "PWCollab EC";

        /// <summary>
        /// Folder under My Pictures to copy logo into
        /// </summary>
        private string logoFolderName = "DCTMLogo";
        
        /// <summary>
        /// Constructor for the class
        /// </summary>
        /// <param name="isNonEC">Is Non EC bookmark</param>
        /// <param name="isEC">Is EC bookmark</param>
        /// <param name="isDesktop">Is Desktop bookmark</param>
        /// <param name="isIE">Is IE bookmark</param>
        internal BookmarkCreator(bool isNonEC, bool isEC, 
            bool isDesktop, bool isIE, ProgressBar progressBar, Label label)
        {
            // Callers must pass a non-null progressBar and label; the constructor writes to both
            // straight away.
            this.isNonEC = isNonEC;
            this.isEC = isEC;
            this.isDesktop = isDesktop;
            this.isIE = isIE;

            this.progressBar = progressBar;
            this.label = label;
            this.label.Visible = true;
            this.progressBar.Visible = true;

            // The gradient must be set before DerivePaths, because DerivePaths already calls
            // UpdateStatus, which advances the bar by it.
            this.CalculateStatusUpdateGradient();
            this.DerivePaths();
        }


        /// <summary>
        /// Update status of the process
        /// </summary>
        /// <param name="statusTxt">Update Text to be displayed</param>
        /// <param name="type">Info, Success, Error, ErrorEnd</param>
        private void UpdateStatus(string statusTxt, string type)
        {
            // Every call advances the bar, including error updates, so a failed run still moves it
            // forward.
            this.progressBar.Increment(this.statusUpdateGradient);
            this.label.Text = statusTxt;
            // Type matching is ordinal and case-sensitive. "Info" or any unknown type changes only
            // the text, and a null type throws.
            if (type.Equals("Success"))
            {
                this.label.Font = new System.Drawing.Font("NorvoBex", 10, FontStyle.Bold);
            }
            else if (type.Equals("Error"))
            {
                this.label.BackColor = Color.LightCoral;
                this.label.ForeColor = Color.Black;
            }
            else if (type.Equals("ErrorEnd"))
            {
                this.label.Font = new System.Drawing.Font("NorvoBex", 10, FontStyle.Bold);
                this.label.BackColor = Color.LightCoral;
                this.label.ForeColor = Color.Black;
            }
            // Work runs on the UI thread without returning to the message loop, so Update forces a
            // repaint before the sleep.
            this.label.Update();
            this.progressBar.Update();
            // Each status stays on screen about half a second. This blocks the calling UI thread.
            System.Threading.Thread.Sleep(520);
            // Final states hold a little longer, then hide the bar and leave only the label.
            if (type.Equals("ErrorEnd") || type.Equals("Success"))
            {
                System.Threading.Thread.Sleep(520);
                this.progressBar.Visible = false;
            }
        }


        /// <summary>
        /// Calculate the increment/decrement index for the status updates
        /// </summary>
        private void CalculateStatusUpdateGradient()
        {
            // The base of 3 covers the fixed steps, and each selected shortcut adds one. With two
            // shortcuts the gradient is 100 / 5 = 20. With all four it is 100 / 7 = 14, because
            // integer division drops the remainder. A successful run makes one more update than
            // this count, and Increment stops at the bar's Maximum.
            int heavyTasks = 3;
            if (this.isNonEC && this.isDesktop) { heavyTasks++; }
            if (this.isNonEC && this.isIE) { heavyTasks++; }
            if (this.isEC && this.isDesktop) { heavyTasks++; }
            if (this.isEC && this.isIE) { heavyTasks++; }

            // heavyTasks is at least 3, so this never divides by zero.
            this.statusUpdateGradient = 100 / heavyTasks;
        }


        /// <summary>
        /// Initialize directory paths for the local setup
        /// </summary>
        private void DerivePaths()
        {
            this.UpdateStatus("Initializing Paths", "Info");
            // All three folders belong to the current user.
            this.desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            this.ieFavPath = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
            this.myPicFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
        }


        /// <summary>
        /// Extract logo from the assembly, replacing an existing copy
        /// </summary>
        private string ExtractFromAssembly()
        {
            
            string copiedLogoFileLoc = String.Empty;
            try
            {

                // Paths are joined with backslashes, so this layout assumes Windows.
                copiedLogoFileLoc = myPicFolderPath + @"\" + logoFolderName + @"\" + this.logoFileName;
                // The stale copy must go first, because File.Open with FileMode.CreateNew throws
                // if the file already exists.
                if (File.Exists(copiedLogoFileLoc)) { File.Delete(copiedLogoFileLoc); }
            }
            catch
            {
                this.UpdateStatus("Error Checking Existing files", "Error");
                throw;
            }


            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // GetManifestResourceStream returns null when the name does not match an embedded
                // resource. The copy below then throws and lands in the catch.
                Stream inputStream = assembly.GetManifestResourceStream(this.resourceName);
                if (!Directory.Exists(myPicFolderPath + @"\" + logoFolderName))
                {
                    Directory.CreateDirectory(myPicFolderPath + @"\" + logoFolderName);
                }

                FileStream output = File.Open(copiedLogoFileLoc, FileMode.CreateNew);

                this.UpdateStatus("Extracting Icon", "Info");
                this.CopyStream(inputStream, output);

                inputStream.Dispose();
                output.Dispose();
                this.UpdateStatus("Icon Extracted", "Info");
            }
            catch
            {
                this.UpdateStatus("Error Copying Embedded Resource", "Error");
                throw;
            }

            // On every normal return this is a full, non-empty path. Failures leave by exception
            // instead.
            return copiedLogoFileLoc;
        }


        /// <summary>
        /// Copy resource stream to physical location on the local machine
        /// </summary>
        /// <param name="input">Stream from assembly</param>
        /// <param name="output">Physical file to be created</param>
        private void CopyStream(Stream input, Stream output)
        {
            try
            {
                // Read returns 0 only at end of stream, which ends the loop. Only bytesRead bytes
                // are written, since the last chunk is usually short.
                byte[] buffer = new byte[32768];
                while (true)
                {
                    int bytesRead = input.Read(buffer, 0, buffer.Length);
                    if (bytesRead <= 0) { break; }
                    output.Write(buffer, 0, bytesRead);
                }
            }
            catch
            {
                this.UpdateStatus("Error in Copying Icon File", "Error");
                throw;
            }
        }


        /// <summary>
        /// Create shortcut on Desktop, which opens application along with logo
        /// </summary>
        /// <param name="logoFilePath">Path to logo local file file</param>
        /// <param name="shortcutLoc">Path for the shortcut</param>
        /// <param name="url">Url to be opened</param>
        private void CreateAppShortcut(string logoFilePath, string shortcutLoc, string url)
        {
            try
            {
                // StreamWriter replaces an existing file, so running again overwrites shortcuts of
                // the same name.
                using (StreamWriter writer = new StreamWriter(shortcutLoc))
                {
                    writer.WriteLine("[{000214A0-0000-0000-C000-000000000046}]");
                    writer.WriteLine("Prop3=19,11");
                    // The [InternetShortcut] section is what the shell reads: URL is the target,
                    // and IconFile with IconIndex 0 selects the first icon in the extracted .ico.
                    writer.WriteLine("[InternetShortcut]");
                    writer.WriteLine("URL=" + url);
                    writer.WriteLine("IDList=");
                    writer.WriteLine("IconFile=" + logoFilePath);
                    writer.WriteLine("IconIndex=0");
                    writer.Flush();
                }
            }
            catch
            {
                this.UpdateStatus("Error Creating URL File", "Error");
                throw;
            }
        }


        /// <summary>
        /// Create logo and shortcuts
        /// </summary>
        internal void createLogo()
        {
            // Counts shortcuts written. It only picks singular or plural wording for the final
            // message.
            int counter = 0;
            try
            {
                string filePath = this.ExtractFromAssembly();
                // ExtractFromAssembly throws rather than returning an empty path, so the else
                // branch is a guard.
                if (filePath != null && !filePath.Equals(""))
                {
                    if (this.isNonEC && this.isDesktop)
                    {
                        this.UpdateStatus("Creating Icon for NonEC on Desktop", "Info");
                        this.CreateAppShortcut(filePath, this.desktopPath + @"\" + this.nonECLinkName + ".url", this.nonECUrl);
                        counter++;
                    }
                    if (this.isNonEC && this.isIE)
                    {
                        this.UpdateStatus("Creating Icon for NonEC in IE", "Info");
                        this.CreateAppShortcut(filePath, this.ieFavPath + @"\" + this.nonECLinkName + ".url", this.nonECUrl);
                        counter++;
                    }
                    if (this.isEC && this.isDesktop)
                    {
                        this.UpdateStatus("Creating Icon for EC on Desktop", "Info");
                        this.CreateAppShortcut(filePath, this.desktopPath + @"\" + this.ecLinkName + ".url", this.ecUrl);
                        counter++;
                    }
                    if (this.isEC && this.isIE)
                    {
                        this.UpdateStatus("Creating Icon for EC in IE", "Info");
                        this.CreateAppShortcut(filePath, this.ieFavPath + @"\" + this.ecLinkName + ".url", this.ecUrl);
                        counter++;
                    }

                    if (counter == 1)
                    {
                        this.UpdateStatus("Bookmark Created Successfully", "Success");
                    }
                    else
                    {
                        this.UpdateStatus("Bookmarks Created Successfully", "Success");
                    }
                }
                else
                {
                    throw new Exception();
                }
                
            }
            catch
            {
                this.UpdateStatus("Error Creating Bookmarks", "ErrorEnd");
            }
        }
    }
}
