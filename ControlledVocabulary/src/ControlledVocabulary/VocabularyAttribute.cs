/*
 * Marks an enum as a vocabulary, giving its namespace, name, version, URI and accession format,
 * and looks that attribute up for a given type.
 */
using System;
using System.Linq;

namespace ControlledVocabulary
{
    [AttributeUsage(AttributeTargets.Enum)]
    public class VocabularyAttribute : Attribute
    {
        public string Namespace { get; set; }

        public string Name { get; set; }

        public string Version { get; set; }

        public string Uri { get; set; }

        public string Format { get; set; }

        public VocabularyAttribute(string ns, string name, string version, string uri, string format)
        {
            Namespace = ns;
            Name = name;
            Version = version;
            Uri = uri;
            Format = format;
        }

        public static VocabularyAttribute Get(Type type)
        {
            // Inherited attributes are ignored, and a type without this attribute yields null,
            // which ToAccessionString answers by falling back to D7.
            return ((VocabularyAttribute[])type.GetCustomAttributes(typeof(VocabularyAttribute), false)).FirstOrDefault();
        }
    }
}
