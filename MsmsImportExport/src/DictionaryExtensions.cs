/*
 * Typed access to string-keyed object dictionaries, and bulk insertion into them.
 */
using System.Collections.Generic;

namespace MsmsImportExport
{
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Throws InvalidOperationException when the key is missing. The cast throws when the
        /// stored value is not a T.
        /// </summary>
        public static T Get<T>(this IDictionary<string, object> hit, string name)
        {
            object value;
            if (!hit.TryGetValue(name, out value))
            {
                throw new System.InvalidOperationException(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Element: {0} not found", name));
            }
            return (T)value;
        }

        /// <summary>
        /// The default is used only for a missing key. A key that is present with a null value is
        /// cast, and the cast fails for non-nullable value types.
        /// </summary>
        public static T Get<T>(this IDictionary<string, object> hit, string name, T defaultValue)
        {
            object value;
            if (!hit.TryGetValue(name, out value))
            {
                return defaultValue;
            }
            return (T)value;
        }

        /// <summary>
        /// Add throws on a key that already exists. Items added before the duplicate stay in the
        /// dictionary.
        /// </summary>
        public static void AddRange(this IDictionary<string, object> hit, IEnumerable<KeyValuePair<string, object>> items)
        {
            foreach(var item in items)
            {
                hit.Add(item);
            }
        }
    }
}
