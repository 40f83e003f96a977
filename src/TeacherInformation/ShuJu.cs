/*
 * Keeps tables as tab-separated lines. Du reads one, returning an empty list when the file is
 * missing, and GengXin rewrites the whole file after changing the row keyed by column 0.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TeacherInformation
{
	public static class ShuJu
	{
		#region public field
		public const string ZhangHaoFile = "zhanghao.txt";
		public const string XinXiFile = "xinxi.txt";
		#endregion

		public static List<string[]> Du(string file)
		{
			return File.Exists(file) ? File.ReadAllLines(file).Select(s => s.Split('\t')).ToList() : new List<string[]>();
		}

		//替换第一列为key的行, 没有则添加; hang为null时删除
		public static void GengXin(string file, string key, string[] hang)
		{
			List<string[]> l = Du(file);
			int i = l.FindIndex(a => a[0] == key);
			if (i < 0)
				l.Add(hang);
			else
				l[i] = hang;
			// A null hang, whether appended or replacing a row, is dropped here, so deleting an
			// absent key rewrites the file unchanged.
			l.Remove(null);
			File.WriteAllLines(file, l.Select(a => string.Join("\t", a)));
		}
	}
}
