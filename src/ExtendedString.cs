/*
 * String helpers for joining sequences with a separator, listing every index of a character and
 * checking whether text is numeric.
 */
using System.Collections.Generic;
using System.Text;

public static class ExtendedString
{
    public static bool IsNullOrEmpty(this string s)
    {
        return string.IsNullOrEmpty(s);
    }

    /// <summary>
    /// The receiver is the separator, placed only between items: ",".Join(new[] {1, 2, 3}) gives
    /// "1,2,3", a single item gives just that item, and an empty sequence gives string.Empty.
    /// </summary>
    public static string Join<T>(this string s, IEnumerable<T> collection)
    {
        IEnumerator<T> iter = collection.GetEnumerator();
        if (!iter.MoveNext())
        {
            return string.Empty;
        }
        StringBuilder builder = new StringBuilder();
        builder.Append(iter.Current);
        while (iter.MoveNext())
        {
            builder.Append(s);
            builder.Append(iter.Current);
        }
        return builder.ToString();
    }

    /// <summary>
    /// Same walk as Join, except that each item passes through func before it is appended.
    /// </summary>
    public static string Join<T>(this string s, IEnumerable<T> collection, System.Func<T, string> func)
    {
        IEnumerator<T> iter = collection.GetEnumerator();
        if (!iter.MoveNext())
        {
            return string.Empty;
        }
        StringBuilder builder = new StringBuilder();
        builder.Append(func(iter.Current));
        while (iter.MoveNext())
        {
            builder.Append(s);
            builder.Append(func(iter.Current));
        }
        return builder.ToString();
    }

    /// <summary>
    /// The array is passed as IEnumerable&lt;string&gt;, so the first Join appends the strings
    /// unchanged.
    /// </summary>
    public static string JoinParams(this string s, params string[] args)
    {
        return s.Join(args);
    }

    /// <summary>
    /// Lazy iterator that yields the zero-based positions of c and nothing for null or empty input:
    /// "abca" with 'a' gives 0, then 3.
    /// </summary>
    public static IEnumerable<int> IndexOfAll(this string s, char c)
    {
        if (s.IsNullOrEmpty()) yield break;
        int index = 0;
        foreach (var chr in s)
        {
            if (chr == c)
            {
                yield return index;
            }
            index++;
        }
    }

    /// <summary>
    /// Accepts digits, a '-' only at index 0, and a '.' only when it is the last dot in the string
    /// and not its final character, which allows at most one dot. Example: "-1.5" and ".5" pass,
    /// while "1." and "1.2.3" fail.
    /// </summary>
    public static bool IsNumber(this string s)
    {
        if (s.Length == 0) return false;
        for (int i = 0; i < s.Length; i++)
        {
            if ((s[i] < '0' || s[i] > '9')
                && !(s[i] == '.' && i != s.Length - 1 && s.IndexOf('.', i + 1) == -1)
                && !(s[i] == '-' && i == 0))
                return false;
        }
        return true;
    }
}
