/*
 * Dictionary helpers for reading with a fallback, adding on first access and merging. Get never
 * changes the dictionary. Each SetDefault overload adds its fallback only when the key is missing
 * and returns the value the key then holds, so a creator delegate runs at most once per missing
 * key.
 */
using System;
using System.Collections.Generic;

public static class ExtendedIDictionary
{
    public static Value Get<Key, Value>(this IDictionary<Key, Value> dict, Key key)
    {
        return Get(dict, key, default(Value));
    }

    public static Value Get<Key, Value>(this IDictionary<Key, Value> dict, Key key, Value defaultValue)
    {
        Value value;
        if (dict.TryGetValue(key, out value))
        {
            return value;
        }
        return defaultValue;
    }

    public static Value SetDefault<Key, Value>(this IDictionary<Key, Value> dict, Key key)
    {
        return SetDefault(dict, key, default(Value));
    }

    public static Value SetDefault<Key, Value>(this IDictionary<Key, Value> dict,
        Key key, Value defaultValue)
    {
        Value value;
        if (!dict.TryGetValue(key, out value))
        {
            value = defaultValue;
            dict.Add(key, value);
        }
        return value;
    }

    public static Value SetDefault<Key, Value>(this IDictionary<Key, Value> dict,
        Key key, Func<Value> creator)
    {
        Value value;
        if (!dict.TryGetValue(key, out value))
        {
            value = creator();
            dict.Add(key, value);
        }
        return value;
    }

    public static Value SetDefault<Key, Value>(this IDictionary<Key, Value> dict,
        Key key, Func<Key, Value> creator)
    {
        Value value;
        if (!dict.TryGetValue(key, out value))
        {
            value = creator(key);
            dict.Add(key, value);
        }
        return value;
    }

    /// <summary>
    /// Copies through the indexer, so keys already in dictTo take dictFrom's values instead of
    /// throwing.
    /// </summary>
    public static void AddRange<Key, Value>(this IDictionary<Key, Value> dictTo, IDictionary<Key, Value> dictFrom)
        where Key : System.IComparable
    {
        foreach (var kv in dictFrom)
        {
            dictTo[kv.Key] = kv.Value;
        }
    }

    // 调试专用函数
    public static string GetDebugContent<Key, Value>(this IDictionary<Key, Value> dict)
    {
        // Builds text such as {a:1;b:2;} in the dictionary's enumeration order, with a semicolon
        // after every pair, the last one included.
        string result = "{";
        foreach (var pair in dict)
        {
            result += pair.Key + ":" + pair.Value + ";";
        }
        result += "}";
        return result;
    }
}
