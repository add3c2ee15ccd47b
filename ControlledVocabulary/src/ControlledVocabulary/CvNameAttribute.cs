/*
 * Attaches a readable term name to an enum field, read by ToCvName.
 */
using System;

namespace ControlledVocabulary
{
    [AttributeUsage(AttributeTargets.Field)]
    public class CvNameAttribute : Attribute
    {
        public string Name { get; }

        public CvNameAttribute(string name) { Name = name; }
    }
}
