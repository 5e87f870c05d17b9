/*
 * Builds a calculation log in one string. Results go in as "expr=result; comment" lines and plain
 * comments as lines starting with ';'; Save writes the whole text to a file.
 */
using System;
using System.IO;

namespace CalculatorCoreModule
{
    public class History
    {
        public string Text;
        public History(string str)
        {
            Text = str;
        }
        public void AddRecord(string expr, double res, string comment)
        {
            string str = expr + "=" + res.ToString() + "; " + comment;
            // A line break is added first only if the text is longer than 3 characters and doesn't
            // already end in '\n'.
            if ((Text.Length > 3) && (Text[Text.Length-1]!='\n'))
            {
                Text += Environment.NewLine;
            }
            Text += str;
            Text += Environment.NewLine;
        }
        public void AddCommentLine(string comment)
        {
            if ((Text.Length > 3) && (Text[Text.Length - 1] != '\n'))
            {
                Text += Environment.NewLine;
            }
            Text+=";"+comment;
            Text += Environment.NewLine;
        }
        public void Save(string path)
        {
            StreamWriter sw = new StreamWriter(path);
            sw.WriteLine(Text);
            sw.Close();
        }
        
        /// <summary>
        /// Shared log instance that starts empty.
        /// </summary>
        public static History obj = new History("");
    }
}
