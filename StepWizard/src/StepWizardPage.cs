using System.ComponentModel;
using System.Windows.Forms;

namespace StepWizard
{
    /// <summary>
    /// A page of the wizard
    /// </summary>
    public class StepWizardPage : UserControl
    {
        #region members

        protected string caption;

        protected string title;

        protected string subTitle;

        /// <summary>
        /// Changed only through Sheet, which keeps this field and the sheet's page list in step.
        /// </summary>
        protected IStepWizardSheet sheet;

        /// <summary>
        /// Get/set the caption
        /// </summary>
        public string Caption
        {
            get { return this.caption; }
            set { this.caption = value; }
        }

        /// <summary>
        /// Get/set the title
        /// </summary>
        public string Title
        {
            get { return this.title; }
            set { this.title = value; }
        }

        /// <summary>
        /// Get/set the subtitle
        /// </summary>
        public string SubTitle
        {
            get { return this.subTitle; }
            set { this.subTitle = value; }
        }

        #endregion // members
        #region constructors

        /// <summary>
        /// Create a StepWizardPage instance
        /// </summary>
        public StepWizardPage()
        {
            this.InitializeComponent();
        }

        #endregion // constructors
        #region methods

        /// <summary>
        /// Get the caption
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Stays null until a caption is set.
            return this.caption;
        }

        /// <summary>
        /// Get/set the sheet
        /// </summary>
        public virtual IStepWizardSheet Sheet
        {
            get
            {
                return this.sheet;
            }
            set
            {
                // Reassigning the same sheet does nothing.
                if (value == this.sheet)
                {
                    return;
                }

                // The old sheet must release the page first. If it refuses because the page is
                // current there, the page stays on the old sheet and is not added to the new one.
                if (null == this.sheet || this.sheet.RemovePage(this))
                {
                    // Cleared before AddPage, because AddPage sets Sheet back on this page. With
                    // the field null, that inner call records the sheet, and the line below sets
                    // the same value again.
                    this.sheet = null;
                    if (null != value && -1 != value.AddPage(this))
                    {
                        this.sheet = value;
                    }
                }
            }
        }

        /// <summary>
        /// Called when the page will be the current page
        /// </summary>
        /// <returns></returns>
        public virtual bool OnSetActive()
        {
            // A detached page accepts activation without touching any buttons.
            if (null == this.Sheet)
            {
                return true;
            }

            int myIndex = this.Sheet.GetPageIndex(this);
            bool isFirstPage = 0 == myIndex;
            bool isLastPage = (this.Sheet.PageCount - 1) == myIndex;

            // A single page shows only Finish, and the first page shows Next with Back disabled.
            // The last page shows Back and Finish, and middle pages show Back and Next. No disable
            // bits are set, so shown buttons and Cancel are enabled.
            if (isFirstPage && isLastPage)
            {
                this.Sheet.SetWizardState(WizardState.FINISH);
            }
            else if (isFirstPage && !isLastPage)
            {
                this.Sheet.SetWizardState(WizardState.NEXT);
            }
            else if (!isFirstPage && isLastPage)
            {
                this.Sheet.SetWizardState(WizardState.BACK_FINISH);
            }
            else if (!isFirstPage && !isLastPage)
            {
                this.Sheet.SetWizardState(WizardState.BACK_NEXT);
            }

            // An override returns false to stop the sheet from switching to this page.
            return true;
        }

        /// <summary>
        /// Called when the current page will get inactive
        /// </summary>
        /// <returns></returns>
        public virtual bool OnKillActive()
        {
            // Returning false keeps this page current and blocks Next, Back and Finish.
            return true;
        }

        /// <summary>
        /// Called when switching to the next page
        /// </summary>
        /// <returns></returns>
        public virtual int OnWizardNext()
        {
            if (null == this.Sheet)
            {
                return -1;
            }

            // Past the last page this index is out of range, so the sheet stays where it is.
            return this.Sheet.CurrentPageIndex + 1;
        }

        /// <summary>
        /// Called when switching to the previous page
        /// </summary>
        /// <returns></returns>
        public virtual int OnWizardBack()
        {
            if (null == this.Sheet)
            {
                return -1;
            }

            // On the first page this gives -1, which the sheet rejects.
            return this.Sheet.CurrentPageIndex - 1;
        }

        /// <summary>
        /// Called when the wizard will be finished
        /// </summary>
        /// <returns></returns>
        public virtual bool OnWizardFinish()
        {
            return true;
        }

        /// <summary>
        /// Called when the wizard will be cancelled
        /// </summary>
        /// <returns></returns>
        public virtual bool OnQueryCancel()
        {
            // Returning false keeps the wizard open when Cancel is clicked.
            return true;
        }

        /// <summary>
        /// Called when the wizard will be cancelled
        /// </summary>
        public virtual void OnCancel()
        {
        }

        /// <summary>
        /// Called when the wizard will be closed
        /// </summary>
        public virtual void OnClose()
        {
        }

        #endregion // methods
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

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // StepWizardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "StepWizardPage";
            this.Size = new System.Drawing.Size(413, 285);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
