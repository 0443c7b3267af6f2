/*
 * Binary searches over lists and arrays sorted ascending by a key that a delegate extracts from
 * each element, with int keys matched exactly and float keys matched within eps. Each search
 * narrows an open interval (left, right) to the first element whose key is not below the search
 * key. It returns that index on a match, or else its bitwise complement, which ~ turns back into
 * the insertion point. The array overloads repeat the IList ones with Length in place of Count.
 */
using System;
using System.Collections.Generic;

public static class ExtendedBinarySearch
{
    public const float eps = 1e-6f;

    /// <summary>
    /// 在list中找>=key的第一个数，若没找到返回取反后为这个数的index，若全部小于这个数返回取反后的list.Count
    /// </summary>
    public static int BinarySearch<T>(this IList<T> list, int key, Func<T, int> extract)
    {
        if (list == null)
        {
            throw new ArgumentNullException("list is null");
        }
        int n = list.Count;
        // Invariant: every index at or below left has a key below the search key, and every index
        // at or above right has a key at or above it; -1 and n lie outside the list, so no element
        // is assumed either way.
        int left = -1, right = n;
        // Stops when the interval is empty, leaving right at the first index whose key is at least
        // the search key. Example: keys [1,3,3,5] and key 3 move right from 4 to 1 and left from
        // -1 to 0, so 1 is returned; key 4 ends with right=3, and since 5 is not 4, ~3 = -4 is
        // returned.
        while (left + 1 != right)
        {
            // Halving the width instead of adding left and right keeps the sum from overflowing
            // for very large counts.
            int mid = left + ((right - left) >> 1);
            if (extract(list[mid]) < key)
            {
                left = mid;
            }
            else
            {
                right = mid;
            }
        }
        // right == n means every key is below the search key, and the complement is then -(n+1).
        if (right == n || extract(list[right]) != key)
        {
            right = ~right;
        }
        return right;
    }

    /// <summary>
    /// Example: keys [1.0, 2.0000004, 3.0] and key 2.0 narrow to right=1, and the difference is
    /// under eps, so 1 is returned.
    /// </summary>
    public static int BinarySearch<T>(this IList<T> list, float key, Func<T, float> extract)
    {
        if (list == null)
        {
            throw new ArgumentNullException("list is null");
        }
        int n = list.Count;
        int left = -1, right = n;
        while (left + 1 != right)
        {
            int mid = left + ((right - left) >> 1);
            // A key below the search key sorts to the left only when it is not within eps of it,
            // so a near-equal key just below can still be the match found at right.
            float v = extract(list[mid]);
            if (v < key && !_IsEqual(v, key))
            {
                left = mid;
            }
            else
            {
                right = mid;
            }
        }
        // Only the first element at or above the key, or within eps below it, is tested.
        if (right == n || !_IsEqual(extract(list[right]), key))
        {
            right = ~right;
        }
        return right;
    }

    public static int BinarySearch<T>(this T[] list, int key, Func<T, int> extract)
    {
        if (list == null)
        {
            throw new ArgumentNullException("list is null");
        }
        int n = list.Length;
        int left = -1, right = n;
        while (left + 1 != right)
        {
            int mid = left + ((right - left) >> 1);
            if (extract(list[mid]) < key)
            {
                left = mid;
            }
            else
            {
                right = mid;
            }
        }
        if (right == n || extract(list[right]) != key)
        {
            right = ~right;
        }
        return right;
    }

    public static int BinarySearch<T>(this T[] list, float key, Func<T, float> extract)
    {
        if (list == null)
        {
            throw new ArgumentNullException("list is null");
        }
        int n = list.Length;
        int left = -1, right = n;
        while (left + 1 != right)
        {
            int mid = left + ((right - left) >> 1);
            float v = extract(list[mid]);
            if (v < key && !_IsEqual(v, key))
            {
                left = mid;
            }
            else
            {
                right = mid;
            }
        }
        if (right == n || !_IsEqual(extract(list[right]), key))
        {
            right = ~right;
        }
        return right;
    }

    /// <summary>
    /// Uses an absolute tolerance with strict bounds, so a difference of exactly eps does not count
    /// as equal.
    /// </summary>
    private static bool _IsEqual(float a, float b)
    {
        float d = a - b;
        return d < eps && d > -eps;
    }
}
