namespace StepWizard
{
    /// <summary>
    /// BitFlag enumeration of the buttons of IStepWizardSheet
    /// </summary>
    public enum WizardButton
    {
        /// <summary>
        /// The back button
        /// </summary>
        BACK = 1,

        /// <summary>
        /// The next button
        /// </summary>
        NEXT = 2,

        /// <summary>
        /// The finish button
        /// </summary>
        FINISH = 4,

        /// <summary>
        /// Disable the next button
        /// </summary>
        DISABLEDNEXT = 8,

        /// <summary>
        /// Disable the finish button
        /// </summary>
        DISABLEDFINISH = 16,

        /// <summary>
        /// Disable the cancel button
        /// </summary>
        DISABLEDCANCEL = 32,
    }

    /// <summary>
    /// BitFlag enumeration of the WizardState
    /// </summary>
    public enum WizardState
    {
        /// <summary>
        /// NONE
        /// </summary>
        NONE = 0,

        /// <summary>
        /// NEXT
        /// </summary>
        NEXT = 2,

        /// <summary>
        /// BACK_NEXT
        /// </summary>
        BACK_NEXT = 3,

        /// <summary>
        /// BACK_FINISH
        /// </summary>
        BACK_FINISH = 5,

        /// <summary>
        /// FINISH
        /// </summary>
        FINISH = 4,

        /// <summary>
        /// Disable the next button
        /// </summary>
        DISABLEDNEXT = 8,

        /// <summary>
        /// Disable the finish button
        /// </summary>
        DISABLEDFINISH = 16,

        /// <summary>
        /// Disable the cancel button
        /// </summary>
        DISABLEDCANCEL = 32,
    };

    /// <summary>
    /// Interface for containing and managing StepWizardPage instances
    /// </summary>
    public interface IStepWizardSheet
    {
        /// <summary>
        /// Get the number of pages
        /// </summary>
        int PageCount { get; }

        /// <summary>
        /// Get the current page index
        /// </summary>
        int CurrentPageIndex { get; }

        /// <summary>
        /// Get the index of a page
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        int GetPageIndex(StepWizardPage page);

        /// <summary>
        /// Set the active index
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        bool SetActivePage(int pageIndex);

        /// <summary>
        /// Add a page
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        int AddPage(StepWizardPage page);

        /// <summary>
        /// Remove a page
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        bool RemovePage(StepWizardPage page);

        /// <summary>
        /// Set the wizard state
        /// </summary>
        /// <param name="wizardState"></param>
        void SetWizardState(WizardState wizardState);
    }
}
