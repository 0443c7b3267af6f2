/*
 * Extension methods over IEnumerable<T> for lazy mapping and filtering, conversion to arrays,
 * lists and sets, sorting by a comparison or by an extracted key, and aggregates such as min, max,
 * count, sum and average. ToArray feeds Sort, OrderBy and the keyed Max and Min. These build a
 * keys array with MapTo and sort it together with the items, so they enumerate the source twice
 * and need the same items in the same order both times. ForEach, MapTo, Filter and ToArray accept
 * a null source; the other methods do not check for one.
 */
using System;
using System.Collections.Generic;

public static class ExtendedEnumerable
{
    public static void ForEach<T>(this IEnumerable<T> collection, Action<T> action)
    {
        if (collection == null) return;

        foreach (var item in collection)
        {
            action(item);
        }
    }

    /// <summary>
    /// Runs lazily: action is called for each item only as the result is enumerated, and again on
    /// every new enumeration, and the null check also waits until enumeration starts.
    /// </summary>
    public static IEnumerable<R> MapTo<T, R>(this IEnumerable<T> collection, Func<T, R> action)
    {
        if (collection == null) yield break;
        foreach (var item in collection)
        {
            yield return action(item);
        }
    }

    public static IEnumerable<T> Filter<T>(this IEnumerable<T> collection, Func<T, bool> action)
    {
        if (collection == null) yield break;
        foreach (var item in collection)
        {
            T value = item;
            if (action(value))
            {
                yield return value;
            }
        }
    }

    /// <summary>
    /// A null source gives null, not an empty array, while an empty source gives an empty array.
    /// </summary>
    public static T[] ToArray<T>(this IEnumerable<T> collection)
    {
        if (collection == null) return null;
        return new List<T>(collection).ToArray();
    }

    /// <summary>
    /// Sorts a new array copied from the source, so the source is left unchanged; Array.Sort is not
    /// stable, so items the comparison calls equal may come out in any order.
    /// </summary>
    public static T[] Sort<T>(this IEnumerable<T> collection, Comparison<T> action)
    {
        T[] arr = collection.ToArray();
        Array.Sort(arr, action);
        return arr;
    }

    /// <summary>
    /// Array.Sort(keys, items) moves each item together with its key: keys [3,1,2] with items
    /// [a,b,c] give [b,c,a]. Items with equal keys do not keep their source order.
    /// </summary>
    public static T[] OrderBy<T, R>(this IEnumerable<T> collection, Func<T, R> action)
        where R : IComparable<R>
    {
        T[] arr = collection.ToArray();
        R[] weight = collection.MapTo(action).ToArray();
        Array.Sort(weight, arr);
        return arr;
    }

    public static T Max<T>(this IEnumerable<T> collection, Comparison<T> action)
    {
        // The search starts from the first element, and an empty collection returns
        // the default.
        var result = default(T);
        bool first = true;
        foreach (var item in collection)
        {
            // The result is replaced only when it compares strictly below the new item, so among
            // equal maxima the earliest one is kept.
            if (first || action(result, item) < 0)
                result = item;
            first = false;
        }
        return result;
    }

    /// <summary>
    /// Takes the last item of the key-sorted array; with equal top keys, which one is returned is
    /// not fixed, because the sort is not stable.
    /// </summary>
    public static T Max<T, R>(this IEnumerable<T> collection, Func<T, R> action)
        where R : IComparable<R>
    {
        T[] arr = collection.ToArray();
        R[] weight = collection.MapTo(action).ToArray();
        Array.Sort(weight, arr);
        return arr[arr.Length - 1];
    }

    public static T Min<T>(this IEnumerable<T> collection, Comparison<T> action)
    {
        var result = default(T);
        bool first = true;
        foreach (var item in collection)
        {
            // The new item is taken only when it compares strictly below the current result, so
            // ties keep the earliest item, and an empty source returns default(T).
            if (first || action(item, result) < 0)
                result = item;
            first = false;
        }
        return result;
    }

    /// <summary>
    /// Takes the first item of the key-sorted array; as in the keyed Max, ties are not settled by
    /// source order.
    /// </summary>
    public static T Min<T, R>(this IEnumerable<T> collection, Func<T, R> action)
        where R : IComparable<R>
    {
        T[] arr = collection.ToArray();
        R[] weight = collection.MapTo(action).ToArray();
        Array.Sort(weight, arr);
        return arr[0];
    }

