/*
 * Starts the WinForms app: enables visual styles, checks whether the current Windows identity is
 * in the Administrators role, and runs FrmMain with that flag.
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;

namespace TR3RWManager
{
    static class Program
    {
        /// <summary> アプリケーションのエントリ ポイント。管理者で起動したかをFrmMainに渡す。 </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool admin = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            Application.Run(new FrmMain(admin));
        }
    }
}
