/*
 * Holds one teacher's record in fifteen private fields, each behind a plain get/set property.
 * AllInformation overwrites every field in one pass from a positional string array, and ClearAll
 * resets them. Program keeps one shared instance in its static txx field.
 */
namespace TeacherInformation
{
    public class TeacherXinXi
    {
        #region public field
        /// <summary>
        /// Expects at least fifteen elements in a fixed order, from number at index 0 to
        /// shenhestatu at index 14. A shorter array throws IndexOutOfRangeException partway
        /// through, after the earlier fields have already been overwritten.
        /// </summary>
        public void AllInformation(string[] allinfor)
        {
            number = allinfor[0];
            name = allinfor[1];
            sex = allinfor[2];
            year = allinfor[3];
            month = allinfor[4];
            shenfenzheng = allinfor[5];
            zhicheng = allinfor[6];
            xueli = allinfor[7];
            // bool.Parse accepts only "True" or "False", ignoring case and surrounding whitespace.
            // Other text throws FormatException and null throws ArgumentNullException, by which
            // point fields 0 to 7 are already replaced.
            zaidu = bool.Parse(allinfor[8]);
            xuewei = allinfor[9];
            biyeschool = allinfor[10];
            schooladdress = allinfor[11];
            biyezhuanye = allinfor[12];
            studyjingli = allinfor[13];
            // Throws FormatException on non-integer text, or OverflowException outside the Int32
            // range, after every other field is set.
            shenhestatu = int.Parse(allinfor[14]);
        }

        /// <summary>
        /// Sets the strings to null rather than the string.Empty they start with, so the properties
        /// can return null after this call. zaidu goes back to false and shenhestatu to 1, matching
        /// their initial values.
        /// </summary>
        public void ClearAll()
        {
            number = null;
            name = null;
            sex = null;
            year = null;
            month = null;
            shenfenzheng = null;
            zhicheng = null;
            xueli = null;
            zaidu = false;
            xuewei = null;
            biyeschool = null;
            schooladdress = null;
            biyezhuanye = null;
            studyjingli = null;
            shenhestatu = 1;
        }
        #endregion

        #region private field
        private string number=string.Empty;
        private string name = string.Empty;
        private string sex = string.Empty;
        private string year = string.Empty;
        private string month = string.Empty;
        private string shenfenzheng = string.Empty;
        private string zhicheng = string.Empty;
        private string xueli = string.Empty;
        private bool zaidu = false;
        private string xuewei = string.Empty;
        private string biyeschool = string.Empty;
        private string schooladdress = string.Empty;
        private string biyezhuanye = string.Empty;
        private string studyjingli = string.Empty;
        private int shenhestatu = 1; //1代表正在审核  0代表审核过
        #endregion

        #region attribute

        public string Number
        {
            get{return number;}
            set{ number = value; }
        }

        public string Name
        {
            get { return name;}
            set{ name = value;}
        }

        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        public string Year
        {
            get { return year;}
            set{ year = value;}
        }

        public string Month
        {
            get { return month; }
            set { month = value; }
        }

        public string ShenFenZheng
        {
            get { return shenfenzheng;}
            set{ shenfenzheng = value;}
        }

        public string ZhiCheng
        {
            get { return zhicheng; }
            set { zhicheng = value; }
        }

        public string XueLi
        {
            get { return xueli;}
            set{ xueli = value;}
        }

        public bool ZaiDu
        {
            get { return zaidu; }
            set { zaidu = value; }
        }

        public string XueWei
        {
            get { return xuewei; }
            set { xuewei = value;}
        }

        public string BiYeSchool
        {
            get{ return biyeschool; }
            set{ biyeschool = value;}
        }

        public string SchoolAddress
        {
            get { return schooladdress; }
            set { schooladdress = value; }
        }

        public string BiYeZhuanYe
        {
            get{ return biyezhuanye; }
            set{ biyezhuanye = value; }
        }

        public string StudyJingLi
        {
            get { return studyjingli; }
            set { studyjingli = value; }
        }

        /// <summary>
        /// The setter takes any int, so nothing limits the value to 0 or 1.
        /// </summary>
        public int ShenHeStatu
        {
            get { return shenhestatu; }
            set { shenhestatu = value; }
        }
        #endregion
    }
}
