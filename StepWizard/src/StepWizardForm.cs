using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace StepWizard
{
    /// <summary>
    /// The StepWizardForm class is based on the System.Windows.Form class.<br />
    /// It has a banner area, an icon, a title, an action area and a region for StepWizardPages.<br />
    /// StepWizardForm does not support the following features: Full, Banner, Color Banner, Watermark and Color Watermark.
    /// </summary>
    public class StepWizardForm : Form, IStepWizardSheet
    {
        /// <summary>
        /// Holds the combined OnCancel handlers of every added page, and stays null until a page is added.
        /// </summary>
        protected event StepWizardPageActionDelegate CancelEvent;

        /// <summary>
        /// Holds the combined OnClose handlers of every added page, and stays null until a page is added.
        /// </summary>
        protected event StepWizardPageActionDelegate CloseEvent;

        /// <summary>
        /// Delegate for page-events without parameters
        /// </summary>
        protected delegate void StepWizardPageActionDelegate();

        private IContainer components;

        #region members

        /// <summary>
        /// The footer (bottom) of the form
        /// </summary>
        protected Panel footerPanel;
        /// <summary>
        /// The header (top) of the form
        /// </summary>
        protected Panel headerPanel;
        /// <summary>
        /// The panel in the middle of the form
        /// </summary>
        protected Panel pagePanel;
        /// <summary>
        /// The cancel button
        /// </summary>
        protected Button cancelButton;
        /// <summary>
        /// The finish button
        /// </summary>
        protected Button finishButton;
        /// <summary>
        /// The next button
        /// </summary>
        protected Button nextButton;
        /// <summary>
        /// The back button
        /// </summary>
        protected Button backButton;
        /// <summary>
        /// Group of the action area
        /// </summary>
        protected GroupBox m_gbAction;
        /// <summary>
        /// Group of the beanner area
        /// </summary>
        protected GroupBox m_gbBanner;
        /// <summary>
        /// The icon on the top right
        /// </summary>
        protected PictureBox iconPictureBox;
        /// <summary>
        /// The title
        /// </summary>
        protected Label pageLabel;
        private Label pageSubLabel;
        private TableLayoutPanel titleTableLayoutPanel;

        /// <summary>
        /// All pages
        /// </summary>
        protected List<StepWizardPage> pages = new List<StepWizardPage>();
        /// <summary>
        /// The current page
        /// </summary>
        protected int currentPageIndex = -1;

        protected string title;

        /// <summary>
        /// Get the title displayed in the header
        /// </summary>
        public string Title
        {
            get { return this.title; }
            set { this.title = value; }
        }

        protected string subTitle;

        /// <summary>
        /// Get the subtitle displayed in the header
        /// </summary>
        public string SubTitle
        {
            get { return this.subTitle; }
            set { this.subTitle = value; }
        }

        #endregion // members
        #region constructors

        /// <summary>
        /// Creates a StepWizardForm instance
        /// </summary>
        public StepWizardForm()
        {
            // This must run first, because the bindings below need the labels it creates.
            this.InitializeComponent();
            // The labels read Title and SubTitle through these bindings, and UpdatePageTitle also
            // writes their Text directly.
            this.pageLabel.DataBindings.Add("Text", this, "Title");
            this.pageSubLabel.DataBindings.Add("Text", this, "SubTitle");
            // Cancel closes the form only through cancelButton_Click, so a page can veto it.
            this.cancelButton.DialogResult = DialogResult.None;
        }

        #endregion // constructors
        #region properties

        /// <summary>
        /// Get the list of pages
        /// </summary>
        protected List<StepWizardPage> Pages
        {
            get
            {
                return this.pages;
            }
        }

        /// <summary>
        /// Get the number of pages
        /// </summary>
        public int PageCount
        {
            get
            {
                return this.Pages.Count;
            }
        }

        /// <summary>
        /// Get the index of the current page
        /// </summary>
        public int CurrentPageIndex
        {
            get
            {
                return this.currentPageIndex;
            }
            protected set
            {
                // Ignores the current index and out-of-range values. Once a page is current, the
                // index never returns to -1.
                if (value == this.currentPageIndex || !this.IsValidPageIndex(value))
                {
                    return;
                }

                this.currentPageIndex = value;

                // Only the current page is hosted. Clearing first keeps exactly one page control
                // in the panel, docked to fill it.
                this.pagePanel.Controls.Clear();
                this.pagePanel.Controls.Add(this.CurrentPage);
                this.CurrentPage.Dock = DockStyle.Fill;
                this.UpdatePageTitle();
            }
        }

        /// <summary>
        /// Get the current page
        /// </summary>
        protected StepWizardPage CurrentPage
        {
            get
            {
                // -1 means no page has been added yet.
                if (-1 == this.CurrentPageIndex)
                {
                    return null;
                }

                return this.Pages[this.CurrentPageIndex];
            }
        }

        #endregion // properties
        #region methods

        /// <summary>
        /// Get the index of the page
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        public int GetPageIndex(StepWizardPage page)
        {
            return this.Pages.IndexOf(page);
        }

        /// <summary>
        /// Switch to a specific page
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public bool SetActivePage(int pageIndex)
        {
            // Runs the same leave and activate checks as Back and Next, so either page can refuse
            // the switch.
            return this.OnPageChanging(pageIndex);
        }

        /// <summary>
        /// Get the page at a specified index
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        protected StepWizardPage GetPage(int pageIndex)
        {
            // An out-of-range index yields null rather than an exception, and OnPageChanging
            // treats null as a refused move.
            if (!this.IsValidPageIndex(pageIndex))
            {
                return null;
            }

            return this.Pages[pageIndex];
        }

        /// <summary>
        /// Update the title of the current page
        /// </summary>
        protected void UpdatePageTitle()
        {
            if (this.CurrentPage == null)
            {
                this.Title = null;
                this.SubTitle = null;
                return;
            }

            // A page without a title shows its 1-based position. For example, the third of five
            // pages shows "3/5".
            if (null == this.CurrentPage.Title)
            {
                this.pageLabel.Text = (this.currentPageIndex + 1).ToString() + "/" + this.PageCount.ToString();
            }
            else
            {
                this.pageLabel.Text = this.CurrentPage.Title;
            }

            // A null subtitle shows as an empty line.
            this.pageSubLabel.Text = null == this.CurrentPage.SubTitle ? "" : this.CurrentPage.SubTitle;
            // Title and SubTitle follow the labels, so the bindings keep the header when the form is shown.
            this.Title = this.pageLabel.Text;
            this.SubTitle = this.pageSubLabel.Text;
        }

        /// <summary>
        /// Add a page to the sheet
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        public virtual int AddPage(StepWizardPage page)
        {
            if (null == page)
            {
                return -1;
            }

            // Adding a page twice returns its existing index instead of making a second entry.
            // This also ends the recursion through page.Sheet below.
            int pageIndex = this.GetPageIndex(page);
            if (-1 != pageIndex)
            {
                return pageIndex;
            }

            this.Pages.Add(page);
            this.CancelEvent += page.OnCancel;
            this.CloseEvent += page.OnClose;
            // The page's Sheet setter calls AddPage on this form again. That call finds the page
            // already listed and returns its index, so the setter records this form as the sheet.
            page.Sheet = this;

            // The first added page becomes current at once, but its OnSetActive only runs later,
            // in OnLoad.
            if (1 == this.Pages.Count)
            {
                this.CurrentPageIndex = 0;
            }

            // Refreshes the "n/m" count shown for an untitled current page.
            this.UpdatePageTitle();

            return this.Pages.Count - 1;
        }

        /// <summary>
        /// Remove a page from the sheet
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        public virtual bool RemovePage(StepWizardPage page)
        {
            // A null or unlisted page counts as already removed.
            if (null == page)
            {
                return true;
            }

            // The current page can never be removed. This also makes a page's Sheet setter refuse
            // to move the current page to another sheet.
            if (page == this.CurrentPage)
            {
                return false;
            }

            int pageIndex = this.GetPageIndex(page);
            if (-1 == pageIndex)
            {
                return true;
            }

            // The page must leave the list before page.Sheet is cleared. The Sheet setter calls
            // RemovePage again, which then finds nothing and returns true.
            if (!this.Pages.Remove(page))
            {
                return false;
            }

            // The current page keeps its place when a page before it is removed.
            if (pageIndex < this.currentPageIndex)
            {
                this.currentPageIndex--;
            }

            this.CancelEvent -= page.OnCancel;
            this.CloseEvent -= page.OnClose;
            page.Sheet = null;

            this.UpdatePageTitle();

            return true;
        }

        /// <summary>
        /// Check if pageIndex is a valid index
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        protected bool IsValidPageIndex(int pageIndex)
        {
            // Rejects -1 and Count, so an empty list has no valid index.
            return 0 <= pageIndex && pageIndex < this.Pages.Count;
        }

        /// <summary>
        /// Set the state of the sheet buttons
        /// </summary>
        /// <param name="wizardState"></param>
        public virtual void SetWizardState(WizardState wizardState)
        {
            // The bits share values with WizardButton. BACK (1) only enables Back, which stays
            // visible. NEXT (2) and FINISH (4) show those buttons, and 8, 16 and 32 disable a
            // button. Example: BACK_FINISH = 5 enables Back, hides Next, and shows an enabled
            // Finish beside an enabled Cancel.
            this.backButton.Enabled = !(0 == ((int)wizardState & (int)WizardButton.BACK));
            this.nextButton.Visible = !(0 == (wizardState & WizardState.NEXT));
            this.finishButton.Visible = !(0 == (wizardState & WizardState.FINISH));
            this.nextButton.Enabled = 0 == (wizardState & WizardState.DISABLEDNEXT);
            this.finishButton.Enabled = 0 == (wizardState & WizardState.DISABLEDFINISH);
            this.cancelButton.Enabled = 0 == (wizardState & WizardState.DISABLEDCANCEL);
        }

        #endregion // methods
        #region event handling

        /// <summary>
        /// Set the active page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnLoad(object sender, EventArgs e)
        {
            // Activates the first page once the form loads so that it can set the buttons. AddPage
            // alone does not do this.
            if (null != this.CurrentPage)
            {
                this.CurrentPage.OnSetActive();
            }
        }

        /// <summary>
        /// Switch to the next page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nextButton_Click(object sender, EventArgs e)
        {
            if (null != this.CurrentPage)
            {
                // The page picks the target index. An out-of-range index, as from the last page,
                // leaves the current page in place.
                this.OnPageChanging(this.CurrentPage.OnWizardNext());
            }
        }

        /// <summary>
        /// Switch to the previous page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void backButton_Click(object sender, EventArgs e)
        {
            if (null != this.CurrentPage)
            {
                this.OnPageChanging(this.CurrentPage.OnWizardBack());
            }
        }

        /// <summary>
        /// Switch to the new page
        /// </summary>
        /// <param name="newPageIndex"></param>
        /// <returns></returns>
        protected virtual bool OnPageChanging(int newPageIndex)
        {
            // The current page may refuse to leave before the target is asked. The target's
            // OnSetActive then runs before the index changes, while the old page is still shown.
            if (null == this.CurrentPage || !this.CurrentPage.OnKillActive())
            {
                return false;
            }

            StepWizardPage newPage = this.GetPage(newPageIndex);
            if (null == newPage || !newPage.OnSetActive())
            {
                return false;
            }

            this.CurrentPageIndex = newPageIndex;
            return -1 != this.CurrentPageIndex;
        }

        /// <summary>
        /// Close the wizard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void cancelButton_Click(object sender, EventArgs e)
        {
            // A page vetoes cancelling by returning false from OnQueryCancel.
            if (null == this.CurrentPage || !this.CurrentPage.OnQueryCancel())
            {
                return;
            }

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Finish the wizard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void finishButton_Click(object sender, EventArgs e)
        {
            // The current page is validated first and only then asked to finish. Either one
            // returning false keeps the wizard open.
            if (null == this.CurrentPage || !this.CurrentPage.OnKillActive() || !this.CurrentPage.OnWizardFinish())
            {
                return;
            }

            // The result is set before Close so that ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Handler for OnFormClosed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // With no page, no handlers are attached, and invoking the null delegates would throw.
            if (null == this.CurrentPage)
            {
                return;
            }

            // Every page gets OnCancel only on a cancel, then OnClose in both cases. A current
            // page keeps both delegates non-null because it cannot be removed.
            if (DialogResult.Cancel == this.DialogResult)
            {
                this.CancelEvent();
            }

            this.CloseEvent();
        }

        #endregion // event handling

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion // Dispose

        #region Windows Form Designer code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.footerPanel = new System.Windows.Forms.Panel();
            this.nextButton = new System.Windows.Forms.Button();
            this.m_gbAction = new System.Windows.Forms.GroupBox();
            this.backButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.finishButton = new System.Windows.Forms.Button();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.titleTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pageSubLabel = new System.Windows.Forms.Label();
            this.pageLabel = new System.Windows.Forms.Label();
            this.iconPictureBox = new System.Windows.Forms.PictureBox();
            this.m_gbBanner = new System.Windows.Forms.GroupBox();
            this.pagePanel = new System.Windows.Forms.Panel();
            this.footerPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.titleTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // footerPanel
            // 
            this.footerPanel.Controls.Add(this.nextButton);
            this.footerPanel.Controls.Add(this.m_gbAction);
            this.footerPanel.Controls.Add(this.backButton);
            this.footerPanel.Controls.Add(this.cancelButton);
            this.footerPanel.Controls.Add(this.finishButton);
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footerPanel.Location = new System.Drawing.Point(0, 408);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new System.Drawing.Size(576, 50);
            this.footerPanel.TabIndex = 1;
            // 
            // nextButton
            // 
            this.nextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nextButton.Location = new System.Drawing.Point(409, 15);
            this.nextButton.Margin = new System.Windows.Forms.Padding(0);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(75, 23);
            this.nextButton.TabIndex = 1;
            this.nextButton.Text = "&Next >";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // m_gbAction
            // 
            this.m_gbAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_gbAction.Location = new System.Drawing.Point(0, 0);
            this.m_gbAction.Margin = new System.Windows.Forms.Padding(0);
            this.m_gbAction.Name = "m_gbAction";
            this.m_gbAction.Padding = new System.Windows.Forms.Padding(0);
            this.m_gbAction.Size = new System.Drawing.Size(576, 3);
            this.m_gbAction.TabIndex = 4;
            this.m_gbAction.TabStop = false;
            // 
            // backButton
            // 
            this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.backButton.Location = new System.Drawing.Point(333, 15);
            this.backButton.Margin = new System.Windows.Forms.Padding(0);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 23);
            this.backButton.TabIndex = 0;
            this.backButton.Text = "< &Previous";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(489, 15);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // finishButton
            // 
            this.finishButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.finishButton.Location = new System.Drawing.Point(408, 15);
            this.finishButton.Margin = new System.Windows.Forms.Padding(0);
            this.finishButton.Name = "finishButton";
            this.finishButton.Size = new System.Drawing.Size(75, 23);
            this.finishButton.TabIndex = 3;
            this.finishButton.Text = "&Finish";
            this.finishButton.UseVisualStyleBackColor = true;
            this.finishButton.Click += new System.EventHandler(this.finishButton_Click);
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.White;
            this.headerPanel.Controls.Add(this.titleTableLayoutPanel);
            this.headerPanel.Controls.Add(this.iconPictureBox);
            this.headerPanel.Controls.Add(this.m_gbBanner);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(576, 57);
            this.headerPanel.TabIndex = 2;
            // 
            // titleTableLayoutPanel
            // 
            this.titleTableLayoutPanel.ColumnCount = 1;
            this.titleTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.titleTableLayoutPanel.Controls.Add(this.pageSubLabel, 0, 1);
            this.titleTableLayoutPanel.Controls.Add(this.pageLabel, 0, 0);
            this.titleTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.titleTableLayoutPanel.Name = "titleTableLayoutPanel";
            this.titleTableLayoutPanel.RowCount = 2;
            this.titleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.titleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.titleTableLayoutPanel.Size = new System.Drawing.Size(522, 54);
            this.titleTableLayoutPanel.TabIndex = 2;
            // 
            // pageSubLabel
            // 
            this.pageSubLabel.BackColor = System.Drawing.Color.White;
            this.pageSubLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageSubLabel.Location = new System.Drawing.Point(3, 27);
            this.pageSubLabel.Name = "pageSubLabel";
            this.pageSubLabel.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.pageSubLabel.Size = new System.Drawing.Size(516, 27);
            this.pageSubLabel.TabIndex = 3;
            this.pageSubLabel.Text = "---";
            // 
            // pageLabel
            // 
            this.pageLabel.BackColor = System.Drawing.Color.White;
            this.pageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageLabel.Location = new System.Drawing.Point(3, 0);
            this.pageLabel.Name = "pageLabel";
            this.pageLabel.Padding = new System.Windows.Forms.Padding(7, 7, 3, 0);
            this.pageLabel.Size = new System.Drawing.Size(516, 27);
            this.pageLabel.TabIndex = 2;
            this.pageLabel.Text = "...";
            // 
            // iconPictureBox
            // 
            this.iconPictureBox.BackColor = System.Drawing.Color.White;
            this.iconPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.iconPictureBox.Location = new System.Drawing.Point(522, 0);
            this.iconPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.iconPictureBox.Name = "iconPictureBox";
            this.iconPictureBox.Size = new System.Drawing.Size(54, 54);
            this.iconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.iconPictureBox.TabIndex = 1;
            this.iconPictureBox.TabStop = false;
            // 
            // m_gbBanner
            // 
            this.m_gbBanner.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_gbBanner.Location = new System.Drawing.Point(0, 54);
            this.m_gbBanner.Margin = new System.Windows.Forms.Padding(0);
            this.m_gbBanner.Name = "m_gbBanner";
            this.m_gbBanner.Padding = new System.Windows.Forms.Padding(0);
            this.m_gbBanner.Size = new System.Drawing.Size(576, 3);
            this.m_gbBanner.TabIndex = 0;
            this.m_gbBanner.TabStop = false;
            // 
            // pagePanel
            // 
            this.pagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagePanel.Location = new System.Drawing.Point(0, 57);
            this.pagePanel.Name = "pagePanel";
            this.pagePanel.Size = new System.Drawing.Size(576, 351);
            this.pagePanel.TabIndex = 3;
            // 
            // StepWizardForm
            // 
            this.AcceptButton = this.nextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(576, 458);
            this.Controls.Add(this.pagePanel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.footerPanel);
            this.Name = "StepWizardForm";
            this.Text = "Step Wizard";
            this.Load += new System.EventHandler(this.OnLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.footerPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.titleTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
