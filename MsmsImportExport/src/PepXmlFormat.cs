/*
 * Holds the XName constants that the pepXml reading code uses to find elements and attributes.
 * Element names are built from one shared XML namespace, but attribute names carry no namespace,
 * because in XML an unprefixed attribute belongs to no namespace even when its element does.
 * Several constants share a local name. XNames with equal namespace and local name compare equal,
 * so those pairs can be used interchangeably when looking up attributes.
 */
using System.Xml.Linq;

namespace MsmsImportExport
{
    /// <summary>
    /// Contains definitions of element and attribute names for the pepXml file format.
    /// A complete definition of the file format can be found on the web at:
    /// http://tools.proteomecenter.org/wiki/index.php?title=Formats:pepXML
    /// </summary>
    public static class PepXmlFormat
    {
        // Element names
        private static readonly XNamespace defaultNamespace = "http://regis-web.systemsbiology.net/pepXML";

        /// <summary>
        /// The reader looks up the document root by this namespaced name, so a root element with no
        /// namespace, or with a different one, will not match it.
        /// </summary>
        public static readonly XName RootNode = defaultNamespace + "msms_pipeline_analysis";
        public static readonly XName SpectrumQueryElement = defaultNamespace + "spectrum_query";
        /// <summary>
        /// From here on the attributes are plain local names; qualifying one with the namespace
        /// would make lookups of ordinary pepXml attributes find nothing and return null.
        /// </summary>
        public static readonly XName SpectrumAttribute = "spectrum";
        public static readonly XName StartScanAttribute = "start_scan";
        public static readonly XName EndScanAttribute = "end_scan";
        public static readonly XName PrecursorNeutralMassAttribute = "precursor_neutral_mass";
        public static readonly XName AssumedChargeAttribute = "assumed_charge";
        public static readonly XName RetentionTimeInSecondsAttribute = "retention_time_sec";
        public static readonly XName SearchHitElement = defaultNamespace + "search_hit";
        public static readonly XName AlternativeProteinElement = defaultNamespace + "alternative_protein";
        public static readonly XName SequenceAttribute = "peptide";
        public static readonly XName PreviousAttribute = "peptide_prev_aa";
        public static readonly XName FollowingAttribute = "peptide_next_aa";
        public static readonly XName ProteinAttribute = "protein";
        public static readonly XName ProteinDescriptionAttribute = "protein_descr";
        public static readonly XName SearchScoreElement = defaultNamespace + "search_score";
        /// <summary>
        /// ScoreNameAttribute and SearchParameterNameAttribute are both name, and
        /// ScoreValueAttribute and SearchParameterValueAttribute are both value; they differ only
        /// in which element they are meant to be read from.
        /// </summary>
        public static readonly XName ScoreNameAttribute = "name";
        public static readonly XName ScoreValueAttribute = "value";
        public static readonly XName ModificationElement = defaultNamespace + "mod_aminoacid_mass";
        public static readonly XName ModificationPositionAttribute = "position";
        /// <summary>
        /// This is equal to MassAttribute further down, since both resolve to the same unqualified
        /// mass attribute.
        /// </summary>
        public static readonly XName ModificationMassAttribute = "mass";
        public static readonly XName ModificationInfoElement = defaultNamespace + "modification_info";
        public static readonly XName NTerminusModificationAttribute = "mod_nterm_mass";
        public static readonly XName CTerminusModificationAttribute = "mod_cterm_mass";
        public static readonly XName AminoAcidModificationElement = defaultNamespace + "aminoacid_modification";
        public static readonly XName TerminalModificationElement = defaultNamespace + "terminal_modification";
        public static readonly XName SearchParameterElement = defaultNamespace + "parameter";
        public static readonly XName SearchParameterNameAttribute = "name";
        public static readonly XName SearchParameterValueAttribute = "value";
        public static readonly XName AminoAcidAttribute = "aminoacid";
        public static readonly XName MassDifferenceAttribute = "massdiff";
        public static readonly XName MassAttribute = "mass";
        public static readonly XName DescriptionAttribute = "description";
        public static readonly XName TerminusAttribute = "terminus";
        public static readonly XName IsRejectedAttribute = "is_rejected";
        public static readonly XName PeptideMassAttribute = "calc_neutral_pep_mass";
        public static readonly XName MsmsRunSummaryElement = defaultNamespace + "msms_run_summary";
        public static readonly XName SearchSummaryElement = defaultNamespace + "search_summary";
        public static readonly XName SearchEngineAttribute = "search_engine";
        /// <summary>
        /// Search hits sit inside search_result elements, which in turn sit inside spectrum_query;
        /// the reader walks from spectrum_query to search_result to search_hit using these three
        /// names.
        /// </summary>
        public static readonly XName SearchResultElement = defaultNamespace + "search_result";
        public static readonly XName ProteinMwAttribute = "protein_mw";
    }
}
