/*
 * Drives the JBookmark window end to end as xUnit facts: each test creates and shows a fresh form,
 * ticks named check boxes, clicks named buttons, then checks the label, the button visibility and
 * the files written under the test home. The constructor wipes that home and recreates only the
 * desktop folder, so each fact starts with no shortcuts and no copied icon. Every opened form goes
 * into a shared list so Dispose can release it, and controls are looked up by name through nested
 * containers.
 */
namespace DCTMBookmark.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Drives the JBookmark window as Program.Main opens it, in the throwaway HOME that test.runsettings sets
    /// </summary>
    public class JBookmarkTests : IDisposable
    {
        private const string Home = "/tmp/dctmbookmark-tests";

        private readonly string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

        private readonly string pictures = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

        private readonly List<JBookmark> forms = new List<JBookmark>();

        public JBookmarkTests()
        {
            // Files land wherever the special folders point, so unless the desktop resolves inside
            // Home the recursive delete below would not cover what the tests write.
            if (!this.desktop.StartsWith(Home + "/")) { throw new InvalidOperationException("Run with test.runsettings, never in the real home"); }
            if (Directory.Exists(Home)) { Directory.Delete(Home, true); }
            // Only the desktop is recreated; the failure test deletes it again to make shortcut
            // writing fail.
            Directory.CreateDirectory(this.desktop);
        }

        public void Dispose()
        {
            // This includes forms that Cancel or Close already disposed; disposing a component
            // twice is allowed.
            this.forms.ForEach(form => form.Dispose());
        }

        [Fact]
        public void Start_OpensWindowWithItsResourcesOkDisabledCloseHidden()
        {
            JBookmark form = this.Open();
            Assert.Equal("Documentum Bookmark Creator", form.Text);
            Assert.NotNull(Get<PictureBox>(form, "pictureBox1").Image);
            Assert.Equal(new Size(32, 32), form.Icon.Size);
            Assert.False(Get<Button>(form, "JOK").Enabled);
            Assert.True(Get<Button>(form, "JCancel").Visible);
            Assert.False(Get<Button>(form, "JClose").Visible);
        }

        [Fact]
        public void SelectionRule_OkNeedsAnApplicationAndABookmarkType()
        {
            JBookmark form = this.Open();
            Button ok = Get<Button>(form, "JOK");
            Get<CheckBox>(form, "NonEC").Checked = true;
            Assert.False(ok.Enabled);
            Get<CheckBox>(form, "Desktop").Checked = true;
            Assert.True(ok.Enabled);
            Get<CheckBox>(form, "NonEC").Checked = false;
            Assert.False(ok.Enabled);
            Get<CheckBox>(form, "EC").Checked = true;
            Assert.True(ok.Enabled);
            Get<CheckBox>(form, "Desktop").Checked = false;
            Assert.False(ok.Enabled);
            Get<CheckBox>(form, "IE").Checked = true;
            Assert.True(ok.Enabled);
        }

        [Fact]
        public void CreateBookmarks_WritesIconAndShortcutsThenShowsClose()
        {
            JBookmark form = this.RunOK("NonEC", "EC", "Desktop");
            // This is the IconFile value each shortcut must contain, compared as exact text.
            string icon = this.pictures + @"\DCTMLogo\dctmlogo.ico";
            foreach (string[] link in new[] { new[] { "PWCollab NonEC", "https://portal.example/pwcollab/" }, new[] { "PWCollab EC", "https://portal.example/pweccollab/" } })
            {
                string[] lines = File.ReadAllLines(Path.Combine(this.desktop, link[0] + ".url"));
                Assert.Contains("URL=" + link[1], lines);
                Assert.Contains("IconFile=" + icon, lines);
            }

            using (Stream embedded = typeof(JBookmark).Assembly.GetManifestResourceStream("DCTMBookmark.Resources.documentum.ico"))
            using (MemoryStream bytes = new MemoryStream())
            {
                embedded.CopyTo(bytes);
                // The copied icon must match the embedded resource byte for byte.
                Assert.Equal(bytes.ToArray(), File.ReadAllBytes(Path.Combine(this.pictures, "DCTMLogo", "dctmlogo.ico")));
            }

            Assert.Equal("Bookmarks Created Successfully", Get<Label>(form, "JLabel").Text);
            Assert.False(Get<Button>(form, "JOK").Visible);
            Assert.False(Get<Button>(form, "JCancel").Visible);
            Assert.True(Get<Button>(form, "JClose").Visible);

            // A single pair, over the icon copied above
            Assert.Equal("Bookmark Created Successfully", Get<Label>(this.RunOK("EC", "Desktop"), "JLabel").Text);
        }

        [Fact]
        public void Failure_WithoutDesktopShowsErrorAndWritesNoShortcut()
        {
            // With no desktop folder the shortcut write fails, which drives the error path.
            Directory.Delete(this.desktop);
            JBookmark form = this.RunOK("NonEC", "Desktop");
            Label label = Get<Label>(form, "JLabel");
            Assert.Equal("Error Creating Bookmarks", label.Text);
            Assert.Equal(Color.LightCoral, label.BackColor);
            Assert.True(Get<Button>(form, "JClose").Visible);
            // The search covers all of Home, so no shortcut may have been written anywhere.
            Assert.Empty(Directory.GetFiles(Home, "*.url", SearchOption.AllDirectories));
        }

        [Fact]
        public void CancelAndClose_EndTheProgram()
        {
            JBookmark cancelled = this.Open();
            Get<Button>(cancelled, "JCancel").PerformClick();
            // Closing a modeless form opened with Show disposes it, so IsDisposed shows the window
            // really closed.
            Assert.True(cancelled.IsDisposed);

            JBookmark closed = this.RunOK("EC", "Desktop");
            Get<Button>(closed, "JClose").PerformClick();
            Assert.True(closed.IsDisposed);
        }

        private static T Get<T>(Form form, string name) where T : Control
        {
            // Single throws if the name is missing or matches more than one control, and the cast
            // throws on a type mismatch, so a renamed or retyped control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        private JBookmark Open()
        {
            JBookmark form = new JBookmark();
            this.forms.Add(form);
            // Showing matters because a child control reports Visible as false while its form is
            // hidden, which would make the visibility assertions meaningless.
            form.Show();
            return form;
        }

        private JBookmark RunOK(params string[] boxes)
        {
            JBookmark form = this.Open();
            // Boxes are ticked in the order given, so OK is enabled by the time it is clicked when
            // the selection rule is met.
            foreach (string box in boxes) { Get<CheckBox>(form, box).Checked = true; }
            Get<Button>(form, "JOK").PerformClick();
            return form;
        }
    }
}
