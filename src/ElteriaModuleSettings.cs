/*
 * Holds a module's settings. Most entries are spreadsheet column letters that locate fields in a
 * result row; the rest are FTP settings, save folders and save switches on top of ConfigBase.
 * GetColumnIndices takes a property name, reads that property's letters by reflection and turns
 * them into a zero-based index through GetColumnNumber.
 */
using System;
using System.IO;
using SolleRa.Config;
using SolleRa.Ftp;

namespace Biz.Elteria
{
    public class ElteriaModuleSettings : ConfigBase
    {


        /// <summary>
        /// Treats the letters as a bijective base-26 number, reading from the rightmost letter and
        /// multiplying the place value by 26 at each step. For example, "AV" gives 22*1 + 1*26 =
        /// 48. Uppercase A to Z map to 1 to 26, and an empty string gives 0.
        /// </summary>
        public static int GetColumnNumber(string columnLetter)
        {
            int columnNumber = 0;
            int multiplier = 1;

            for (int i = columnLetter.Length - 1; i >= 0; i--)
            {
                char c = columnLetter[i];
                columnNumber += (c - 'A' + 1) * multiplier;
                multiplier *= 26;
            }

            return columnNumber;
        }

        /// <summary>
        /// The key is a property name such as nameof(SegmentResultIndex). Reflection reads the
        /// property's current value, so edited letters are used. The number is shifted to
        /// zero-based, so "AV" becomes 47.
        /// </summary>
        public int GetColumnIndices(string key = null)
        {
            if (string.IsNullOrEmpty(key))
            {
                return 0;
            }

            var property = this.GetType().GetProperty(key);
            if (property == null)
            {
                return 0;
            }

            // A null or non-string value, such as FtpConfig or FirstLineColNum, also returns 0.
            if (property.GetValue(this) is not string s)
            {
                return 0;
            }

            return GetColumnNumber(s) - 1;
        }



        public FtpConfig FtpConfig { get; set; } = new FtpConfig();




        /// <summary>
        /// 数据结果列
        /// </summary>
        public string SegmentResultIndex { get; set; } = "AV";

        /// <summary>
        /// 色罐数量列
        /// </summary>
        public string SegmentNumberIndex { get; set; } = "K";

        /// <summary>
        /// 平均长
        /// </summary>
        public string AverageWidthIndex { get; set; } = "Q";

        /// <summary>
        /// 平均宽
        /// </summary>
        public string AverageHeightIndex { get; set; } = "W";

        /// <summary>
        /// 平均面积
        /// </summary>
        public string AverageAreaIndex { get; set; } = "AS";

        /// <summary>
        /// 起始帧
        /// </summary>
        public string StartFrameIndex { get; set; } = "L";

        /// <summary>
        /// 结束帧
        /// </summary>
        public string EndFrameIndex { get; set; } = "M";

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTimeIndex { get; set; } = "F";

        /// <summary>
        /// 分选结果
        /// </summary>
        public string FinalResIndex { get; set; } = "H";

        public int FirstLineColNum { get; set; } = 10;


        /// <summary>
        /// The property initializers resolve these folders from Environment.CurrentDirectory when
        /// each settings instance is constructed.
        /// </summary>
        public string ImageSavePath { get; set; } 
            = Path.Combine(Environment.CurrentDirectory,"Elteria","Images");

        public string CsvSavePath { get; set; } 
            = Path.Combine(Environment.CurrentDirectory,"Elteria","Csvs");


        public bool IsSaveImage { get; set; } = true;

        public bool IsSaveCsv { get; set; } = false;



    }
}
