using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Buttons an alert offers.
    /// </summary>
    public enum Choice
    {
        OK,
        YESNO
    }

    /// <summary>
    /// Icon an alert shows.
    /// </summary>
    public enum IconType
    {
        WARNING,
        ERROR,
        INFORMATION
    }

    public class Util
    {
        /// <summary>
        /// Shows a modal message box titled with the product and returns the button pressed.
        /// </summary>
        public static DialogResult ShowAlert(string companyName, string productName, string message, Choice choice, IconType iconType)
        {
            MessageBoxButtons buttons = choice == Choice.YESNO ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            MessageBoxIcon icon = MessageBoxIcon.Information;
            if (iconType == IconType.WARNING)
                icon = MessageBoxIcon.Warning;
            else if (iconType == IconType.ERROR)
                icon = MessageBoxIcon.Error;
            return MessageBox.Show(message, productName, buttons, icon);
        }

        /// <summary>
        /// The product's licence check. No licence is installed, so this is the trial version.
        /// </summary>
        public static bool IsFullVersion()
        {
            return false;
        }
    }
}
