/*
 * Drives the wizard through its own buttons, checking which page type fills the content panel, the
 * Next button's text and the Back button's state at each step. For each of the four title and deal
 * type pairs, it pages forward to the configure step and back to the first page. It then goes
 * forward to a summary that appears once Next is enabled again. Other tests watch the countdown
 * shown while configuring, answer the cancel question box from a timer, and check that an unknown
 * title leaves the page area empty.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono wants every form on one thread, one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SBA_CCT1._0.Tests
{
    /// <summary>
    /// Drives a real Wizard, set up as Program.Main sets it up, by clicking its own buttons.
    /// </summary>
    public class WizardTests
    {
        /// <summary>
        /// Sets both fields before Show, in the same order as Main, then processes pending messages
        /// so the form text already equals the title when asserted.
        /// </summary>
        private static Wizard Open(string title, string dealType)
        {
            Wizard wizard = new Wizard();
            wizard.title = title;
            wizard.DealType = dealType;
            wizard.Show();
            Application.DoEvents();
            Assert.Equal(title, wizard.Text);
            return wizard;
        }

        /// <summary>
        /// Searches only the form's direct children; indexing the result throws when no control has
        /// that name.
        /// </summary>
        private static Button Find(Wizard wizard, string name)
        {
            return (Button)wizard.Controls.Find(name, false)[0];
        }

        /// <summary>
        /// Searches the content panel recursively, so controls nested inside the current page are
        /// found; throws when nothing matches.
        /// </summary>
        private static T Part<T>(Wizard wizard, string name) where T : Control
        {
            return (T)wizard.panel_Content.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Names the type of the panel's first child, the page now shown; throws if the panel is
        /// empty.
        /// </summary>
        private static string Page(Wizard wizard)
        {
            return wizard.panel_Content.Controls[0].GetType().Name;
        }

        /// <summary>Lets the form's own timer run until Next is enabled again, a few seconds at most.</summary>
        private static void PumpUntil(Func<bool> done)
        {
            // Polls every 20 ms, handling pending messages, for up to 10 seconds; the final
            // assertion fails the test if the condition never held.
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Page names are the prefix plus a 1-based index and pages counts them, so with 7 server
        /// pages the flow starts on NewServer1 and Next reads Configure on NewServer6.
        /// </summary>
        [Theory]
        [InlineData("New Server and Site", "Server", "NewServer", 7)]
        [InlineData("New Users and Device Profile", "User", "NewUser", 6)]
        [InlineData("Modify Server and Site", "Server", "ReadServer", 8)]
        [InlineData("Modify Users and Device Profile", "User", "ReadUser", 5)]
        public void FlowStepsToConfigureAndFinishCloses(string title, string dealType, string page, int pages)
        {
            using (Wizard wizard = Open(title, dealType))
            {
                Button next = Find(wizard, "_next"), back = Find(wizard, "_back");
                Assert.Equal(page + 1, Page(wizard));
                Assert.False(back.Enabled);
                Assert.Equal("Next >", next.Text);
                // Forward walk from page 2 to the configure page; each click disposes the page it
                // replaces.
                for (int i = 2; i < pages; i++)
                {
                    Control shown = wizard.panel_Content.Controls[0];
                    next.PerformClick();
                    Assert.True(shown.IsDisposed);
                    Assert.Equal(page + i, Page(wizard));
                    Assert.Equal(i == pages - 1 ? "Configure" : "Next >", next.Text);
                }
                // Backward walk down to page 1, where Next reads "Next >" again.
                for (int i = pages - 2; i >= 1; i--)
                {
                    Control shown = wizard.panel_Content.Controls[0];
                    back.PerformClick();
                    Assert.True(shown.IsDisposed);
                    Assert.Equal(page + i, Page(wizard));
                    Assert.Equal("Next >", next.Text);
                }
                Assert.False(back.Enabled);
                // Returns to the configure page, for example three clicks with 5 pages, reaching
                // ReadUser4.
                for (int i = 2; i < pages; i++)
                    next.PerformClick();

                // Configure moves to the last page, whose Next reads Finish and is re-enabled only
                // when configuring ends.
                next.PerformClick();
                Assert.Equal(page + pages, Page(wizard));
                Assert.Equal("Finish", next.Text);
                PumpUntil(() => next.Enabled);
                // The summary text depends only on the deal type, not on whether the flow creates
                // or modifies.
                Assert.StartsWith(dealType == "Server" ? "Creating the Collaboration Administration Import packet file"
                    : "The configuration files can be found at", Part<RichTextBox>(wizard, "Body").Text);

                // Finish closes the form, which disposes it.
                next.PerformClick();
                Assert.True(wizard.IsDisposed);
            }
        }

        [Fact]
        public void ConfigureLocksButtonsCountsDownAndShowsSummary()
        {
            using (Wizard wizard = Open("Modify Users and Device Profile", "User"))
            {
                Button next = Find(wizard, "_next"), back = Find(wizard, "_back"), cancel = Find(wizard, "_cancel");
                // Four clicks from ReadUser1 reach the configure page, and all three buttons lock
                // at once.
                for (int i = 1; i <= 4; i++)
                    next.PerformClick();
                Assert.False(next.Enabled || back.Enabled || cancel.Enabled);

                Label label = Part<Label>(wizard, "label2");
                ProgressBar bar = Part<ProgressBar>(wizard, "progressBar1");
                RichTextBox body = Part<RichTextBox>(wizard, "Body");
                PictureBox picture = Part<PictureBox>(wizard, "pictureBox1");
                Assert.False(picture.Visible);
                // Records each distinct label, bar value and text while Next is disabled, so each
                // countdown step is captured once.
                List<string> seen = new List<string>();
                PumpUntil(() =>
                {
                    string state = label.Text + "|" + bar.Value + "|" + body.Text;
                    if (!next.Enabled && !seen.Contains(state)) seen.Add(state);
                    return next.Enabled;
                });
                // The bar rises by 20 per step from 0 while the estimate drops a second; the state
                // at 80 appears only once Next is enabled, so it is checked below.
                Assert.Equal(new[] { "|0|",
                    "Estimated 5 sec|20|Unified CM Connection successful!",
                    "Estimated 4 sec|40|Unified CM Connection successful!",
                    "Estimated 3 sec|60|Unified CM Connection successful!" }, seen);

                Assert.Equal("Configure successful!", label.Text);
                // The label drops to y 102, level with the bar, which is hidden while the picture
                // beside it shows.
                Assert.Equal(new System.Drawing.Point(50, 102), label.Location);
                Assert.Equal(80, bar.Value);
                Assert.False(bar.Visible);
                Assert.True(picture.Visible);
                Assert.Equal("Finish", next.Text);
                // Only Next comes back; Back and Cancel stay disabled on the summary.
                Assert.False(back.Enabled || cancel.Enabled);
                Assert.StartsWith("The configuration files can be found at", body.Text);
            }
        }

        /// <summary>Clicks the question box's button with this text as soon as the box is open.</summary>
        private static System.Windows.Forms.Timer Answer(string choice)
        {
            // Each tick looks at every open form other than the wizard and clicks the button whose
            // text, without access-key ampersands, matches; stopping first prevents a second
            // click.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Wizard)).ToList())
                    foreach (Button button in box.Controls.OfType<Button>().Where(b => b.Text.Replace("&", "") == choice).ToList())
                    {
                        timer.Stop();
                        button.PerformClick();
                    }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void CancelAsksAndOnlyYesDisposes()
        {
            using (Wizard wizard = Open("New Server and Site", "Server"))
            {
                Find(wizard, "_next").PerformClick();
                // Cancel opens a question box and blocks until it is answered; the stopped timer
                // proves the No button was clicked.
                using (System.Windows.Forms.Timer no = Answer("No"))
                {
                    Find(wizard, "_cancel").PerformClick();
                    Assert.False(no.Enabled);
                }
                // No keeps the form open on the same page.
                Assert.False(wizard.IsDisposed);
                Assert.Equal("NewServer2", Page(wizard));

                using (System.Windows.Forms.Timer yes = Answer("Yes"))
                {
                    Find(wizard, "_cancel").PerformClick();
                    Assert.False(yes.Enabled);
                }
                // Yes disposes the wizard.
                Assert.True(wizard.IsDisposed);
            }
        }

        [Fact]
        public void TitleOfNoFlowLeavesPageAreaEmpty()
        {
            // An unrecognised title shows no page even after Next, and Next stays enabled with its
            // default text.
            using (Wizard wizard = Open("Some Other Wizard", "Server"))
            {
                Button next = Find(wizard, "_next");
                next.PerformClick();
                Assert.Empty(wizard.panel_Content.Controls);
                Assert.Equal("Next >", next.Text);
                Assert.True(next.Enabled);
            }
        }
    }
}
