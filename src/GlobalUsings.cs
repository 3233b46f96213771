// The WPF reference brings Microsoft.Win32.SaveFileDialog and OpenFileDialog beside the WinForms
// ones; the dialogs the form opens are the WinForms ones.
global using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
global using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
