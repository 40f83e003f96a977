/*
 * Shows one teacher record as 14 fields plus a status label and a single button. In normal mode it
 * loads the logged-in account's row into Program.txx and enables every field except the first. In
 * lookup mode it shows Program.txx as already filled and keeps all fields disabled. Submitting
 * writes 15 columns keyed by column 0, with status "1" in normal mode and "0" in lookup mode.
 */
using System;
using System.Windows.Forms;

namespace TeacherInformation
{
	public class User : Form
	{
		#region private field
		private Control[] kuang = new Control[14];
		private Label zhuangtai = new Label();
		#endregion

		public User()
		{
			Text = "教师信息";
			AutoSize = true;
			string[] biaoti = "工号 姓名 性别 出生年 出生月 身份证号 职称 学历 在读 学位 毕业学校 学校地址 毕业专业 学习经历".Split();
			for (int i = 0; i < 14; i++)
			{
				// Field index equals column index, and slot 8 is a CheckBox while the rest are
				// TextBoxes.
				kuang[i] = Login.Hang(this, biaoti[i], i == 8 ? (Control)new CheckBox() : new TextBox(), i);
				kuang[i].Enabled = i > 0 && !Program.dslookup;
			}
			Login.Hang(this, "审核状态", zhuangtai, 14);
			Login.Hang(this, "", new Button { Text = Program.dslookup ? "审核通过" : "提交" }, 15).Click += TiJiao;
			if (!Program.dslookup)
			{
				string[] hang = ShuJu.Du(ShuJu.XinXiFile).Find(a => a[0] == Program.ZhangHao);
				Program.txx.ClearAll();
				Program.txx.Number = Program.ZhangHao;
				if (hang != null)
					Program.txx.AllInformation(hang);
			}
			XianShi();
		}

		private void XianShi()
		{
			TeacherXinXi t = Program.txx;
			// Slot 8 gets an empty string because its CheckBox is set from ZaiDu on the next step.
			string[] zhi = { t.Number, t.Name, t.Sex, t.Year, t.Month, t.ShenFenZheng, t.ZhiCheng, t.XueLi, "", t.XueWei, t.BiYeSchool, t.SchoolAddress, t.BiYeZhuanYe, t.StudyJingLi };
			for (int i = 0; i < 14; i++)
				kuang[i].Text = zhi[i];
			((CheckBox)kuang[8]).Checked = t.ZaiDu;
			zhuangtai.Text = t.ShenHeStatu == 1 ? "正在审核" : "审核过";
		}

		private void TiJiao(object sender, EventArgs e)
		{
			string[] hang = new string[15];
			for (int i = 0; i < 14; i++)
				hang[i] = kuang[i].Text;
			// Column 8 is stored as "True" or "False".
			hang[8] = ((CheckBox)kuang[8]).Checked.ToString();
			hang[14] = Program.dslookup ? "0" : "1";
			Program.txx.AllInformation(hang);
			ShuJu.GengXin(ShuJu.XinXiFile, hang[0], hang);
			XianShi();
		}
	}
}
