/*
 * Extension methods that read XML elements and attributes in three styles. Required lookups throw
 * InvalidOperationException with a message naming what is missing or unparsable. Optional lookups
 * fall back to an empty string, a default or null. Numeric lookups parse with the invariant
 * culture, so a decimal point is read the same on any machine. The required double readers go
 * through SafeParse, which turns parse failures into the same InvalidOperationException.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;

#endregion

namespace MsmsImportExport
{
    /// <summary>
    ///     Provides a series of convenience methods for parsing Protein Identification XML files
    /// </summary>
    public static class XContainerMsmsReaderExtension
    {
        /// <summary>
        /// Returns an empty string rather than null when the attribute is absent, so callers cannot
        /// tell a missing attribute from an empty one.
        /// </summary>
        public static string OptionalAttributeText(this XElement element, XName attributeName)
        {
            string value = string.Empty;
            XAttribute attribute = element.Attribute(attributeName);
            if (attribute != null)
            {
                value = attribute.Value;
            }
            return value;
        }

        /// <summary>
        /// The message names the attribute's local name and the element's full name, including any
        /// namespace.
        /// </summary>
        public static XAttribute RequiredAttribute(this XElement container, XName name)
        {
            XAttribute result = container.Attribute(name);
            if (result == null)
            {
                throw new InvalidOperationException(
                    string.Format(CultureInfo.CurrentCulture, "Xml Attribute '{0}' is missing from element '{1}'",
                        name.LocalName, container.Name));
            }
            return result;
        }

        /// <summary>
        /// Same lookup, but the caller supplies the message format and its arguments.
        /// </summary>
        public static XAttribute RequiredAttribute(this XElement container, XName name, string notFoundMessageFormat,
            params object[] args)
        {
            XAttribute result = container.Attribute(name);
            if (result == null)
            {
                throw new InvalidOperationException(
                    string.Format(CultureInfo.CurrentCulture, notFoundMessageFormat, args));
            }
            return result;
        }

        public static double RequiredAttributeAsNumber(this XElement container, XName name)
        {
            return SafeParse(container.RequiredAttribute(name).Value);
        }

        public static XElement RequiredElement(this XContainer container, XName name)
        {
            XElement result = container.Element(name);
            if (result == null)
            {
                throw new InvalidOperationException(
                    string.Format(CultureInfo.CurrentCulture, "Xml element <{0}> is missing", name.LocalName));
            }
            return result;
        }

        public static double RequiredElementAsNumber(this XContainer container, XName name)
        {
            return SafeParse(container.RequiredElement(name).Value);
        }

        /// <summary>
        /// For example "1.5" gives 1.5 whatever the current culture, while "abc" or an empty string
        /// raises FormatException, which is rethrown as an InvalidOperationException quoting the
        /// text, without the inner exception.
        /// </summary>
        private static double SafeParse(string xObjectValue)
        {
            try
            {
                return double.Parse(xObjectValue, CultureInfo.InvariantCulture);
            }
            catch (OverflowException)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                    "'{0}' could not be converted to a number",
                    xObjectValue));
            }
            catch (FormatException)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                    "'{0}' could not be converted to a number",
                    xObjectValue));
            }
        }

        public static string OptionalElementText(this XContainer container, XName name, string defaultValue)
        {
            XElement element = container.Element(name);
            return element != null ? element.Value : defaultValue;
        }

        /// <summary>
        /// Only FormatException falls back to defaultValue, as does an absent attribute; other
        /// parse exceptions propagate.
        /// </summary>
        public static double OptionalAttributeNumber(this XElement element, XName name, double defaultValue)
        {
            XAttribute attribute = element.Attribute(name);
            double value = defaultValue;
            if (attribute != null)
            {
                try
                {
                    value = double.Parse(attribute.Value, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    // Ignore the exception and return the default value
                }
            }
            return value;
        }

        /// <summary>
        /// Same rule for an element's text: absent or badly formatted text yields defaultValue.
        /// </summary>
        public static double OptionalElementNumber(this XContainer container, XName name, double defaultValue)
        {
            XElement element = container.Element(name);
            double value = defaultValue;
            if (element != null)
            {
                try
                {
                    value = double.Parse(element.Value, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    // Ignore the exception and return the default value
                }
            }
            return value;
        }

        /// <summary>
        /// Follows hierarchy one child at a time, so [a, b] reaches &lt;b&gt; inside &lt;a&gt;. If
        /// any step is missing, the result is null, and an empty hierarchy returns the container
        /// itself.
        /// </summary>
        public static XContainer OptionalDescendantElement(this XContainer container, IEnumerable<XName> hierarchy)
        {
            XContainer current = container;
            foreach (XName name in hierarchy)
            {
                if (current == null)
                    break;
                current = current.Element(name);
            }
            return current;
        }

        /// <summary>
        /// A missing element or attribute hands null to XmlConvert.ToInt32, whose
        /// ArgumentNullException is caught. As a result, absent, non-integer ("12.0") and
        /// out-of-range values all yield null.
        /// </summary>
        public static int? OptionalAttributeAsInteger(this XElement element, XName attributeName)
        {
            try
            {
                return XmlConvert.ToInt32(element?.Attribute(attributeName)?.Value);
            }
            catch (ArgumentNullException) { }
            catch (FormatException) { }
            catch (OverflowException) { }
            return null;
        }

        /// <summary>
        /// A missing attribute raises RequiredAttribute's InvalidOperationException, which the
        /// catches below do not intercept; bad or out-of-range text is rethrown as
        /// InvalidOperationException with the parse error as inner exception.
        /// </summary>
        public static int RequiredAttributeAsInteger(this XElement element, XName attributeName)
        {
            try
            {
                return XmlConvert.ToInt32(RequiredAttribute(element, attributeName).Value);
            }
            catch (FormatException ex)
            {
                throw new InvalidOperationException(
                    string.Format(CultureInfo.CurrentCulture, "Xml Attribute '{0}' of element '{1}' is not an integer.",
                        attributeName.LocalName, element.Name), ex);
            }
            catch (OverflowException ex)
            {
                throw new InvalidOperationException(
                    string.Format(CultureInfo.CurrentCulture, "Xml Attribute '{0}' of element '{1}' is not an integer.",
                        attributeName.LocalName, element.Name), ex);
            }
        }
    }
}
