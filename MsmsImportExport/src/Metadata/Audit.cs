/*
 * Records a contact-style entry whose type and id are fixed at construction, while name, email,
 * address, phone and fax can be filled in later; export writes type and id, then only those
 * contact fields that hold text.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace MsmsImportExport.Metadata
{
    public class Audit : IMetadata
    {
        public string Type { get; }

        public string Id { get; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string Address { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        public Audit(string type, string id)
        {
            Type = type;
            Id = id;
        }

        public IDictionary<string, object> ToExportFormat()
        {
            var result = new Dictionary<string, object>
            {
                {"type", Type},
                {"id", Id},
            };
            AddIfNotNull(result, "name", Name);
            AddIfNotNull(result, "email", Email);
            AddIfNotNull(result, "address", Address);
            AddIfNotNull(result, "phone", Phone);
            AddIfNotNull(result, "fax", Fax);
            return result;
        }

        /// <summary>
        /// Skips empty strings as well as null, so a property set to "" leaves no key in the
        /// exported dictionary.
        /// </summary>
        private static void AddIfNotNull(IDictionary<string, object> dictionary, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
                dictionary.Add(name, value);
        }
    }
}
