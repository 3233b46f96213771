/*
 * Final licence notice (WPF) with a single OK button.
 */
namespace SecureApp
{
    public class frmYesNo3WPF : WpfMessageWindow
    {
        public frmYesNo3WPF()
        {
            AddButton("OK", () => { });
        }

        public void frmYesNo3(string text)
        {
            message.Text = text;
        }
    }
}
