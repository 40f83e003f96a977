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

            if (FormLogin.loginscc)
            {
                if (FormLogin.ifleader)
                {
                    Leader FormLeader = new Leader();
                    Application.Run(FormLeader);
                }
                else if (FormLogin.ifadmin){
                    admin f = new admin();
                    Application.Run(f);
                }
                else{
                    User FormUser = new User();
                    Application.Run(FormUser);
                }

            }
        }
    }
}
