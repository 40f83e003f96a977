/*
 * Edits the account file. Adding writes the three inputs, and an existing account key has its
 * password and role overwritten. Deleting removes the selected row by its key. The list reloads
 * after every click, so zhanghaoliebiao always matches the list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TeacherInformation
{
	public class admin : Form
	{
		#region private field
		private ListBox liebiao = new ListBox { Dock = DockStyle.Bottom };
		private TextBox zhanghao = new TextBox(), mima = new TextBox();
		private List<string[]> zhanghaoliebiao;
		private ComboBox shenfen = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		#endregion

		public admin()
		{
			Text = "账号管理";
			Login.Hang(this, "账号", zhanghao, 0);
			Login.Hang(this, "密码", mima, 1);
			// Index 0 is the default role, and the position of each option matters to callers that
			// select by index.
			shenfen.Items.AddRange(new object[] { "教师", "领导", "管理员" });
			shenfen.SelectedIndex = 0;
			Login.Hang(this, "身份", shenfen, 2);
			Login.Hang(this, "", new Button { Text = "添加" }, 3).Click += TianJia;
			Login.Hang(this, "", new Button { Text = "删除" }, 4).Click += ShanChu;
			Controls.Add(liebiao);
			ShuaXin();
		}

		private void ShuaXin()
		{
			liebiao.Items.Clear();
			zhanghaoliebiao = ShuJu.Du(ShuJu.ZhangHaoFile);
			liebiao.Items.AddRange(zhanghaoliebiao.Select(a => a[0] + "  " + a[2]).ToArray());
		}

		private void TianJia(object sender, EventArgs e)
		{
			// Empty input shows a message and writes nothing, but the list still reloads.
			if (zhanghao.Text == "" || mima.Text == "")
				MessageBox.Show("账号和密码不能为空");
			else
				ShuJu.GengXin(ShuJu.ZhangHaoFile, zhanghao.Text, new[] { zhanghao.Text, mima.Text, shenfen.Text });
			ShuaXin();
		}

		private void ShanChu(object sender, EventArgs e)
		{
			if (liebiao.SelectedIndex >= 0)
				ShuJu.GengXin(ShuJu.ZhangHaoFile, zhanghaoliebiao[liebiao.SelectedIndex][0], null);
			ShuaXin();
		}
	}
}
