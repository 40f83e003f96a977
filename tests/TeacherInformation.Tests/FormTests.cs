/*
 * Drives the forms through their controls against the real data files in the working directory and
 * the static Program state, which is shared between tests. T1 and T2 are 15-column rows whose
 * status is "1".
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TeacherInformation.Tests
{
	public class FormTests
	{
		const string T1 = "t1\t张三\t\t\t\t\t\t\tTrue\t\t\t\t\t\t1", T2 = "t2\t李四\t\t\t\t\t\t\tFalse\t\t\t\t\t\t1";

		/// <summary>
		/// Shows the form, then returns the i-th control of type T in the order the controls were
		/// added.
		/// </summary>
		private static T Find<T>(Form f, int i = 0)
		{
			f.Show();
			return f.Controls.OfType<T>().ElementAt(i);
		}

		private static Login LogIn(string zhanghao)
		{
			Login f = new Login();
			Find<TextBox>(f).Text = zhanghao;
			Find<TextBox>(f, 1).Text = "123456";
			Find<Button>(f).PerformClick();
			return f;
		}

		[Fact]
		public void ShippedAdminLogsIn()
		{
			// Expects the account file to already hold admin with password 123456.
			Assert.True(LogIn("admin").ifadmin);
			Assert.Equal("admin", Program.ZhangHao);
		}

		[Fact]
		public void AdminAddsLeaderThenDeletesIt()
		{
			admin a = new admin();
			Find<TextBox>(a).Text = "l d";
			Find<TextBox>(a, 1).Text = "123456";
			Find<ComboBox>(a).SelectedIndex = 1;
			Find<Button>(a).PerformClick();
			Assert.True(LogIn("l d").ifleader);
			// Index 1 is the new account only if admin was the sole row, which the single-line
			// check after deletion relies on.
			Find<ListBox>(a).SelectedIndex = 1;
			Find<Button>(a, 1).PerformClick();
			Assert.Single(File.ReadAllLines(ShuJu.ZhangHaoFile));
		}

		[Fact]
		public void TeacherSubmitsRecord()
		{
			File.WriteAllLines(ShuJu.XinXiFile, new[] { T2 });
			Program.ZhangHao = "t1";
			Program.dslookup = false;
			User u = new User();
			Find<TextBox>(u, 1).Text = "张三";
			Find<CheckBox>(u).Checked = true;
			Find<Button>(u).PerformClick();
			// t1 has no row yet, so its row is appended after T2.
			Assert.Equal(new[] { T2, T1 }, File.ReadAllLines(ShuJu.XinXiFile));
			u = new User();
			Assert.Equal("张三", Find<TextBox>(u, 1).Text);
			Assert.True(Find<CheckBox>(u).Checked);
		}

		[Fact]
		public void LeaderApprovesOneOfTwo()
		{
			File.WriteAllLines(ShuJu.XinXiFile, new[] { T1, T2 });
			Leader l = new Leader();
			Find<ListBox>(l).SelectedIndex = 0;
			Find<Button>(l).PerformClick();
			User u = Application.OpenForms.OfType<User>().Last();
			Assert.False(Find<TextBox>(u, 1).Enabled);
			Find<Button>(u).PerformClick();
			// "\t1" occurs only at the status column, so the replace flips just that value.
			Assert.Equal(new[] { T1.Replace("\t1", "\t0"), T2 }, File.ReadAllLines(ShuJu.XinXiFile));
			u.Close();
			// Closing the User form triggers the Leader reload that shows the new status.
			Assert.Equal("t1  张三  审核过", Find<ListBox>(l).Items[0]);
		}
	}
}
