/*
 * The start of the add-in: the CAD program calls StartUp with its own name (acad, icad, zwcad or
 * bcad). The licence check runs first, and only when it allows does the start go on: for icad the
 * saved copy (cproperties.config, icad's store) is applied, while acad, zwcad and bcad keep their
 * settings in their own environment; then the settings dialog opens. The class also hands the
 * application status to the host and opens the help document.
 */
using System.Diagnostics;
using iutility;

namespace VVSDirectUI
{
    public class VVSUIClass
    {
        public static void StartUp(string parentModuleName)
        {
            GblVal.ParentModuleName = parentModuleName;
            Secure secure = new Secure();
            if (!secure.Algorithm(secure.GetPassword(GblVal.regPath), GblVal.regPath))
                return;
            if (GblVal.ParentModuleName.ToLower().Equals("icad"))
                SetDefaultSettingsBL.SetEnviroments();
            ShowSettings();
        }

        /// <summary>
        /// The settings command: opens the dialog, which applies its values when closed with OK.
        /// </summary>
        public static void ShowSettings()
        {
            using (frmMain frm = new frmMain())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Hands the status to the host as the environment variable ApplicationStatus, through the
        /// same call SetEnvBL uses for ParentModuleName.
        /// </summary>
        public static void setApplicationStatus(string status)
        {
            if (GblVal.ParentModuleName.ToLower().Equals("acad"))
                DLLWraper.InvokeacedSetEnv("ApplicationStatus", status);
            else
                DLLWraper.Invokesds_setenv("ApplicationStatus", status);
        }

        public static void ShowPDFfile()
        {
            Process.Start(GblVal.AppPath + "\\" + GblVal.vvsfilename + ".pdf");
        }
    }
}
