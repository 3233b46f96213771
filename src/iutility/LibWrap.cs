/*
 * The Windows common file dialogs (comdlg32), used by frmMain's _icad import and export. They exist
 * only on Windows.
 */
using System.Runtime.InteropServices;

namespace iutility
{
    public static class LibWrap
    {
        [DllImport("comdlg32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool GetOpenFileName([In, Out] OpenFileName ofn);

        [DllImport("comdlg32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool GetSaveFileName([In, Out] OpenFileName ofn);
    }
}
