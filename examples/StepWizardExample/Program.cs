using System;
using System.Windows.Forms;
using StepWizard;

namespace StepWizardExample
{
    /// <summary>
    /// Shows a wizard of three pages and prints how it was closed
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            StepWizardForm wizard = new StepWizardForm();
            wizard.AddPage(CreatePage("Welcome", "This wizard has three pages.", "This is the first page."));
            wizard.AddPage(CreatePage("Options", "The second page.", "This is the second page."));
            wizard.AddPage(CreatePage(null, null, "This is the third page; it has no title. Click Finish."));
            Console.WriteLine(wizard.ShowDialog());
        }

        /// <summary>
        /// Create a page showing a line of text
        /// </summary>
        private static StepWizardPage CreatePage(string title, string subTitle, string text)
        {
            StepWizardPage page = new StepWizardPage();
            page.Title = title;
            page.SubTitle = subTitle;
            Label label = new Label();
            label.Text = text;
            label.Dock = DockStyle.Fill;
            page.Controls.Add(label);
            return page;
        }
    }
}
