/*
 * Format recurses, so mixed nesting stays on one line: a list holding a dictionary prints as
 * [{a=1}, 2].
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

/// <summary>
/// Prints an export dictionary as key=value lines; lists and nested dictionaries are written on
/// one line.
/// </summary>
internal static class ExportText
{
    public static void Write(IDictionary<string, object> entries)
    {
        foreach (var entry in entries)
        {
            Console.WriteLine("  {0}={1}", entry.Key, Format(entry.Value));
        }
    }

    private static string Format(object value)
    {
        var dictionary = value as IDictionary<string, object>;
        if (dictionary != null)
        {
            return "{" + string.Join(", ", dictionary.Select(entry => entry.Key + "=" + Format(entry.Value))) + "}";
        }
        // A string is an IEnumerable of char, so without this test "ab" would print as [a, b].
        if (value is IEnumerable && !(value is string))
        {
            return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(Format)) + "]";
        }
        // The invariant culture keeps 1.5 from printing as 1,5. A null value gives an empty
        // string.
        return Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
