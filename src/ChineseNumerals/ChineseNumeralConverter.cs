/*
 * Converts a numeric date string into Chinese numerals. The input is checked against a pattern
 * from the string table and split into three parts. The year is then written digit by digit, and
 * month and day are written in tens form, each part followed by a suffix from the table. A single
 * instance is created on first use and reused afterwards.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.ComponentModel;
using Resources2;
namespace ChineseNumerals
{
    using StringTable = Resources2.StringTable;
    [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
    partial class ChineseNumeralConverter
    {
        private static ChineseNumeralConverter _instance;
        /// <summary>
        /// Indexed by digit value; index 10 holds the character for ten, which the month and day
        /// logic appends.
        /// </summary>
        char[] arabic = new char[] { '〇', '一', '二', '三', '四', '五', '六', '七', '八', '九', '十' };
        ChineseNumeralConverter()
        {
            // The license check runs before initialization, so a failed validation stops
            // construction.
            LicenseManager.Validate(typeof(ChineseNumeralConverter));
            Initialize(this);
        }
        public static ChineseNumeralConverter GetInstance()
        {
            // The first call builds the instance and later calls return that same one.
            if (_instance == null)
            {
                _instance = new ChineseNumeralConverter();
            }
            return _instance;
        }
        public string ConvertToChinese(string s)
        {
            StringBuilder stringBuilder = new StringBuilder();
            Regex regex = new Regex(StringTable.A4mxlFpkj(9850));
            // A zero-length match rejects the input with ArgumentException before any splitting.
            if (regex.Match(s).Length == 0)
            {
                throw new ArgumentException();
            }

            string[] strarray = null;
            // The separator is chosen by which of two table strings the input contains.
            if (s.Contains(StringTable.A4mxlFpkj(9940)))
            {
                strarray = s.Split(new char[] { '-' });
            }
            else if (s.Contains(StringTable.A4mxlFpkj(9946)))
            {
                strarray = s.Split(new char[] { '/' });
            }

            // The year maps each digit to its character, so 2024 becomes 二〇二四 rather than a
            // positional number.
            for (int index = 0; index < strarray[0].Length; index++)
            {
                stringBuilder.Append(arabic[int.Parse(strarray[0][index].ToString())]);
            }
            stringBuilder.Append(StringTable.A4mxlFpkj(9952));

            int month = int.Parse(strarray[1]);
            int num2 = month / 10;
            int num3 = month % 10;
            // A tens digit above one gets its own character before the ten character, so 12 gives
            // 十二 and 25 gives 二十五.
            if (num2 > 1)
            {
                stringBuilder.Append(arabic[num2]);
            }
            if (num2 > 0)
            {
                stringBuilder.Append(arabic[10]);
            }
            // A zero units digit is dropped, so 10 yields just 十.
            if (num3 != 0)
            {
                stringBuilder.Append(arabic[num3]);
            }
            stringBuilder.Append(StringTable.A4mxlFpkj(9958));

            // The day follows the same tens rule as the month.
            int num4 = int.Parse(strarray[2]);
            int num20 = num4 / 10;
            int num5 = num4 % 10;
            if (num20 > 1)
            {
                stringBuilder.Append(arabic[num20]);
            }
            if (num20 > 0)
            {
                stringBuilder.Append(arabic[10]);
            }
            if (num5 != 0)
            {
                stringBuilder.Append(arabic[num5]);
            }
            stringBuilder.Append(StringTable.A4mxlFpkj(9964));

            string result = stringBuilder.ToString();
            return result;
        }
    }
}
