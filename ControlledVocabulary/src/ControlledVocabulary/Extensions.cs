/*
 * Extension methods on any enum value that use reflection to read attributes from the value's own
 * field or enum type, giving its term name, accession string and matching relationships.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ControlledVocabulary
{
    public static class Extensions
    {
        public static string ToCvName(this Enum accession)
        {
            CvNameAttribute[] attributes = (CvNameAttribute[])accession.GetType().GetField(accession.ToString())
                .GetCustomAttributes(typeof(CvNameAttribute), false);
            // A field with no CvName attribute falls back to its member name.
            if (!attributes.Any())
            {
                return accession.ToString();
            }

            return attributes[0].Name;
        }

        public static string ToAccessionString(
            this Enum accession,
            string format = null)
        {
            // An explicit format is used first, then the vocabulary's Format, then D7, which pads
            // to seven digits, so 1 becomes 0000001 and 4000001 stays 4000001.
            format = format ??
                VocabularyAttribute.Get(accession.GetType())?.Format ??
                "D7";
            return Convert.ToInt32(accession).ToString(format, CultureInfo.InvariantCulture);
        }

        public static IEnumerable<RelationshipAttribute> GetRelation(
            this Enum accession,
            string relation)
        {
            // Relationship names match ignoring case, and the filter runs lazily when the result
            // is enumerated.
            return accession.GetType().GetField(accession.ToString())
                .GetCustomAttributes(typeof(RelationshipAttribute), false)
                .OfType<RelationshipAttribute>()
                .Where(r => string.Equals(r.Relationship, relation, StringComparison.OrdinalIgnoreCase));
        }
    }
}
