/*
 * Reads a public property by name through reflection and rethrows lookup, getter and cast failures
 * as InvalidOperationException, keeping the inner exception.
 */
using System;
using System.Globalization;

namespace MsmsImportExport
{
    public static class ReflectionHelper
    {
        public static T GetProperty<T>(object target, string propertyName)
        {
            // Only public properties of the runtime type are found; a null result is turned into
            // the "not found" error.
            var propertyInfo = target.GetType().GetProperty(propertyName);
            if (propertyInfo == null)
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                    "Expected property '{0}' not found.", propertyName));
            try
            {
                // The empty array is the index argument for a non-indexed property; a value of
                // another type raises InvalidCastException, handled below.
                return (T) propertyInfo.GetValue(target, new object[0]);
            }
            catch (ArgumentException exception)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                    "No get method for property '{0}'.", propertyName), exception);
            }
            catch (InvalidCastException exception)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                    "Incorrect type '{0}' expected from property '{1}'.", typeof (T).Name, propertyName),
                    exception);
            }
        }
    }
}
