/*
 * Loads a text file of "key value" lines into a dictionary and answers lookups by key. GetString
 * returns "" for every key until ReadFile has succeeded.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MMOTaskEditor
{
    public class StringFileReader
    {
        /// <summary>
        /// Not referenced elsewhere in this class.
        /// </summary>
        public const string ErrorFlag = "null=";        // 报错
        private Dictionary<string, string> strings;        // 字符串表

        /// <summary>
        /// 打开文本文件
        /// </summary>
        /// <param name="file">文件名</param>
        public bool ReadFile(string file)
        {
            // A missing file returns false and keeps any previously loaded table.
            if (!File.Exists(file))
            {
                return false;
            }
            using (StreamReader r = File.OpenText(file))
            {
                ParseString(r);
            }
            return true;
        }

        /// <summary>
        /// 解析字符串
        /// </summary>
        /// <param name="r">当前行</param>
        private void ParseString(StreamReader r)
        {
            // A new table is built on each call, replacing the previous file's entries.
            strings = new Dictionary<string, string>();
            string line;
            int indexOfBlank;
            string strKey;
            string strValue;
            while ((line = r.ReadLine()) != null)
            {
                // Splits at the first space. For example, `title "Hello world"` gives key title
                // and value Hello world. Lines with no space are skipped, and a leading space
                // gives key "".
                indexOfBlank = line.IndexOf(' ');
                if (indexOfBlank < 0)
                {
                    continue;
                }

                // key
                strKey = line.Substring(0, indexOfBlank);
                
                // value
                strValue = line.Substring(indexOfBlank + 1);
                // Quotes are stripped only when both ends are quotes and the length is at least 2.
                // `""` becomes empty, while `"a` is kept as is.
                if (strValue != null && strValue.Length > 1 && strValue[0] == '"' && strValue[strValue.Length - 1] == '"')
                {
                    strValue = strValue.Substring(1, strValue.Length - 2);
                }
                // Uses the indexer, so a duplicate key takes the value from its later line.
                strings[strKey] = strValue;
            }
        }

        /// <summary>
        /// 寻找文件中的一行字符串
        /// 每行格式为"key value"
        /// </summary>
        /// <param name="key">字符串标识</param>
        /// <returns>若值中存在字符串对应关系，则返回特定字符串，否则返回空字符串</returns>
        public string GetString(string key)
        {
            // Returns "" both before any file is read and for unknown keys.
            if (strings != null && strings.ContainsKey(key))
            {
                return strings[key];
            }
            return "";
        }  
    }
}
