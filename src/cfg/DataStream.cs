/*
 * Turns a whole text file into an array of lines and hands them out in order through the Get
 * methods, with index as the single cursor they share. Values carry no names, so a reader must
 * call the getters in the exact order the values were written. GetObject lets a class constructor
 * that takes a DataStream read its own fields from the same cursor. Every error is an
 * InvalidDataException naming the file and a line.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace cfg
{
    /// <summary>
    /// Reads a table's text data file value by value: one value a line, numbers in invariant
    /// culture, and before each object built by GetObject a line with its type's full name.
    /// </summary>
    public class DataStream
    {
        private readonly string path;
        private readonly string[] lines;
        private int index;

        public DataStream(string path, string[] lines)
        {
            this.path = path;
            this.lines = lines;
        }

        /// <summary>
        /// Strips one trailing newline so that a final line break yields no extra empty value;
        /// "5\n7\n" becomes ["5", "7"]. An empty file gives no lines at all, not one empty line.
        /// </summary>
        public static DataStream Create(string path, string encoding)
        {
            string text = File.ReadAllText(path, Encoding.GetEncoding(encoding));
            if (text.EndsWith("\n"))
                text = text.Substring(0, text.Length - 1);
            return new DataStream(path, text.Length == 0 ? new string[0] : text.Replace("\r\n", "\n").Split('\n'));
        }

        /// <summary>
        /// index is zero-based, so the message reports index + 1, the line where the missing value
        /// would be.
        /// </summary>
        private string Next(string what)
        {
            if (index >= lines.Length)
                throw new InvalidDataException(string.Format("{0}:{1}: missing {2}", path, index + 1, what));
            return lines[index++];
        }

        /// <summary>
        /// Called after Next has advanced index, so index is then the 1-based line of the bad
        /// value; reading the third line leaves index at 3.
        /// </summary>
        private Exception Bad(string what, string value)
        {
            return new InvalidDataException(string.Format("{0}:{1}: '{2}' is not a {3}", path, index, value, what));
        }

        public int GetInt()
        {
            string s = Next("int");
            int v;
            // Surrounding whitespace and a leading sign are allowed, but not thousands separators,
            // so "1,000" throws.
            if (!int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out v)) throw Bad("int", s);
            return v;
        }

        public long GetLong()
        {
            string s = Next("long");
            long v;
            if (!long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out v)) throw Bad("long", s);
            return v;
        }

        public float GetFloat()
        {
            string s = Next("float");
            float v;
            // With invariant culture, '.' is the decimal point, and exponents such as 1e3 are
            // accepted.
            if (!float.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v)) throw Bad("float", s);
            return v;
        }

        public bool GetBool()
        {
            // Case and surrounding spaces are ignored, and only true, false, 1 and 0 pass, so
            // "yes" throws.
            string s = Next("bool").Trim().ToLowerInvariant();
            if (s == "true" || s == "1") return true;
            if (s == "false" || s == "0") return false;
            throw Bad("bool", s);
        }

        public string GetString()
        {
            // Returned untrimmed, spaces included; an empty line gives an empty string.
            return Next("string");
        }

        public object GetObject(string typeName)
        {
            // Only types in this assembly are found, and typeName must be the full name including
            // the namespace.
            Type type = typeof(DataStream).Assembly.GetType(typeName);
            if (type == null || type.IsAbstract)
                throw new InvalidDataException(string.Format("{0}:{1}: unknown type '{2}'", path, index, typeName));
            try
            {
                // Passes this stream to the constructor, so the type needs a constructor taking a
                // DataStream, and that constructor goes on reading from the current line.
                return Activator.CreateInstance(type, this);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                // Rethrows the constructor's own exception with its original stack trace, so
                // callers see, for example, the InvalidDataException for a bad value rather than
                // the reflection wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