    public static int Count<T>(this IEnumerable<T> collection)
    {
        int result = 0;
        foreach (var item in collection)
            result++;
        return result;
    }

    public static int Count<T>(this IEnumerable<T> collection, Func<T, bool> action)
    {
        int result = 0;
        foreach (var item in collection)
            if (action(item))
                result++;
        return result;
    }

    /// <summary>
    /// Stops at the first match; an empty source gives false.
    /// </summary>
    public static bool Any<T>(this IEnumerable<T> collection, Func<T, bool> action)
    {
        foreach (var item in collection)
            if (action(item))
                return true;
        return false;
    }

    /// <summary>
    /// Stops at the first item that fails; an empty source gives true.
    /// </summary>
    public static bool All<T>(this IEnumerable<T> collection, Func<T, bool> action)
    {
        foreach (var item in collection)
            if (!action(item))
                return false;
        return true;
    }

    /// <summary>
    /// An empty source returns defaultValue instead of throwing; the loop reads only the first item
    /// and then breaks.
    /// </summary>
    public static T FirstOrDefault<T>(this IEnumerable<T> collection, T defaultValue = default(T))
    {
        T result = defaultValue;
        foreach (var item in collection)
        {
            result = item;
            break;
        }
        return result;
    }

    public static T FirstOrDefault<T>(this IEnumerable<T> collection, Func<T, bool> predicate,
        T defaultValue = default(T))
    {
        T result = defaultValue;
        foreach (var item in collection)
        {
            if (predicate(item))
            {
                result = item;
                break;
            }
        }
        return result;
    }

    public static List<T> ToList<T>(this IEnumerable<T> collection)
    {
        return new List<T>(collection);
    }

    public static HashSet<T> ToHashSet<T>(this IEnumerable<T> collection)
    {
        return new HashSet<T>(collection);
    }

    public static double Sum(this IEnumerable<double> collection)
    {
        double result = 0;
        foreach (var value in collection)
        {
            result += value;
        }
        return result;
    }

    /// <summary>
    /// Float values are added in a double accumulator, so the running total keeps more precision
    /// than float addition would.
    /// </summary>
    public static double Sum(this IEnumerable<float> collection)
    {
        double result = 0;
        foreach (var value in collection)
        {
            result += value;
        }
        return result;
    }

    /// <summary>
    /// Counts in one pass and sums in a second, so the source is enumerated twice. An empty source
    /// returns 0 instead of dividing by zero. Example: [1,2,4] gives 7/3, about 2.333.
    /// </summary>
    public static float Average(this IEnumerable<float> collection)
    {
        int count = 0;
        foreach (var item in collection)
            ++count;
        if (count == 0)
            return 0f;
        return (float)(collection.Sum() / count);
    }

    /// <summary>
    /// Int values are summed into a long, so totals past int.MaxValue do not wrap: two int.MaxValue
    /// items give 4294967294.
    /// </summary>
    public static long Sum(this IEnumerable<int> collection)
    {
        long result = 0;
        foreach (var value in collection)
        {
            result += value;
        }
        return result;
    }

    public static long Sum(this IEnumerable<long> collection)
    {
        long result = 0;
        foreach (var value in collection)
        {
            result += value;
        }
        return result;
    }

    public static long Sum(this IEnumerable<short> collection)
    {
        long result = 0;
        foreach (var value in collection)
        {
            result += value;
        }
        return result;
    }

    /// <summary>
    /// Unsigned inputs are added into a ulong, so the total is never negative and has room beyond
    /// each input type's range.
    /// </summary>
    public static ulong Sum(this IEnumerable<ushort> collection)
    {
        ulong result = 0;
        foreach (var value in collection)
        {
            result += value;
        }
        return result;
    }

    public static ulong Sum(this IEnumerable<uint> collection)
    {
        ulong result = 0;
        foreach (var value in collection)
        {
            result += value;
        }
        return result;
    }

    public static ulong Sum(this IEnumerable<ulong> collection)
    {
        ulong result = 0;
        foreach (var value in collection)
        {
            result += value;
        }
        return result;
    }
}
