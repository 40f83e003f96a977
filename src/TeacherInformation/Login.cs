/*
 * Checks the typed account and password against rows of the account file. On a match it stores the
 * account, the password and the role flags both on the form and on Program, sets loginscc and
 * closes the form.
 */
using System;
using System.Windows.Forms;

namespace TeacherInformation
{
	public class Login : Form
	{
		#region public field
		public bool loginscc = false;
		public bool ifleader = false;
		public bool ifadmin = false;
		#endregion

		#region private field
		private TextBox zhanghao = new TextBox(), mima = new TextBox { PasswordChar = '*' };
		#endregion

		public Login()
		{
			Text = "登录";
			Hang(this, "账号", zhanghao, 0);
			Hang(this, "密码", mima, 1);
			Hang(this, "", new Button { Text = "登录" }, 2).Click += DengLu;
		}

		/// <summary>
		/// Places a label and a control on row i, with 28 pixels per row. For example, i = 2 puts
		/// the control at y 66 and x 80 and the label at y 69, and the control is returned so
		/// callers can attach handlers.
		/// </summary>
		public static Control Hang(Control f, string biaoti, Control c, int i)
		{
			c.SetBounds(80, 10 + i * 28, 180, 24);
			f.Controls.AddRange(new Control[] { new Label { Text = biaoti, Top = 13 + i * 28, Width = 80 }, c });
			return c;
		}

		private void DengLu(object sender, EventArgs e)
		{
			// Both column 0 and column 1 must match exactly, and the first matching row wins.
			string[] a = ShuJu.Du(ShuJu.ZhangHaoFile).Find(h => h[0] == zhanghao.Text && h[1] == mima.Text);
			if (a == null)
			{
				MessageBox.Show("账号或密码错误");
				return;
			}
			Program.ZhangHao = a[0];
			Program.MiMa = a[1];
			// Column 2 is compared with two literal role strings, so any other value leaves both
			// flags false.
			Program.ifleader = ifleader = a[2] == "领导";
			ifadmin = a[2] == "管理员";
			loginscc = true;
			Close();
		}
	}
}
