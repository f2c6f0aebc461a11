/*
 * Drives StepWizardForm through its pages and buttons in xunit tests, either shown modeless by
 * Shown and pumped with Application.DoEvents, or shown modally by ShowDialog with a timer running
 * the steps inside the dialog's own message loop. TestPage backs each page hook with a flag that
 * can veto it, and logs OnCancel and OnClose, so tests check both navigation and which hooks ran.
 * Controls are located by name through Find and clicked with PerformClick; results are read from
 * CurrentPageIndex, PageCount, Sheet and the header label text.
 */
using System;
using System.Windows.Forms;
using StepWizard;
using Xunit;

// Windows Forms under Mono wants one UI thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Tests of StepWizardForm with its pages, shown as a program shows them
    /// </summary>
    public class StepWizardTests
    {
        /// <summary>
        /// A page whose hooks can refuse, and that logs OnCancel and OnClose
        /// </summary>
        private class TestPage : StepWizardPage
        {
            /// <summary>
            /// When one of these flags is false, the matching hook returns false, which the tests
            /// use to veto leaving a page, entering it, finishing or cancelling.
            /// </summary>
            public bool AllowKill = true;
            public bool AllowSet = true;
            public bool AllowFinish = true;
            public bool AllowCancel = true;
            /// <summary>
            /// Appends to Log record hook calls in order, so a test can compare against a string
            /// such as "cancel close " to check both which hooks ran and their sequence.
            /// </summary>
            public string Log = "";

            public override bool OnKillActive()
            {
                return this.AllowKill;
            }

            public override bool OnSetActive()
            {
                // The base hook is still consulted when AllowSet is true, so a refusal from
                // StepWizardPage itself also blocks entry.
                return this.AllowSet && base.OnSetActive();
            }

            public override bool OnWizardFinish()
            {
                return this.AllowFinish;
            }

            public override bool OnQueryCancel()
            {
                return this.AllowCancel;
            }

            public override void OnCancel()
            {
                this.Log += "cancel ";
            }

            public override void OnClose()
            {
                this.Log += "close ";
            }
        }

        private static Control Find(Form wizard, string name)
        {
            // Searches nested controls too; Controls.Find returns an empty array on no match, so
            // [0] then throws IndexOutOfRangeException and fails the test.
            return wizard.Controls.Find(name, true)[0];
        }

        private static StepWizardForm Shown(params StepWizardPage[] pages)
        {
            StepWizardForm wizard = new StepWizardForm();
            foreach (StepWizardPage page in pages)
            {
                wizard.AddPage(page);
            }

            // Show returns at once, so DoEvents processes the messages it queued before the caller
            // inspects the controls.
            wizard.Show();
            Application.DoEvents();
            return wizard;
        }

        /// <summary>
        /// Shows the wizard modally and runs the steps once it is up; a wizard still open after
        /// them is closed with Abort
        /// </summary>
        private static DialogResult ShowDialog(StepWizardForm wizard, Action steps)
        {
            // ShowDialog blocks in its own message loop, so the steps run from a Windows Forms
            // timer, which ticks on the UI thread inside that loop.
            using (Timer timer = new Timer())
            {
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    // Stopping first keeps the steps from running again on a later tick.
                    timer.Stop();
                    steps();
                    if (wizard.Visible)
                    {
                        // Setting DialogResult on a modal form closes it, so ShowDialog returns
                        // Abort instead of blocking the test forever.
                        wizard.DialogResult = DialogResult.Abort;
                    }
                };
                timer.Start();
                return wizard.ShowDialog();
            }
        }

        [Fact]
        public void PagesAndHeader()
        {
            TestPage first = new TestPage();
            first.Title = "Welcome";
            first.SubTitle = "first";
            TestPage second = new TestPage();
            StepWizardForm wizard = new StepWizardForm();
            // AddPage returns the new page's index; setting Sheet on a page also adds it, and null
            // yields -1 without adding, leaving PageCount at 2.
            Assert.Equal(0, wizard.AddPage(first));
            second.Sheet = wizard;
            Assert.Equal(-1, wizard.AddPage(null));
            Assert.Equal(2, wizard.PageCount);
            Assert.Same(wizard, first.Sheet);

            using (wizard)
            {
                wizard.Show();
                Application.DoEvents();
                Assert.Equal(0, wizard.CurrentPageIndex);
                Assert.Equal("Welcome", Find(wizard, "pageLabel").Text);
                Assert.Equal("first", Find(wizard, "pageSubLabel").Text);

                ((Button)Find(wizard, "nextButton")).PerformClick();
                // With no title the header shows the position, page index plus one over the count,
                // and the subtitle is blank.
                Assert.Equal("2/2", Find(wizard, "pageLabel").Text);
                Assert.Equal("", Find(wizard, "pageSubLabel").Text);
            }
        }

        [Fact]
        public void NextAndBack()
        {
            TestPage a = new TestPage();
            TestPage b = new TestPage();
            using (StepWizardForm wizard = Shown(a, b, new TestPage()))
            {
                Button back = (Button)Find(wizard, "backButton");
                Button next = (Button)Find(wizard, "nextButton");
                Button finish = (Button)Find(wizard, "finishButton");
                // On the first of three pages Back is disabled and Finish hidden; clicking Back
                // there leaves the index at 0.
                Assert.True(next.Visible && !back.Enabled && !finish.Visible);
                back.PerformClick();
                Assert.Equal(0, wizard.CurrentPageIndex);

                // A veto from the current page's OnKillActive or from the target page's
                // OnSetActive keeps the wizard on page 0.
                a.AllowKill = false;
                next.PerformClick();
                Assert.Equal(0, wizard.CurrentPageIndex);
                a.AllowKill = true;
                b.AllowSet = false;
                next.PerformClick();
                Assert.Equal(0, wizard.CurrentPageIndex);
                b.AllowSet = true;

                next.PerformClick();
                Assert.Equal(1, wizard.CurrentPageIndex);
                Assert.True(next.Visible && back.Enabled && !finish.Visible);
                next.PerformClick();
                // Reaching the last page swaps Next for Finish; a further Next leaves the index at
                // 2.
                Assert.True(!next.Visible && back.Enabled && finish.Visible);
                next.PerformClick();
                Assert.Equal(2, wizard.CurrentPageIndex);
                back.PerformClick();
                Assert.Equal(1, wizard.CurrentPageIndex);
            }

            using (StepWizardForm wizard = Shown(new TestPage()))
            {
                // A single page is both first and last, so only Finish shows and Back stays
                // disabled.
                Assert.True(!Find(wizard, "nextButton").Visible && !Find(wizard, "backButton").Enabled && Find(wizard, "finishButton").Visible);
            }
        }

        [Fact]
        public void SetActivePageJumpsToAnIndexInRange()
        {
            using (StepWizardForm wizard = Shown(new TestPage(), new TestPage(), new TestPage()))
            {
                Assert.True(wizard.SetActivePage(2));
                Assert.Equal(2, wizard.CurrentPageIndex);
                // Indices past either end return false and leave the active page where it was.
                Assert.False(wizard.SetActivePage(3));
                Assert.False(wizard.SetActivePage(-1));
                Assert.Equal(2, wizard.CurrentPageIndex);
            }
        }

        [Fact]
        public void RemovePageAndMovePageToAnotherSheet()
        {
            TestPage a = new TestPage();
            TestPage b = new TestPage();
            TestPage c = new TestPage();
            using (StepWizardForm other = new StepWizardForm())
            using (StepWizardForm wizard = Shown(a, b, c))
            {
                wizard.SetActivePage(2);
                // Removing the active page is refused; removing an earlier page clears its Sheet
                // and shifts the active index from 2 to 1, so the header reads "2/2".
                Assert.False(wizard.RemovePage(c));
                Assert.True(wizard.RemovePage(a));
                Assert.Null(a.Sheet);
                Assert.Equal(1, wizard.CurrentPageIndex);
                Assert.Equal("2/2", Find(wizard, "pageLabel").Text);

                // Assigning another sheet moves the page: the wizard drops to one page and its
                // header becomes "1/1".
                b.Sheet = other;
                Assert.Same(other, b.Sheet);
                Assert.Equal(1, wizard.PageCount);
                Assert.Equal("1/1", Find(wizard, "pageLabel").Text);

                // c is the active page, so the move is refused and other keeps only b.
                c.Sheet = other;
                Assert.Same(wizard, c.Sheet);
                Assert.Equal(1, other.PageCount);
            }
        }

        [Fact]
        public void FinishNeedsKillActiveAndWizardFinish()
        {
            TestPage a = new TestPage();
            TestPage b = new TestPage();
            string logAfterVetoes = null;
            using (StepWizardForm wizard = new StepWizardForm())
            {
                wizard.AddPage(a);
                wizard.AddPage(b);
                DialogResult result = ShowDialog(wizard, delegate
                {
                    Button finish = (Button)Find(wizard, "finishButton");
                    wizard.SetActivePage(1);
                    b.AllowKill = false;
                    // Vetoed first by OnKillActive, then by OnWizardFinish; neither attempt closes
                    // the wizard or calls OnCancel or OnClose, as the empty log shows.
                    finish.PerformClick();
                    b.AllowKill = true;
                    b.AllowFinish = false;
                    finish.PerformClick();
                    logAfterVetoes = a.Log + b.Log;
                    b.AllowFinish = true;
                    finish.PerformClick();
                });

                Assert.Equal("", logAfterVetoes);
                // The unvetoed Finish closes with OK and calls OnClose, not OnCancel, on every
                // page, the inactive one included.
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("close ", a.Log);
                Assert.Equal("close ", b.Log);
            }
        }

        [Fact]
        public void CancelUnlessThePageVetoes()
        {
            TestPage a = new TestPage();
            TestPage b = new TestPage();
            string logAfterVeto = null;
            using (StepWizardForm wizard = new StepWizardForm())
            {
                wizard.AddPage(a);
                wizard.AddPage(b);
                DialogResult result = ShowDialog(wizard, delegate
                {
                    Button cancel = (Button)Find(wizard, "cancelButton");
                    // The active page's OnQueryCancel vetoes the first click; the second closes
                    // with Cancel, calling OnCancel then OnClose on each page.
                    a.AllowCancel = false;
                    cancel.PerformClick();
                    logAfterVeto = a.Log + b.Log;
                    a.AllowCancel = true;
                    cancel.PerformClick();
                });

                Assert.Equal("", logAfterVeto);
                Assert.Equal(DialogResult.Cancel, result);
                Assert.Equal("cancel close ", a.Log);
                Assert.Equal("cancel close ", b.Log);
            }
        }

        [Fact]
        public void SetWizardStateDisablesButtons()
        {
            using (StepWizardForm wizard = Shown(new TestPage(), new TestPage()))
            {
                // BACK_NEXT and FINISH ask for those buttons, and each DISABLED flag disables its
                // button, while Back stays enabled.
                wizard.SetWizardState(WizardState.BACK_NEXT | WizardState.FINISH | WizardState.DISABLEDNEXT | WizardState.DISABLEDFINISH | WizardState.DISABLEDCANCEL);
                Assert.True(Find(wizard, "backButton").Enabled);
                Assert.False(Find(wizard, "nextButton").Enabled);
                Assert.False(Find(wizard, "finishButton").Enabled);
                Assert.False(Find(wizard, "cancelButton").Enabled);
            }
        }
    }
}
