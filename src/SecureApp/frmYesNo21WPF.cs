/*
 * Licence reminder (WPF): OK (Yes) and, when asked for, Förläng licens (No, ask for a longer licence
 * period). The answer is in Result; closing the window otherwise leaves Cancel.
 */
using System.Windows;
using System.Windows.Controls;
using VVSdirektUI;

namespace SecureApp
{
    public class frmYesNo21WPF : WpfMessageWindow
    {
        public BDialogResult Result = BDialogResult.Cancel;
        private readonly Button btnExtend;

        public frmYesNo21WPF()
        {
            AddButton("OK", () => Result = BDialogResult.Yes);
            btnExtend = AddButton("Förläng licens", () => Result = BDialogResult.No);
        }

        /// <summary>Sets the text; showExtend shows the Förläng licens button.</summary>
        public void frmYesNo2(string text, bool showExtend)
        {
            message.Text = text;
            btnExtend.Visibility = showExtend ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
