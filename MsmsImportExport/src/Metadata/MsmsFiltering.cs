/*
 * Holds MS/MS filtering settings, which TryRead fills one XML parameter at a time and
 * ToExportFormat turns into a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace MsmsImportExport.Metadata
{
    public class MsmsFiltering : IMetadata
    {
        public int MaximumFragmentCount { get; set; }

        public bool Deisotoped { get; set; }

        public IDictionary<string, object> ToExportFormat()
        {
            var result = new Dictionary<string, object>
            {
                {MetadataImportNode.TypeFieldName, MetadataImportNode.MsmsFiltering.Type},
                {MetadataImportNode.MsmsFiltering.MaxFragmentCount, MaximumFragmentCount},
                {MetadataImportNode.MsmsFiltering.Deisotoped, Deisotoped}
            };
            return result;
        }

        public bool TryRead(XmlReader reader)
        {
            // Leading underscores are dropped, so name="_maxfragmentcount" matches; a missing
            // attribute returns false without moving the reader.
            var parameterName = reader.GetAttribute("name")?.TrimStart('_');
            if (parameterName == null) return false;

            if (String.Equals(MetadataImportNode.MsmsFiltering.MaxFragmentCount, parameterName, StringComparison.InvariantCultureIgnoreCase))
            {
                // Reads the element text as an int and moves past the element; non-integer text
                // throws.
                MaximumFragmentCount = reader.ReadElementContentAsInt();
                return true;
            }

            if (String.Equals(MetadataImportNode.MsmsFiltering.Deisotoped, parameterName, StringComparison.InvariantCultureIgnoreCase))
            {
                // The element's presence alone sets the flag; its content is not read.
                Deisotoped = true;
                return true;
            }
            return false;
        }
    }
}
