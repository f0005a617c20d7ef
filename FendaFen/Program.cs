/*
 * Starts the application by showing a splash form, asking an updater whether update files exist,
 * then either showing login and the main window or offering to launch an external updater. Return
 * codes 0 and -1 go to login, and any other value counts as an available update. The splash is
 * closed before any modal dialog appears. Exceptions from the check, login or main form are logged
 * and end Main.
 */
using System;
using System.Windows.Forms;
using CommonLIB;
using LocalizationDevExpress;
using System.Diagnostics;
using AutoUpdate;
namespace FendaFen
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SplashForme sp = new SplashForme();
            sp.Show();
            // Update paints the splash at once, because no message loop runs until
            // Application.Run.
            sp.Update();
            AppUpdater appupdater = new AppUpdater();
            int returncode = 0;
            try
            {
                returncode = appupdater.CheckForUpdateFiles();
                // A result of -1 writes a log entry and goes on to the login as with no update.
                if (returncode == -1)
                {
                    CommonLIB.CommonFunctions.WriteLog("Error.Log", "无法获取更新配置文件，程序无法自动更新。");
                }
                if (returncode == 0 || returncode == -1)
                {
                    Localization.InitLocalization();
                    Login fLogin = new Login();
                    sp.Close();
                    if (fLogin.ShowDialog() == DialogResult.OK)
                    {
                        // The main form runs only when login returns OK; any other result ends the
                        // program.
                        Application.Run(new MainFrome());
                    }
                }
                else
                {
                    sp.Close();
                    if (DialogResult.Yes == SMSMsgBox.Show("软件有更新,是否需要现在更新?", "短信助理", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        // The updater program itself is downloaded first when needed; Main then
                        // returns without login, so the application exits.
                        if (appupdater.CheckForAutoUpdate())
                        {
                            appupdater.DownLoadAutoUpdate();
                        }
                        Process.Start("AutoUpdate.exe");
                    }
                    else
                    {
                        Localization.InitLocalization();
                        Login fLogin = new Login();
                        if (fLogin.ShowDialog() == DialogResult.OK)
                        {
                            Application.Run(new MainFrome());
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                CommonLIB.CommonFunctions.WriteLog("Error.Log", ex.Message);
            }
        } 
    }
}
