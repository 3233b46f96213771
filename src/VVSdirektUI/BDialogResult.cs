/*
 * Defines a four-answer dialog result, numbered from zero, Yes through Retry.
 */
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace VVSdirektUI
{ 
  public enum BDialogResult
	{
	Yes = 0,
	No = 1, 
    Cancel = 2,
	Retry = 3,
	}
}
