/*
 * Lists every record in the info file with its first two columns and a status taken from column
 * 14. For the selected record it opens a User form in lookup mode, and it reloads the list when
 * that form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TeacherInformation
{
	public class Leader : Form
	{
		#region private field
		private ListBox liebiao = new ListBox { Width = 270, Height = 220 };
		private List<string[]> xinxi;
		#endregion

		public Leader()
		{
			Text = "审核教师信息";
			Controls.Add(liebiao);
			Login.Hang(this, "", new Button { Text = "查看" }, 8).Click += ChaKan;
			ShuaXin();
		}

		private void ShuaXin()
		{
			liebiao.Items.Clear();
			xinxi = ShuJu.Du(ShuJu.XinXiFile);
			// A status value of "1" shows the pending text and any other value shows the reviewed
			// text, so each row needs at least 15 columns.
			liebiao.Items.AddRange(xinxi.Select(a => a[0] + "  " + a[1] + "  " + (a[14] == "1" ? "正在审核" : "审核过")).ToArray());
		}

		private void ChaKan(object sender, EventArgs e)
		{
			if (liebiao.SelectedIndex < 0)
			{
				MessageBox.Show("请先选择一条记录");
				return;
			}
			// xinxi and the list items come from the same load, so the selected index picks the
			// matching row.
			Program.txx.AllInformation(xinxi[liebiao.SelectedIndex]);
			// This is set before the User constructor runs, because the constructor reads it to
			// disable fields and choose its button text.
			Program.dslookup = true;
			User f = new User();
			f.FormClosed += delegate { ShuaXin(); };
			f.Show();
		}
	}
}
