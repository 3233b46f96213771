/*
 * Trial notice (WPF): Registrera (Yes), Fortsätt (No, go on with the trial) and Köp (Retry, go to a
 * reseller). The answer is in Result; closing the window otherwise leaves Cancel.
 */
using VVSdirektUI;

namespace SecureApp
{
    public class frmYesNo1WPF : WpfMessageWindow
    {
        public BDialogResult Result = BDialogResult.Cancel;

        public frmYesNo1WPF()
        {
            AddButton("Registrera", () => Result = BDialogResult.Yes);
            AddButton("Fortsätt", () => Result = BDialogResult.No);
            AddButton("Köp", () => Result = BDialogResult.Retry);
        }

        public void frmYesNo1(string text)
        {
            message.Text = text;
        }
    }
}
