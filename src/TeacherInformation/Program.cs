/*
 * Runs the login form to completion and then, only if its loginscc flag is set, starts a second
 * message loop with a Leader, admin or User form chosen by that form's flags.
 */
using System;
using System.Windows.Forms;

namespace TeacherInformation
{
    public class Program
    {
        #region public field
        public static TeacherXinXi txx = new TeacherXinXi();
        public static bool dslookup = false;
        public static bool ifleader = false;
        public static string ZhangHao;
        public static string MiMa;
        #endregion

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login FormLogin = new Login();
            Application.Run(FormLogin);

            // These flags are read after the login loop has ended, and ifleader is tested before
            // ifadmin, so a login with both set opens Leader.
            if (FormLogin.loginscc)
            {
                if (FormLogin.ifleader)
                {
                    Application.Run(new Leader());
                }
                else if (FormLogin.ifadmin){
                    Application.Run(new admin());
                }
                else{
                    Application.Run(new User());
                }

            }
        }
    }
}
