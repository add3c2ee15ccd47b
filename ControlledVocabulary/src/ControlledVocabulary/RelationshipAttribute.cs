/*
 * Records a named relationship from an enum field to an accession in another namespace; one field
 * may carry several.
 */
using System;

namespace ControlledVocabulary
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class RelationshipAttribute : Attribute
    {
        public string Relationship { get; }

        public string Namespace { get; }

        public int Accession { get; }

        public RelationshipAttribute(string relationship, string ns, int accession)
        {
            Relationship = relationship;
            Namespace = ns;
            Accession = accession;
        }

        /// <summary>
        /// Returning the instance itself as TypeId keeps several of these on one field from being
        /// treated as duplicates.
        /// </summary>
        public override object TypeId => this;
    }
}
