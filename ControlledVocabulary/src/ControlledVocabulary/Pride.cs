using System;

namespace ControlledVocabulary
{
    /// These controlled vocabulary terms are meant to be OWL compatible, but no OWL parser
    /// was available in the programming language of interest, so this format is used instead.
    /// 
    /// PRIDE:0000000 (PRIDE) PRIDE
    ///   PRIDE:0000013 (X_correlation) X correlation {is_a: PRIDE:0000049 (Ion_mass_tolerance)}
    ///     PRIDE:0000014 (X_correlation_(+1)) X correlation (+1) {is_a: PRIDE:0000013 (X_correlation)}
    ///     PRIDE:0000015 (X_correlation_(+2)) X correlation (+2) {is_a: PRIDE:0000013 (X_correlation)}
    ///     PRIDE:0000016 (X_correlation_(+3)) X correlation (+3) {is_a: PRIDE:0000013 (X_correlation)}
    [Vocabulary("PRIDE", null, null, null, "PRIDE:0000000")] // NOTE: no release is defined in owl, put PRIDE Name here
    public enum Pride
    {
        /// <summary>
        /// PRIDE:0000000
        /// </summary>
        [CvName("Reference additional parameter")]
        REFERENCE_ADDITIONAL_PARAMETER,
        /// <summary>
        /// PRIDE:0000001
        /// </summary>
        [CvName("Protocol step description additional parameter")]
        PROTOCOL_STEP_DESCRIPTION_ADDITIONAL_PARAMETER,
        /// <summary>
        /// PRIDE:0000002
        /// </summary>
        [CvName("ModificationItem additional parameter")]
        MODIFICATIONITEM_ADDITIONAL_PARAMETER,
        /// <summary>
        /// PRIDE:0000003
        /// </summary>
        [CvName("Peptide item additional parameter")]
        PEPTIDE_ITEM_ADDITIONAL_PARAMETER,
        /// <summary>
        /// PRIDE:0000004
        /// </summary>
        [CvName("Identification additional parameter")]
        IDENTIFICATION_ADDITIONAL_PARAMETER,
        /// <summary>
        /// PRIDE:0000005
        /// </summary>
        [CvName("Gel additional parameter")]
        GEL_ADDITIONAL_PARAMETER,
        /// <summary>
        /// PRIDE:0000006
        /// </summary>
        [CvName("Experiment additional parameter")]
        EXPERIMENT_ADDITIONAL_PARAMETER,
        /// <summary>
        /// PRIDE:0000007
        /// </summary>
        [CvName("SearchEngineVersion")]
        SEARCHENGINEVERSION,
        /// <summary>
        /// PRIDE:0000008
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Protein search engine output parameter")]
        [Relationship("is_a", "PRIDE", 4)]
        PROTEIN_SEARCH_ENGINE_OUTPUT_PARAMETER,
        /// <summary>
        /// PRIDE:0000009
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Ion mass tolerance")]
        [Relationship("is_a", "PRIDE", 49)]
        ION_MASS_TOLERANCE,
        /// <summary>
        /// PRIDE:0000010
        ///  *** Relationship is_a: PRIDE:0000009
        /// </summary>
        [CvName("PrecursorIon mass tolerance")]
        [Relationship("is_a", "PRIDE", 9)]
        PRECURSORION_MASS_TOLERANCE,
        /// <summary>
        /// PRIDE:0000011
        ///  *** Relationship is_a: PRIDE:0000009
        /// </summary>
        [CvName("MS2 ion mass tolerance")]
        [Relationship("is_a", "PRIDE", 9)]
        MS2_ION_MASS_TOLERANCE,
        /// <summary>
        /// PRIDE:0000012
        ///  *** Relationship part_of: PRIDE:0000045
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Delta Cn")]
        [Relationship("part_of", "PRIDE", 45)]
        [Relationship("is_a", "PRIDE", 49)]
        DELTA_CN,
        /// <summary>
        /// PRIDE:0000013
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("X correlation")]
        [Relationship("is_a", "PRIDE", 49)]
        X_CORRELATION,
        /// <summary>
        /// PRIDE:0000014
        ///  *** Relationship is_a: PRIDE:0000013
        /// </summary>
        [CvName("X correlation (+1)")]
        [Relationship("is_a", "PRIDE", 13)]
        X_CORRELATION_1_,
        /// <summary>
        /// PRIDE:0000015
        ///  *** Relationship is_a: PRIDE:0000013
        /// </summary>
        [CvName("X correlation (+2)")]
        [Relationship("is_a", "PRIDE", 13)]
        X_CORRELATION_2_,
        /// <summary>
        /// PRIDE:0000016
        ///  *** Relationship is_a: PRIDE:0000013
        /// </summary>
        [CvName("X correlation (+3)")]
        [Relationship("is_a", "PRIDE", 13)]
        X_CORRELATION_3_,
        /// <summary>
        /// PRIDE:0000017
        /// </summary>
        [CvName("Sample description additional parameter")]
        SAMPLE_DESCRIPTION_ADDITIONAL_PARAMETER,
        /// <summary>
        /// PRIDE:0000018
        ///  *** Relationship is_a: PRIDE:0000017
        /// </summary>
        [CvName("Disease free")]
        [Relationship("is_a", "PRIDE", 17)]
        DISEASE_FREE,
        /// <summary>
        /// PRIDE:0000019
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Solubilization")]
        [Relationship("is_a", "PRIDE", 1)]
        SOLUBILIZATION,
        /// <summary>
        /// PRIDE:0000020
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Depletion")]
        [Relationship("is_a", "PRIDE", 1)]
        DEPLETION,
        /// <summary>
        /// PRIDE:0000021
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Fractionation")]
        [Relationship("is_a", "PRIDE", 1)]
        FRACTIONATION,
        /// <summary>
        /// PRIDE:0000022
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Separation")]
        [Relationship("is_a", "PRIDE", 1)]
        SEPARATION,
        /// <summary>
        /// PRIDE:0000023
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Band excision")]
        [Relationship("is_a", "PRIDE", 1)]
        BAND_EXCISION,
        /// <summary>
        /// PRIDE:0000024
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Enzyme digestion")]
        [Relationship("is_a", "PRIDE", 1)]
        ENZYME_DIGESTION,
        /// <summary>
        /// PRIDE:0000025
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Reduction")]
        [Relationship("is_a", "PRIDE", 1)]
        REDUCTION,
        /// <summary>
        /// PRIDE:0000026
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Alkylation")]
        [Relationship("is_a", "PRIDE", 1)]
        ALKYLATION,
        /// <summary>
        /// PRIDE:0000027
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Mass spectrometry")]
        [Relationship("is_a", "PRIDE", 1)]
        MASS_SPECTROMETRY,
        /// <summary>
        /// PRIDE:0000028
        /// </summary>
        [CvName("Cv Label")]
        CV_LABEL,
        /// <summary>
        /// PRIDE:0000029
        ///  *** Relationship is_a: PRIDE:0000028
        /// </summary>
        [CvName("PubMed")]
        [Relationship("is_a", "PRIDE", 28)]
        PUBMED,
        /// <summary>
        /// PRIDE:0000030
        ///  *** Relationship is_a: PRIDE:0000028
        /// </summary>
        [CvName("PRIDE")]
        [Relationship("is_a", "PRIDE", 28)]
        PRIDE,
        /// <summary>
        /// PRIDE:0000031
        ///  *** Relationship is_a: PRIDE:0000028
        /// </summary>
        [CvName("GO")]
        [Relationship("is_a", "PRIDE", 28)]
        GO,
        /// <summary>
        /// PRIDE:0000032
        ///  *** Relationship is_a: PRIDE:0000028
        /// </summary>
        [CvName("MeSH")]
        [Relationship("is_a", "PRIDE", 28)]
        MESH,
        /// <summary>
        /// PRIDE:0000033
        ///  *** Relationship is_a: PRIDE:0000028
        /// </summary>
        [CvName("NEWT")]
        [Relationship("is_a", "PRIDE", 28)]
        NEWT,
        /// <summary>
        /// PRIDE:0000034
        ///  *** Relationship is_a: PRIDE:0000028
        /// </summary>
        [CvName("PSI")]
        [Relationship("is_a", "PRIDE", 28)]
        PSI,
        /// <summary>
        /// PRIDE:0000035
        ///  *** Relationship is_a: PRIDE:0000028
        /// </summary>
        [CvName("UNIMOD")]
        [Relationship("is_a", "PRIDE", 28)]
        UNIMOD,
        /// <summary>
        /// PRIDE:0000036
        ///  *** Relationship is_a: PRIDE:0000028
        /// </summary>
        [CvName("RESID")]
        [Relationship("is_a", "PRIDE", 28)]
        RESID,
        /// <summary>
        /// PRIDE:0000037
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Staining")]
        [Relationship("is_a", "PRIDE", 1)]
        STAINING,
        /// <summary>
        /// PRIDE:0000038
        ///  *** Relationship is_a: PRIDE:0000028
        /// </summary>
        [CvName("ISBN")]
        [Relationship("is_a", "PRIDE", 28)]
        ISBN,
        /// <summary>
        /// PRIDE:0000039
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Organelle isolation")]
        [Relationship("is_a", "PRIDE", 1)]
        ORGANELLE_ISOLATION,
        /// <summary>
        /// PRIDE:0000040
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Experiment description")]
        [Relationship("is_a", "PRIDE", 6)]
        EXPERIMENT_DESCRIPTION,
        /// <summary>
        /// PRIDE:0000041
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Search database protein sequence")]
        [Relationship("is_a", "PRIDE", 4)]
        SEARCH_DATABASE_PROTEIN_SEQUENCE,
        /// <summary>
        /// PRIDE:0000042
        ///  *** Relationship is_a: PRIDE:0000028
        /// </summary>
        [CvName("DOI")]
        [Relationship("is_a", "PRIDE", 28)]
        DOI,
        /// <summary>
        /// PRIDE:0000043
        ///  *** Relationship is_a: PRIDE:0000028
        /// </summary>
        [CvName("FIX")]
        [Relationship("is_a", "PRIDE", 28)]
        FIX,
        /// <summary>
        /// PRIDE:0000044
        /// </summary>
        [CvName("Search algorithm")]
        SEARCH_ALGORITHM,
        /// <summary>
        /// PRIDE:0000045
        ///  *** Relationship is_a: PRIDE:0000044
        /// </summary>
        [CvName("Sequest")]
        [Relationship("is_a", "PRIDE", 44)]
        SEQUEST,
        /// <summary>
        /// PRIDE:0000046
        ///  *** Relationship is_a: PRIDE:0000044
        /// </summary>
        [CvName("Mascot")]
        [Relationship("is_a", "PRIDE", 44)]
        MASCOT,
        /// <summary>
        /// PRIDE:0000047
        ///  *** Relationship is_a: PRIDE:0000044
        /// </summary>
        [CvName("X|Tandem")]
        [Relationship("is_a", "PRIDE", 44)]
        X_TANDEM,
        /// <summary>
        /// PRIDE:0000048
        /// </summary>
        [CvName("OutputParameter")]
        OUTPUTPARAMETER,
        /// <summary>
        /// PRIDE:0000049
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("Peptide search engine output parameter")]
        [Relationship("is_a", "PRIDE", 3)]
        PEPTIDE_SEARCH_ENGINE_OUTPUT_PARAMETER,
        /// <summary>
        /// PRIDE:0000050
        ///  *** Relationship part_of: PRIDE:0000045
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Rank/Sp")]
        [Relationship("part_of", "PRIDE", 45)]
        [Relationship("is_a", "PRIDE", 49)]
        RANK_SP,
        /// <summary>
        /// PRIDE:0000051
        ///  *** Relationship part_of: PRIDE:0000045
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("(M+H)+")]
        [Relationship("part_of", "PRIDE", 45)]
        [Relationship("is_a", "PRIDE", 49)]
        _M_H_,
        /// <summary>
        /// PRIDE:0000052
        ///  *** Relationship part_of: PRIDE:0000045
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Cn")]
        [Relationship("part_of", "PRIDE", 45)]
        [Relationship("is_a", "PRIDE", 49)]
        CN,
        /// <summary>
        /// PRIDE:0000053
        ///  *** Relationship part_of: PRIDE:0000045
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Sequest score")]
        [Relationship("part_of", "PRIDE", 45)]
        [Relationship("is_a", "PRIDE", 49)]
        SEQUEST_SCORE,
        /// <summary>
        /// PRIDE:0000054
        ///  *** Relationship part_of: PRIDE:0000045
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Sp")]
        [Relationship("part_of", "PRIDE", 45)]
        [Relationship("is_a", "PRIDE", 49)]
        SP,
        /// <summary>
        /// PRIDE:0000055
        ///  *** Relationship part_of: PRIDE:0000045
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Ions")]
        [Relationship("part_of", "PRIDE", 45)]
        [Relationship("is_a", "PRIDE", 49)]
        IONS,
        /// <summary>
        /// PRIDE:0000056
        ///  *** Relationship is_a: PRIDE:0000045
        /// </summary>
        [CvName("Bioworks")]
        [Relationship("is_a", "PRIDE", 45)]
        BIOWORKS,
        /// <summary>
        /// PRIDE:0000057
        ///  *** Relationship part_of: PRIDE:0000056
        ///  *** Relationship is_a: PRIDE:0000008
        /// </summary>
        [CvName("Molecular weight")]
        [Relationship("part_of", "PRIDE", 56)]
        [Relationship("is_a", "PRIDE", 8)]
        MOLECULAR_WEIGHT,
        /// <summary>
        /// PRIDE:0000058
        ///  *** Relationship part_of: PRIDE:0000056
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("z")]
        [Relationship("part_of", "PRIDE", 56)]
        [Relationship("is_a", "PRIDE", 49)]
        Z,
        /// <summary>
        /// PRIDE:0000059
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("File")]
        [Relationship("is_a", "PRIDE", 49)]
        FILE,
        /// <summary>
        /// PRIDE:0000060
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Scan")]
        [Relationship("is_a", "PRIDE", 49)]
        SCAN,
        /// <summary>
        /// PRIDE:0000061
        ///  *** Relationship part_of: PRIDE:0000056
        ///  *** Relationship is_a: PRIDE:0000008
        /// </summary>
        [CvName("Coverage")]
        [Relationship("part_of", "PRIDE", 56)]
        [Relationship("is_a", "PRIDE", 8)]
        COVERAGE,
        /// <summary>
        /// PRIDE:0000062
        ///  *** Relationship part_of: PRIDE:0000056
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("rsp")]
        [Relationship("part_of", "PRIDE", 56)]
        [Relationship("is_a", "PRIDE", 49)]
        RSP,
        /// <summary>
        /// PRIDE:0000063
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Protein description line")]
        [Relationship("is_a", "PRIDE", 4)]
        PROTEIN_DESCRIPTION_LINE,
        /// <summary>
        /// PRIDE:0000064
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Secondary accession")]
        [Relationship("is_a", "PRIDE", 4)]
        SECONDARY_ACCESSION,
        /// <summary>
        /// PRIDE:0000065
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("Upstream flanking sequence")]
        [Relationship("is_a", "PRIDE", 3)]
        UPSTREAM_FLANKING_SEQUENCE,
        /// <summary>
        /// PRIDE:0000066
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("Downstream flanking seqeuence")]
        [Relationship("is_a", "PRIDE", 3)]
        DOWNSTREAM_FLANKING_SEQEUENCE,
        /// <summary>
        /// PRIDE:0000067
        ///  *** Relationship is_a: PRIDE:0000000
        /// </summary>
        [CvName("Reference reporting this experiment")]
        [Relationship("is_a", "PRIDE", 0)]
        REFERENCE_REPORTING_THIS_EXPERIMENT,
        /// <summary>
        /// PRIDE:0000068
        ///  *** Relationship is_a: PRIDE:0000000
        /// </summary>
        [CvName("Reference describing sample preparation")]
        [Relationship("is_a", "PRIDE", 0)]
        REFERENCE_DESCRIBING_SAMPLE_PREPARATION,
        /// <summary>
        /// PRIDE:0000069
        ///  *** Relationship part_of: PRIDE:0000046
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Mascot score")]
        [Relationship("part_of", "PRIDE", 46)]
        [Relationship("is_a", "PRIDE", 49)]
        MASCOT_SCORE,
        /// <summary>
        /// PRIDE:0000070
        ///  *** Relationship is_a: PRIDE:0000024
        /// </summary>
        [CvName("Peptide cleavage")]
        [Relationship("is_a", "PRIDE", 24)]
        PEPTIDE_CLEAVAGE,
        /// <summary>
        /// PRIDE:0000071
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("Search engine setting")]
        [Relationship("is_a", "PRIDE", 3)]
        SEARCH_ENGINE_SETTING,
        /// <summary>
        /// PRIDE:0000072
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Fixed modification setting")]
        [Relationship("is_a", "PRIDE", 71)]
        FIXED_MODIFICATION_SETTING,
        /// <summary>
        /// PRIDE:0000073
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Variable modification setting")]
        [Relationship("is_a", "PRIDE", 71)]
        VARIABLE_MODIFICATION_SETTING,
        /// <summary>
        /// PRIDE:0000074
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Maximum Missed Cleavages Setting")]
        [Relationship("is_a", "PRIDE", 71)]
        MAXIMUM_MISSED_CLEAVAGES_SETTING,
        /// <summary>
        /// PRIDE:0000075
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Mass value type setting")]
        [Relationship("is_a", "PRIDE", 71)]
        MASS_VALUE_TYPE_SETTING,
        /// <summary>
        /// PRIDE:0000076
        ///  *** Relationship is_a: PRIDE:0000075
        /// </summary>
        [CvName("Mass value type setting monoisotopic")]
        [Relationship("is_a", "PRIDE", 75)]
        MASS_VALUE_TYPE_SETTING_MONOISOTOPIC,
        /// <summary>
        /// PRIDE:0000077
        ///  *** Relationship is_a: PRIDE:0000075
        /// </summary>
        [CvName("Mass value type setting average")]
        [Relationship("is_a", "PRIDE", 75)]
        MASS_VALUE_TYPE_SETTING_AVERAGE,
        /// <summary>
        /// PRIDE:0000078
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Peptide mass tolerance setting")]
        [Relationship("is_a", "PRIDE", 71)]
        PEPTIDE_MASS_TOLERANCE_SETTING,
        /// <summary>
        /// PRIDE:0000079
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Accurate mass mode setting")]
        [Relationship("is_a", "PRIDE", 71)]
        ACCURATE_MASS_MODE_SETTING,
        /// <summary>
        /// PRIDE:0000080
        ///  *** Relationship is_a: PRIDE:0000079
        /// </summary>
        [CvName("Accurate mass mode setting true")]
        [Relationship("is_a", "PRIDE", 79)]
        ACCURATE_MASS_MODE_SETTING_TRUE,
        /// <summary>
        /// PRIDE:0000081
        ///  *** Relationship is_a: PRIDE:0000079
        /// </summary>
        [CvName("Accurate mass mode setting false")]
        [Relationship("is_a", "PRIDE", 79)]
        ACCURATE_MASS_MODE_SETTING_FALSE,
        /// <summary>
        /// PRIDE:0000082
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Mass error type setting")]
        [Relationship("is_a", "PRIDE", 71)]
        MASS_ERROR_TYPE_SETTING,
        /// <summary>
        /// PRIDE:0000083
        ///  *** Relationship is_a: PRIDE:0000082
        /// </summary>
        [CvName("mass error type setting ppm")]
        [Relationship("is_a", "PRIDE", 82)]
        MASS_ERROR_TYPE_SETTING_PPM,
        /// <summary>
        /// PRIDE:0000084
        ///  *** Relationship is_a: PRIDE:0000082
        /// </summary>
        [CvName("mass error type setting mmu")]
        [Relationship("is_a", "PRIDE", 82)]
        MASS_ERROR_TYPE_SETTING_MMU,
        /// <summary>
        /// PRIDE:0000085
        ///  *** Relationship is_a: PRIDE:0000082
        /// </summary>
        [CvName("mass error type setting percent")]
        [Relationship("is_a", "PRIDE", 82)]
        MASS_ERROR_TYPE_SETTING_PERCENT,
        /// <summary>
        /// PRIDE:0000086
        ///  *** Relationship is_a: PRIDE:0000082
        /// </summary>
        [CvName("mass error type setting Daltons")]
        [Relationship("is_a", "PRIDE", 82)]
        MASS_ERROR_TYPE_SETTING_DALTONS,
        /// <summary>
        /// PRIDE:0000087
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Protonated setting")]
        [Relationship("is_a", "PRIDE", 71)]
        PROTONATED_SETTING,
        /// <summary>
        /// PRIDE:0000088
        ///  *** Relationship is_a: PRIDE:0000087
        /// </summary>
        [CvName("Protonated setting MH+")]
        [Relationship("is_a", "PRIDE", 87)]
        PROTONATED_SETTING_MH_,
        /// <summary>
        /// PRIDE:0000089
        ///  *** Relationship is_a: PRIDE:0000087
        /// </summary>
        [CvName("Protonated setting Mr")]
        [Relationship("is_a", "PRIDE", 87)]
        PROTONATED_SETTING_MR,
        /// <summary>
        /// PRIDE:0000090
        ///  *** Relationship is_a: PRIDE:0000087
        /// </summary>
        [CvName("Protonated setting M-H-")]
        [Relationship("is_a", "PRIDE", 87)]
        PROTONATED_SETTING_M_H_,
        /// <summary>
        /// PRIDE:0000091
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Rank")]
        [Relationship("is_a", "PRIDE", 49)]
        RANK,
        /// <summary>
        /// PRIDE:0000092
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("All peptides matched")]
        [Relationship("is_a", "PRIDE", 49)]
        ALL_PEPTIDES_MATCHED,
        /// <summary>
        /// PRIDE:0000093
        ///  *** Relationship is_a: PRIDE:0000092
        /// </summary>
        [CvName("All peptides matched true")]
        [Relationship("is_a", "PRIDE", 92)]
        ALL_PEPTIDES_MATCHED_TRUE,
        /// <summary>
        /// PRIDE:0000094
        ///  *** Relationship is_a: PRIDE:0000092
        /// </summary>
        [CvName("All peptides matched false")]
        [Relationship("is_a", "PRIDE", 92)]
        ALL_PEPTIDES_MATCHED_FALSE,
        /// <summary>
        /// PRIDE:0000095
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Masses matched")]
        [Relationship("is_a", "PRIDE", 49)]
        MASSES_MATCHED,
        /// <summary>
        /// PRIDE:0000096
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Reported Chromosome")]
        [Relationship("is_a", "PRIDE", 4)]
        REPORTED_CHROMOSOME,
        /// <summary>
        /// PRIDE:0000097
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Project")]
        [Relationship("is_a", "PRIDE", 6)]
        PROJECT,
        /// <summary>
        /// PRIDE:0000098
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Indistinguishable alternative protein accession")]
        [Relationship("is_a", "PRIDE", 4)]
        INDISTINGUISHABLE_ALTERNATIVE_PROTEIN_ACCESSION,
        /// <summary>
        /// PRIDE:0000099
        ///  *** Relationship part_of: PRIDE:0000101
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("PeptideProphet probability score")]
        [Relationship("part_of", "PRIDE", 101)]
        [Relationship("is_a", "PRIDE", 49)]
        PEPTIDEPROPHET_PROBABILITY_SCORE,
        /// <summary>
        /// PRIDE:0000100
        ///  *** Relationship part_of: PRIDE:0000102
        ///  *** Relationship is_a: PRIDE:0000008
        /// </summary>
        [CvName("ProteinProphet probability score")]
        [Relationship("part_of", "PRIDE", 102)]
        [Relationship("is_a", "PRIDE", 8)]
        PROTEINPROPHET_PROBABILITY_SCORE,
        /// <summary>
        /// PRIDE:0000101
        ///  *** Relationship is_a: PRIDE:0000044
        /// </summary>
        [CvName("PeptideProphet")]
        [Relationship("is_a", "PRIDE", 44)]
        PEPTIDEPROPHET,
        /// <summary>
        /// PRIDE:0000102
        ///  *** Relationship is_a: PRIDE:0000044
        /// </summary>
        [CvName("ProteinProphet")]
        [Relationship("is_a", "PRIDE", 44)]
        PROTEINPROPHET,
        /// <summary>
        /// PRIDE:0000103
        ///  *** Relationship is_a: PRIDE:0000005
        /// </summary>
        [CvName("Gel run date")]
        [Relationship("is_a", "PRIDE", 5)]
        GEL_RUN_DATE,
        /// <summary>
        /// PRIDE:0000104
        ///  *** Relationship is_a: PRIDE:0000005
        /// </summary>
        [CvName("Sample volume loaded")]
        [Relationship("is_a", "PRIDE", 5)]
        SAMPLE_VOLUME_LOADED,
        /// <summary>
        /// PRIDE:0000105
        ///  *** Relationship is_a: PRIDE:0000005
        /// </summary>
        [CvName("Width in pixels")]
        [Relationship("is_a", "PRIDE", 5)]
        WIDTH_IN_PIXELS,
        /// <summary>
        /// PRIDE:0000106
        ///  *** Relationship is_a: PRIDE:0000005
        /// </summary>
        [CvName("Height in pixels")]
        [Relationship("is_a", "PRIDE", 5)]
        HEIGHT_IN_PIXELS,
        /// <summary>
        /// PRIDE:0000107
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Gel spot parameter")]
        [Relationship("is_a", "PRIDE", 4)]
        GEL_SPOT_PARAMETER,
        /// <summary>
        /// PRIDE:0000108
        ///  *** Relationship is_a: PRIDE:0000107
        /// </summary>
        [CvName("Gel spot intensity")]
        [Relationship("is_a", "PRIDE", 107)]
        GEL_SPOT_INTENSITY,
        /// <summary>
        /// PRIDE:0000109
        ///  *** Relationship is_a: PRIDE:0000107
        /// </summary>
        [CvName("Gel spot area")]
        [Relationship("is_a", "PRIDE", 107)]
        GEL_SPOT_AREA,
        /// <summary>
        /// PRIDE:0000110
        ///  *** Relationship part_of: PRIDE:0000131
        /// </summary>
        [CvName("Gel spot volume")]
        [Relationship("part_of", "PRIDE", 131)]
        GEL_SPOT_VOLUME,
        /// <summary>
        /// PRIDE:0000111
        ///  *** Relationship is_a: PRIDE:0000000
        /// </summary>
        [CvName("Reference describing data analysis")]
        [Relationship("is_a", "PRIDE", 0)]
        REFERENCE_DESCRIBING_DATA_ANALYSIS,
        /// <summary>
        /// PRIDE:0000112
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Identified by peptide mass fingerprint")]
        [Relationship("is_a", "PRIDE", 4)]
        IDENTIFIED_BY_PEPTIDE_MASS_FINGERPRINT,
        /// <summary>
        /// PRIDE:0000113
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Identified by peptide fragmentation")]
        [Relationship("is_a", "PRIDE", 4)]
        IDENTIFIED_BY_PEPTIDE_FRAGMENTATION,
        /// <summary>
        /// PRIDE:0000114
        ///  *** Relationship is_a: PRIDE:0000329
        /// </summary>
        [CvName("iTRAQ reagent 114")]
        [Relationship("is_a", "PRIDE", 329)]
        ITRAQ_REAGENT_114,
        /// <summary>
        /// PRIDE:0000115
        ///  *** Relationship is_a: PRIDE:0000329
        /// </summary>
        [CvName("iTRAQ reagent 115")]
        [Relationship("is_a", "PRIDE", 329)]
        ITRAQ_REAGENT_115,
        /// <summary>
        /// PRIDE:0000116
        ///  *** Relationship is_a: PRIDE:0000329
        /// </summary>
        [CvName("iTRAQ reagent 116")]
        [Relationship("is_a", "PRIDE", 329)]
        ITRAQ_REAGENT_116,
        /// <summary>
        /// PRIDE:0000117
        ///  *** Relationship is_a: PRIDE:0000329
        /// </summary>
        [CvName("iTRAQ reagent 117")]
        [Relationship("is_a", "PRIDE", 329)]
        ITRAQ_REAGENT_117,
        /// <summary>
        /// PRIDE:0000118
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("iTRAQ intensity 114")]
        [Relationship("is_a", "PRIDE", 4)]
        ITRAQ_INTENSITY_114,
        /// <summary>
        /// PRIDE:0000119
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("iTRAQ intensity 115")]
        [Relationship("is_a", "PRIDE", 4)]
        ITRAQ_INTENSITY_115,
        /// <summary>
        /// PRIDE:0000120
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("iTRAQ intensity 116")]
        [Relationship("is_a", "PRIDE", 4)]
        ITRAQ_INTENSITY_116,
        /// <summary>
        /// PRIDE:0000121
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("iTRAQ intensity 117")]
        [Relationship("is_a", "PRIDE", 4)]
        ITRAQ_INTENSITY_117,
        /// <summary>
        /// PRIDE:0000122
        ///  *** Relationship is_a: PRIDE:0000022
        /// </summary>
        [CvName("Two Dimensional Polyacrylamide Gel Electrophoresis")]
        [Relationship("is_a", "PRIDE", 22)]
        TWO_DIMENSIONAL_POLYACRYLAMIDE_GEL_ELECTROPHORESIS,
        /// <summary>
        /// PRIDE:0000123
        ///  *** Relationship part_of: PRIDE:0000122
        /// </summary>
        [CvName("Immobilized pH Gradient Electrophoresis")]
        [Relationship("part_of", "PRIDE", 122)]
        IMMOBILIZED_PH_GRADIENT_ELECTROPHORESIS,
        /// <summary>
        /// PRIDE:0000124
        ///  *** Relationship part_of: PRIDE:0000122
        /// </summary>
        [CvName("Sodium dodecyl sulfate polyacrylamide gel electrophoresis")]
        [Relationship("part_of", "PRIDE", 122)]
        SODIUM_DODECYL_SULFATE_POLYACRYLAMIDE_GEL_ELECTROPHORESIS,
        /// <summary>
        /// PRIDE:0000125
        ///  *** Relationship part_of: PRIDE:0000123
        /// </summary>
        [CvName("pH low value")]
        [Relationship("part_of", "PRIDE", 123)]
        PH_LOW_VALUE,
        /// <summary>
        /// PRIDE:0000126
        ///  *** Relationship part_of: PRIDE:0000123
        /// </summary>
        [CvName("pH high value")]
        [Relationship("part_of", "PRIDE", 123)]
        PH_HIGH_VALUE,
        /// <summary>
        /// PRIDE:0000127
        ///  *** Relationship part_of: PRIDE:0000123
        /// </summary>
        [CvName("IPG strip length cm")]
        [Relationship("part_of", "PRIDE", 123)]
        IPG_STRIP_LENGTH_CM,
        /// <summary>
        /// PRIDE:0000128
        ///  *** Relationship part_of: PRIDE:0000123
        /// </summary>
        [CvName("First dimension details")]
        [Relationship("part_of", "PRIDE", 123)]
        FIRST_DIMENSION_DETAILS,
        /// <summary>
        /// PRIDE:0000129
        ///  *** Relationship part_of: PRIDE:0000124
        /// </summary>
        [CvName("Second dimension details")]
        [Relationship("part_of", "PRIDE", 124)]
        SECOND_DIMENSION_DETAILS,
        /// <summary>
        /// PRIDE:0000130
        /// </summary>
        [CvName("Obsoleted parameters")]
        OBSOLETED_PARAMETERS,
        /// <summary>
        /// PRIDE:0000131
        ///  *** Relationship is_a: PRIDE:0000107
        /// </summary>
        [CvName("Spot normalized volume")]
        [Relationship("is_a", "PRIDE", 107)]
        SPOT_NORMALIZED_VOLUME,
        /// <summary>
        /// PRIDE:0000132
        ///  *** Relationship is_a: PRIDE:0000107
        /// </summary>
        [CvName("Spot normalized volume method")]
        [Relationship("is_a", "PRIDE", 107)]
        SPOT_NORMALIZED_VOLUME_METHOD,
        /// <summary>
        /// PRIDE:0000133
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("Isobaric residue K/Q")]
        [Relationship("is_a", "PRIDE", 3)]
        ISOBARIC_RESIDUE_K_Q,
        /// <summary>
        /// PRIDE:0000134
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Anticoagulant")]
        [Relationship("is_a", "PRIDE", 1)]
        ANTICOAGULANT,
        /// <summary>
        /// PRIDE:0000135
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Mapping date")]
        [Relationship("is_a", "PRIDE", 4)]
        MAPPING_DATE,
        /// <summary>
        /// PRIDE:0000136
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Mapping status")]
        [Relationship("is_a", "PRIDE", 4)]
        MAPPING_STATUS,
        /// <summary>
        /// PRIDE:0000137
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Mapping history")]
        [Relationship("is_a", "PRIDE", 4)]
        MAPPING_HISTORY,
        /// <summary>
        /// PRIDE:0000138
        ///  *** Relationship part_of: PRIDE:0000101
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Discriminant score")]
        [Relationship("part_of", "PRIDE", 101)]
        [Relationship("is_a", "PRIDE", 49)]
        DISCRIMINANT_SCORE,
        /// <summary>
        /// PRIDE:0000139
        ///  *** Relationship is_a: PRIDE:0000136
        /// </summary>
        [CvName("Not Mapped SOAP Error")]
        [Relationship("is_a", "PRIDE", 136)]
        NOT_MAPPED_SOAP_ERROR,
        /// <summary>
        /// PRIDE:0000140
        ///  *** Relationship is_a: PRIDE:0000136
        /// </summary>
        [CvName("Not Mapped Database Error")]
        [Relationship("is_a", "PRIDE", 136)]
        NOT_MAPPED_DATABASE_ERROR,
        /// <summary>
        /// PRIDE:0000141
        ///  *** Relationship is_a: PRIDE:0000136
        /// </summary>
        [CvName("Not Mapped No Mapping Found")]
        [Relationship("is_a", "PRIDE", 136)]
        NOT_MAPPED_NO_MAPPING_FOUND,
        /// <summary>
        /// PRIDE:0000142
        ///  *** Relationship is_a: PRIDE:0000136
        /// </summary>
        [CvName("Not Mapped Peptide Mismatch")]
        [Relationship("is_a", "PRIDE", 136)]
        NOT_MAPPED_PEPTIDE_MISMATCH,
        /// <summary>
        /// PRIDE:0000143
        ///  *** Relationship is_a: PRIDE:0000136
        /// </summary>
        [CvName("Mapped Taxon Not Found")]
        [Relationship("is_a", "PRIDE", 136)]
        MAPPED_TAXON_NOT_FOUND,
        /// <summary>
        /// PRIDE:0000144
        ///  *** Relationship is_a: PRIDE:0000136
        /// </summary>
        [CvName("Mapped All Ok")]
        [Relationship("is_a", "PRIDE", 136)]
        MAPPED_ALL_OK,
        /// <summary>
        /// PRIDE:0000145
        ///  *** Relationship is_a: PRIDE:0000044
        /// </summary>
        [CvName("PepSplice")]
        [Relationship("is_a", "PRIDE", 44)]
        PEPSPLICE,
        /// <summary>
        /// PRIDE:0000146
        ///  *** Relationship part_of: PRIDE:0000145
        /// </summary>
        [CvName("PepSplice precision")]
        [Relationship("part_of", "PRIDE", 145)]
        PEPSPLICE_PRECISION,
        /// <summary>
        /// PRIDE:0000147
        ///  *** Relationship part_of: PRIDE:0000145
        /// </summary>
        [CvName("PepSplice False Discovery Rate")]
        [Relationship("part_of", "PRIDE", 145)]
        PEPSPLICE_FALSE_DISCOVERY_RATE,
        /// <summary>
        /// PRIDE:0000148
        ///  *** Relationship part_of: PRIDE:0000145
        /// </summary>
        [CvName("PepSplice P-value")]
        [Relationship("part_of", "PRIDE", 145)]
        PEPSPLICE_P_VALUE,
        /// <summary>
        /// PRIDE:0000149
        ///  *** Relationship part_of: PRIDE:0000145
        /// </summary>
        [CvName("PepSplice Deltascore")]
        [Relationship("part_of", "PRIDE", 145)]
        PEPSPLICE_DELTASCORE,
        /// <summary>
        /// PRIDE:0000150
        ///  *** Relationship part_of: PRIDE:0000145
        /// </summary>
        [CvName("PepSplice Score Count")]
        [Relationship("part_of", "PRIDE", 145)]
        PEPSPLICE_SCORE_COUNT,
        /// <summary>
        /// PRIDE:0000151
        ///  *** Relationship part_of: PRIDE:0000145
        /// </summary>
        [CvName("PepSplice Penalty")]
        [Relationship("part_of", "PRIDE", 145)]
        PEPSPLICE_PENALTY,
        /// <summary>
        /// PRIDE:0000152
        ///  *** Relationship part_of: PRIDE:0000145
        /// </summary>
        [CvName("PepSplice Read Direction")]
        [Relationship("part_of", "PRIDE", 145)]
        PEPSPLICE_READ_DIRECTION,
        /// <summary>
        /// PRIDE:0000153
        ///  *** Relationship is_a: PRIDE:0000152
        /// </summary>
        [CvName("PepSplice Forward Read Direction")]
        [Relationship("is_a", "PRIDE", 152)]
        PEPSPLICE_FORWARD_READ_DIRECTION,
        /// <summary>
        /// PRIDE:0000154
        ///  *** Relationship is_a: PRIDE:0000152
        /// </summary>
        [CvName("PepSplice Reverse Read Direction")]
        [Relationship("is_a", "PRIDE", 152)]
        PEPSPLICE_REVERSE_READ_DIRECTION,
        /// <summary>
        /// PRIDE:0000155
        ///  *** Relationship is_a: PRIDE:0000136
        /// </summary>
        [CvName("Unmappable")]
        [Relationship("is_a", "PRIDE", 136)]
        UNMAPPABLE,
        /// <summary>
        /// PRIDE:0000156
        ///  *** Relationship part_of: PRIDE:0000097
        /// </summary>
        [CvName("Project identifier")]
        [Relationship("part_of", "PRIDE", 97)]
        PROJECT_IDENTIFIER,
        /// <summary>
        /// PRIDE:0000157
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Search type")]
        [Relationship("is_a", "PRIDE", 71)]
        SEARCH_TYPE,
        /// <summary>
        /// PRIDE:0000158
        ///  *** Relationship is_a: PRIDE:0000157
        /// </summary>
        [CvName("MS search")]
        [Relationship("is_a", "PRIDE", 157)]
        MS_SEARCH,
        /// <summary>
        /// PRIDE:0000159
        ///  *** Relationship is_a: PRIDE:0000157
        /// </summary>
        [CvName("MS/MS search")]
        [Relationship("is_a", "PRIDE", 157)]
        MS_MS_SEARCH,
        /// <summary>
        /// PRIDE:0000160
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Enzyme")]
        [Relationship("is_a", "PRIDE", 71)]
        ENZYME,
        /// <summary>
        /// PRIDE:0000161
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Fragment mass tolerance setting")]
        [Relationship("is_a", "PRIDE", 71)]
        FRAGMENT_MASS_TOLERANCE_SETTING,
        /// <summary>
        /// PRIDE:0000162
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Allowed missed cleavages")]
        [Relationship("is_a", "PRIDE", 71)]
        ALLOWED_MISSED_CLEAVAGES,
        /// <summary>
        /// PRIDE:0000163
        ///  *** Relationship is_a: PRIDE:0000071
        /// </summary>
        [CvName("Instrument type")]
        [Relationship("is_a", "PRIDE", 71)]
        INSTRUMENT_TYPE,
        /// <summary>
        /// PRIDE:0000164
        ///  *** Relationship is_a: PRIDE:0000136
        /// </summary>
        [CvName("Mapped Without Supporting Peptides")]
        [Relationship("is_a", "PRIDE", 136)]
        MAPPED_WITHOUT_SUPPORTING_PEPTIDES,
        /// <summary>
        /// PRIDE:0000165
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Automatic allocation")]
        [Relationship("is_a", "PRIDE", 4)]
        AUTOMATIC_ALLOCATION,
        /// <summary>
        /// PRIDE:0000166
        ///  *** Relationship is_a: PRIDE:0000002
        /// </summary>
        [CvName("Ambiguous modification")]
        [Relationship("is_a", "PRIDE", 2)]
        AMBIGUOUS_MODIFICATION,
        /// <summary>
        /// PRIDE:0000167
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Novel locus information")]
        [Relationship("is_a", "PRIDE", 4)]
        NOVEL_LOCUS_INFORMATION,
        /// <summary>
        /// PRIDE:0000168
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Nucleic acid sequence")]
        [Relationship("is_a", "PRIDE", 4)]
        NUCLEIC_ACID_SEQUENCE,
        /// <summary>
        /// PRIDE:0000169
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Start position of the nucleic acid sequence on the chromosome")]
        [Relationship("is_a", "PRIDE", 4)]
        START_POSITION_OF_THE_NUCLEIC_ACID_SEQUENCE_ON_THE_CHROMOSOME,
        /// <summary>
        /// PRIDE:0000170
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Stop position of the nucleic acid sequence on the chromosome")]
        [Relationship("is_a", "PRIDE", 4)]
        STOP_POSITION_OF_THE_NUCLEIC_ACID_SEQUENCE_ON_THE_CHROMOSOME,
        /// <summary>
        /// PRIDE:0000171
        ///  *** Relationship is_a: PRIDE:0000000
        /// </summary>
        [CvName("funding reference")]
        [Relationship("is_a", "PRIDE", 0)]
        FUNDING_REFERENCE,
        /// <summary>
        /// PRIDE:0000172
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Search database protein sequence length")]
        [Relationship("is_a", "PRIDE", 4)]
        SEARCH_DATABASE_PROTEIN_SEQUENCE_LENGTH,
        /// <summary>
        /// PRIDE:0000173
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("MeanOfPeptideScores")]
        [Relationship("is_a", "PRIDE", 4)]
        MEANOFPEPTIDESCORES,
        /// <summary>
        /// PRIDE:0000174
        ///  *** Relationship part_of: PRIDE:0000056
        ///  *** Relationship is_a: PRIDE:0000008
        /// </summary>
        [CvName("Isoelectric point")]
        [Relationship("part_of", "PRIDE", 56)]
        [Relationship("is_a", "PRIDE", 8)]
        ISOELECTRIC_POINT,
        /// <summary>
        /// PRIDE:0000175
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("XML generation software")]
        [Relationship("is_a", "PRIDE", 6)]
        XML_GENERATION_SOFTWARE,
        /// <summary>
        /// PRIDE:0000176
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("X!Tandem Hyperscore")]
        [Relationship("is_a", "PRIDE", 49)]
        X_TANDEM_HYPERSCORE,
        /// <summary>
        /// PRIDE:0000177
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Spectrum Mill peptide score")]
        [Relationship("is_a", "PRIDE", 49)]
        SPECTRUM_MILL_PEPTIDE_SCORE,
        /// <summary>
        /// PRIDE:0000178
        ///  *** Relationship is_a: PRIDE:0000001
        /// </summary>
        [CvName("Peptide selection")]
        [Relationship("is_a", "PRIDE", 1)]
        PEPTIDE_SELECTION,
        /// <summary>
        /// PRIDE:0000179
        ///  *** Relationship is_a: PRIDE:0000047
        /// </summary>
        [CvName("dotproduct")]
        [Relationship("is_a", "PRIDE", 47)]
        DOTPRODUCT,
        /// <summary>
        /// PRIDE:0000180
        ///  *** Relationship is_a: PRIDE:0000047
        /// </summary>
        [CvName("delta")]
        [Relationship("is_a", "PRIDE", 47)]
        DELTA,
        /// <summary>
        /// PRIDE:0000181
        ///  *** Relationship is_a: PRIDE:0000047
        /// </summary>
        [CvName("deltastar")]
        [Relationship("is_a", "PRIDE", 47)]
        DELTASTAR,
        /// <summary>
        /// PRIDE:0000182
        ///  *** Relationship is_a: PRIDE:0000047
        /// </summary>
        [CvName("zscore")]
        [Relationship("is_a", "PRIDE", 47)]
        ZSCORE,
        /// <summary>
        /// PRIDE:0000183
        ///  *** Relationship is_a: PRIDE:0000047
        /// </summary>
        [CvName("expect")]
        [Relationship("is_a", "PRIDE", 47)]
        EXPECT,
        /// <summary>
        /// PRIDE:0000184
        ///  *** Relationship is_a: PRIDE:0000046
        /// </summary>
        [CvName("Query number")]
        [Relationship("is_a", "PRIDE", 46)]
        QUERY_NUMBER,
        /// <summary>
        /// PRIDE:0000185
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("OMSSA E-value")]
        [Relationship("is_a", "PRIDE", 49)]
        OMSSA_E_VALUE,
        /// <summary>
        /// PRIDE:0000186
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("OMSSA P-value")]
        [Relationship("is_a", "PRIDE", 49)]
        OMSSA_P_VALUE,
        /// <summary>
        /// PRIDE:0000187
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("Fragment Ion Annotation")]
        [Relationship("is_a", "PRIDE", 3)]
        FRAGMENT_ION_ANNOTATION,
        /// <summary>
        /// PRIDE:0000188
        ///  *** Relationship is_a: PRIDE:0000187
        /// </summary>
        [CvName("product ion m/z")]
        [Relationship("is_a", "PRIDE", 187)]
        PRODUCT_ION_M_Z,
        /// <summary>
        /// PRIDE:0000189
        ///  *** Relationship is_a: PRIDE:0000187
        /// </summary>
        [CvName("product ion intensity")]
        [Relationship("is_a", "PRIDE", 187)]
        PRODUCT_ION_INTENSITY,
        /// <summary>
        /// PRIDE:0000190
        ///  *** Relationship is_a: PRIDE:0000187
        /// </summary>
        [CvName("product ion mass error")]
        [Relationship("is_a", "PRIDE", 187)]
        PRODUCT_ION_MASS_ERROR,
        /// <summary>
        /// PRIDE:0000191
        ///  *** Relationship is_a: PRIDE:0000187
        /// </summary>
        [CvName("product ion retention time error")]
        [Relationship("is_a", "PRIDE", 187)]
        PRODUCT_ION_RETENTION_TIME_ERROR,
        /// <summary>
        /// PRIDE:0000192
        ///  *** Relationship is_a: PRIDE:0000187
        /// </summary>
        [CvName("product ion type")]
        [Relationship("is_a", "PRIDE", 187)]
        PRODUCT_ION_TYPE,
        /// <summary>
        /// PRIDE:0000193
        ///  *** Relationship is_a: PRIDE:0000192
        /// </summary>
        [CvName("y ion")]
        [Relationship("is_a", "PRIDE", 192)]
        Y_ION,
        /// <summary>
        /// PRIDE:0000194
        ///  *** Relationship is_a: PRIDE:0000192
        /// </summary>
        [CvName("b ion")]
        [Relationship("is_a", "PRIDE", 192)]
        B_ION,
        /// <summary>
        /// PRIDE:0000195
        ///  *** Relationship is_a: PRIDE:0000194
        /// </summary>
        [CvName("b ion -NH3")]
        [Relationship("is_a", "PRIDE", 194)]
        B_ION_NH3,
        /// <summary>
        /// PRIDE:0000196
        ///  *** Relationship is_a: PRIDE:0000194
        /// </summary>
        [CvName("b ion -H2O")]
        [Relationship("is_a", "PRIDE", 194)]
        B_ION_H2O,
        /// <summary>
        /// PRIDE:0000197
        ///  *** Relationship is_a: PRIDE:0000193
        /// </summary>
        [CvName("y ion -H2O")]
        [Relationship("is_a", "PRIDE", 193)]
        Y_ION_H2O,
        /// <summary>
        /// PRIDE:0000198
        ///  *** Relationship is_a: PRIDE:0000193
        /// </summary>
        [CvName("y ion -NH3")]
        [Relationship("is_a", "PRIDE", 193)]
        Y_ION_NH3,
        /// <summary>
        /// PRIDE:0000199
        ///  *** Relationship is_a: PRIDE:0000192
        /// </summary>
        [CvName("in source ion")]
        [Relationship("is_a", "PRIDE", 192)]
        IN_SOURCE_ION,
        /// <summary>
        /// PRIDE:0000200
        ///  *** Relationship is_a: PRIDE:0000192
        /// </summary>
        [CvName("non-identified ion")]
        [Relationship("is_a", "PRIDE", 192)]
        NON_IDENTIFIED_ION,
        /// <summary>
        /// PRIDE:0000201
        ///  *** Relationship is_a: PRIDE:0000192
        /// </summary>
        [CvName("co-eluting ion")]
        [Relationship("is_a", "PRIDE", 192)]
        CO_ELUTING_ION,
        /// <summary>
        /// PRIDE:0000202
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("Parent Ion Annotation")]
        [Relationship("is_a", "PRIDE", 3)]
        PARENT_ION_ANNOTATION,
        /// <summary>
        /// PRIDE:0000203
        ///  *** Relationship is_a: PRIDE:0000202
        /// </summary>
        [CvName("parent ion retention time")]
        [Relationship("is_a", "PRIDE", 202)]
        PARENT_ION_RETENTION_TIME,
        /// <summary>
        /// PRIDE:0000204
        ///  *** Relationship is_a: PRIDE:0000187
        /// </summary>
        [CvName("product ion charge")]
        [Relationship("is_a", "PRIDE", 187)]
        PRODUCT_ION_CHARGE,
        /// <summary>
        /// PRIDE:0000205
        /// </summary>
        [CvName("Heavy stable isotope label")]
        HEAVY_STABLE_ISOTOPE_LABEL,
        /// <summary>
        /// PRIDE:0000206
        /// </summary>
        [CvName("Heavy stable isotope label residue")]
        HEAVY_STABLE_ISOTOPE_LABEL_RESIDUE,
        /// <summary>
        /// PRIDE:0000207
        /// </summary>
        [CvName("Light stable isotope label")]
        LIGHT_STABLE_ISOTOPE_LABEL,
        /// <summary>
        /// PRIDE:0000208
        /// </summary>
        [CvName("Light stable isotope label residue")]
        LIGHT_STABLE_ISOTOPE_LABEL_RESIDUE,
        /// <summary>
        /// PRIDE:0000209
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("Peptide pair id")]
        [Relationship("is_a", "PRIDE", 3)]
        PEPTIDE_PAIR_ID,
        /// <summary>
        /// PRIDE:0000210
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("Stable isotope ratio")]
        [Relationship("is_a", "PRIDE", 3)]
        STABLE_ISOTOPE_RATIO,
        /// <summary>
        /// PRIDE:0000211
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("Quantitative sample reference")]
        [Relationship("is_a", "PRIDE", 3)]
        QUANTITATIVE_SAMPLE_REFERENCE,
        /// <summary>
        /// PRIDE:0000212
        ///  *** Relationship is_a: PRIDE:0000046
        /// </summary>
        [CvName("Mascot expect value")]
        [Relationship("is_a", "PRIDE", 46)]
        MASCOT_EXPECT_VALUE,
        /// <summary>
        /// PRIDE:0000213
        ///  *** Relationship is_a: PRIDE:0000044
        /// </summary>
        [CvName("Inspect")]
        [Relationship("is_a", "PRIDE", 44)]
        INSPECT,
        /// <summary>
        /// PRIDE:0000214
        ///  *** Relationship is_a: PRIDE:0000213
        /// </summary>
        [CvName("Inspect MQScore")]
        [Relationship("is_a", "PRIDE", 213)]
        INSPECT_MQSCORE,
        /// <summary>
        /// PRIDE:0000215
        ///  *** Relationship is_a: PRIDE:0000213
        /// </summary>
        [CvName("Inspect p-value")]
        [Relationship("is_a", "PRIDE", 213)]
        INSPECT_P_VALUE,
        /// <summary>
        /// PRIDE:0000216
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("ProteomExchange project accession number")]
        [Relationship("is_a", "PRIDE", 6)]
        PROTEOMEXCHANGE_PROJECT_ACCESSION_NUMBER,
        /// <summary>
        /// PRIDE:0000217
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("ProteomExchange project hash")]
        [Relationship("is_a", "PRIDE", 6)]
        PROTEOMEXCHANGE_PROJECT_HASH,
        /// <summary>
        /// PRIDE:0000218
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Original MS data file format")]
        [Relationship("is_a", "PRIDE", 6)]
        ORIGINAL_MS_DATA_FILE_FORMAT,
        /// <summary>
        /// PRIDE:0000219
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Date of search")]
        [Relationship("is_a", "PRIDE", 6)]
        DATE_OF_SEARCH,
        /// <summary>
        /// PRIDE:0000220
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("Calculated Mass To Charge Ratio")]
        [Relationship("is_a", "PRIDE", 3)]
        CALCULATED_MASS_TO_CHARGE_RATIO,
        /// <summary>
        /// PRIDE:0000221
        ///  *** Relationship is_a: PRIDE:0000202
        /// </summary>
        [CvName("parent ion retention time error")]
        [Relationship("is_a", "PRIDE", 202)]
        PARENT_ION_RETENTION_TIME_ERROR,
        /// <summary>
        /// PRIDE:0000222
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("spectrum iTRAQ ratio")]
        [Relationship("is_a", "PRIDE", 3)]
        SPECTRUM_ITRAQ_RATIO,
        /// <summary>
        /// PRIDE:0000223
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("peptide iTRAQ ratio average")]
        [Relationship("is_a", "PRIDE", 3)]
        PEPTIDE_ITRAQ_RATIO_AVERAGE,
        /// <summary>
        /// PRIDE:0000224
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("protein iTRAQ ratio average")]
        [Relationship("is_a", "PRIDE", 4)]
        PROTEIN_ITRAQ_RATIO_AVERAGE,
        /// <summary>
        /// PRIDE:0000225
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("protein iTRAQ ratio number of contributing spectra")]
        [Relationship("is_a", "PRIDE", 4)]
        PROTEIN_ITRAQ_RATIO_NUMBER_OF_CONTRIBUTING_SPECTRA,
        /// <summary>
        /// PRIDE:0000226
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("protein iTRAQ ratio standard deviation")]
        [Relationship("is_a", "PRIDE", 4)]
        PROTEIN_ITRAQ_RATIO_STANDARD_DEVIATION,
        /// <summary>
        /// PRIDE:0000227
        ///  *** Relationship is_a: PRIDE:0000192
        /// </summary>
        [CvName("x ion")]
        [Relationship("is_a", "PRIDE", 192)]
        X_ION,
        /// <summary>
        /// PRIDE:0000228
        ///  *** Relationship is_a: PRIDE:0000227
        /// </summary>
        [CvName("x ion -H2O")]
        [Relationship("is_a", "PRIDE", 227)]
        X_ION_H2O,
        /// <summary>
        /// PRIDE:0000229
        ///  *** Relationship is_a: PRIDE:0000227
        /// </summary>
        [CvName("x ion -NH3")]
        [Relationship("is_a", "PRIDE", 227)]
        X_ION_NH3,
        /// <summary>
        /// PRIDE:0000230
        ///  *** Relationship is_a: PRIDE:0000192
        /// </summary>
        [CvName("z ion")]
        [Relationship("is_a", "PRIDE", 192)]
        Z_ION,
        /// <summary>
        /// PRIDE:0000231
        ///  *** Relationship is_a: PRIDE:0000230
        /// </summary>
        [CvName("z ion -H2O")]
        [Relationship("is_a", "PRIDE", 230)]
        Z_ION_H2O,
        /// <summary>
        /// PRIDE:0000232
        ///  *** Relationship is_a: PRIDE:0000230
        /// </summary>
        [CvName("z ion -NH3")]
        [Relationship("is_a", "PRIDE", 230)]
        Z_ION_NH3,
        /// <summary>
        /// PRIDE:0000233
        ///  *** Relationship is_a: PRIDE:0000192
        /// </summary>
        [CvName("a ion")]
        [Relationship("is_a", "PRIDE", 192)]
        A_ION,
        /// <summary>
        /// PRIDE:0000234
        ///  *** Relationship is_a: PRIDE:0000233
        /// </summary>
        [CvName("a ion -H2O")]
        [Relationship("is_a", "PRIDE", 233)]
        A_ION_H2O,
        /// <summary>
        /// PRIDE:0000235
        ///  *** Relationship is_a: PRIDE:0000233
        /// </summary>
        [CvName("a ion -NH3")]
        [Relationship("is_a", "PRIDE", 233)]
        A_ION_NH3,
        /// <summary>
        /// PRIDE:0000236
        ///  *** Relationship is_a: PRIDE:0000192
        /// </summary>
        [CvName("c ion")]
        [Relationship("is_a", "PRIDE", 192)]
        C_ION,
        /// <summary>
        /// PRIDE:0000237
        ///  *** Relationship is_a: PRIDE:0000236
        /// </summary>
        [CvName("c ion -H2O")]
        [Relationship("is_a", "PRIDE", 236)]
        C_ION_H2O,
        /// <summary>
        /// PRIDE:0000238
        ///  *** Relationship is_a: PRIDE:0000236
        /// </summary>
        [CvName("c ion -NH3")]
        [Relationship("is_a", "PRIDE", 236)]
        C_ION_NH3,
        /// <summary>
        /// PRIDE:0000239
        ///  *** Relationship is_a: PRIDE:0000192
        /// </summary>
        [CvName("immonium ion")]
        [Relationship("is_a", "PRIDE", 192)]
        IMMONIUM_ION,
        /// <summary>
        /// PRIDE:0000240
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium A")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_A,
        /// <summary>
        /// PRIDE:0000241
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium C")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_C,
        /// <summary>
        /// PRIDE:0000242
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium D")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_D,
        /// <summary>
        /// PRIDE:0000243
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium E")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_E,
        /// <summary>
        /// PRIDE:0000244
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium F")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_F,
        /// <summary>
        /// PRIDE:0000245
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium G")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_G,
        /// <summary>
        /// PRIDE:0000246
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium H")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_H,
        /// <summary>
        /// PRIDE:0000247
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium I")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_I,
        /// <summary>
        /// PRIDE:0000248
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium K")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_K,
        /// <summary>
        /// PRIDE:0000249
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium L")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_L,
        /// <summary>
        /// PRIDE:0000250
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium M")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_M,
        /// <summary>
        /// PRIDE:0000251
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium N")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_N,
        /// <summary>
        /// PRIDE:0000252
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium P")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_P,
        /// <summary>
        /// PRIDE:0000253
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium Q")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_Q,
        /// <summary>
        /// PRIDE:0000254
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium R")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_R,
        /// <summary>
        /// PRIDE:0000255
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium S")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_S,
        /// <summary>
        /// PRIDE:0000256
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium T")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_T,
        /// <summary>
        /// PRIDE:0000257
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium V")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_V,
        /// <summary>
        /// PRIDE:0000258
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium W")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_W,
        /// <summary>
        /// PRIDE:0000259
        ///  *** Relationship is_a: PRIDE:0000239
        /// </summary>
        [CvName("immonium Y")]
        [Relationship("is_a", "PRIDE", 239)]
        IMMONIUM_Y,
        /// <summary>
        /// PRIDE:0000260
        ///  *** Relationship is_a: PRIDE:0000202
        /// </summary>
        [CvName("precursor ion type")]
        [Relationship("is_a", "PRIDE", 202)]
        PRECURSOR_ION_TYPE,
        /// <summary>
        /// PRIDE:0000261
        ///  *** Relationship is_a: PRIDE:0000263
        /// </summary>
        [CvName("precursor ion -H2O")]
        [Relationship("is_a", "PRIDE", 263)]
        PRECURSOR_ION_H2O,
        /// <summary>
        /// PRIDE:0000262
        ///  *** Relationship is_a: PRIDE:0000263
        /// </summary>
        [CvName("precursor ion -NH3")]
        [Relationship("is_a", "PRIDE", 263)]
        PRECURSOR_ION_NH3,
        /// <summary>
        /// PRIDE:0000263
        ///  *** Relationship is_a: PRIDE:0000260
        /// </summary>
        [CvName("precursor ion")]
        [Relationship("is_a", "PRIDE", 260)]
        PRECURSOR_ION,
        /// <summary>
        /// PRIDE:0000264
        ///  *** Relationship is_a: PRIDE:0000329
        /// </summary>
        [CvName("iTRAQ reagent 113")]
        [Relationship("is_a", "PRIDE", 329)]
        ITRAQ_REAGENT_113,
        /// <summary>
        /// PRIDE:0000265
        ///  *** Relationship is_a: PRIDE:0000329
        /// </summary>
        [CvName("iTRAQ reagent 118")]
        [Relationship("is_a", "PRIDE", 329)]
        ITRAQ_REAGENT_118,
        /// <summary>
        /// PRIDE:0000266
        ///  *** Relationship is_a: PRIDE:0000329
        /// </summary>
        [CvName("iTRAQ reagent 119")]
        [Relationship("is_a", "PRIDE", 329)]
        ITRAQ_REAGENT_119,
        /// <summary>
        /// PRIDE:0000267
        ///  *** Relationship is_a: PRIDE:0000329
        /// </summary>
        [CvName("iTRAQ reagent 121")]
        [Relationship("is_a", "PRIDE", 329)]
        ITRAQ_REAGENT_121,
        /// <summary>
        /// PRIDE:0000268
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("iTRAQ intensity 113")]
        [Relationship("is_a", "PRIDE", 4)]
        ITRAQ_INTENSITY_113,
        /// <summary>
        /// PRIDE:0000269
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("iTRAQ intensity 118")]
        [Relationship("is_a", "PRIDE", 4)]
        ITRAQ_INTENSITY_118,
        /// <summary>
        /// PRIDE:0000270
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("iTRAQ intensity 119")]
        [Relationship("is_a", "PRIDE", 4)]
        ITRAQ_INTENSITY_119,
        /// <summary>
        /// PRIDE:0000271
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("iTRAQ intensity 121")]
        [Relationship("is_a", "PRIDE", 4)]
        ITRAQ_INTENSITY_121,
        /// <summary>
        /// PRIDE:0000272
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Project secondary name")]
        [Relationship("is_a", "PRIDE", 6)]
        PROJECT_SECONDARY_NAME,
        /// <summary>
        /// PRIDE:0000273
        ///  *** Relationship is_a: PRIDE:0000044
        /// </summary>
        [CvName("SloMo score threshold for valid modification location")]
        [Relationship("is_a", "PRIDE", 44)]
        SLOMO_SCORE_THRESHOLD_FOR_VALID_MODIFICATION_LOCATION,
        /// <summary>
        /// PRIDE:0000274
        ///  *** Relationship is_a: PRIDE:0000044
        /// </summary>
        [CvName("MaxQuant percentage threshold for valid modification location")]
        [Relationship("is_a", "PRIDE", 44)]
        MAXQUANT_PERCENTAGE_THRESHOLD_FOR_VALID_MODIFICATION_LOCATION,
        /// <summary>
        /// PRIDE:0000275
        ///  *** Relationship is_a: PRIDE:0000044
        /// </summary>
        [CvName("SloMo score")]
        [Relationship("is_a", "PRIDE", 44)]
        SLOMO_SCORE,
        /// <summary>
        /// PRIDE:0000276
        ///  *** Relationship is_a: PRIDE:0000044
        /// </summary>
        [CvName("MaxQuant percentage")]
        [Relationship("is_a", "PRIDE", 44)]
        MAXQUANT_PERCENTAGE,
        /// <summary>
        /// PRIDE:0000277
        ///  *** Relationship is_a: PRIDE:0000002
        /// </summary>
        [CvName("Valid location")]
        [Relationship("is_a", "PRIDE", 2)]
        VALID_LOCATION,
        /// <summary>
        /// PRIDE:0000278
        /// </summary>
        [CvName("Processing method additional parameter")]
        PROCESSING_METHOD_ADDITIONAL_PARAMETER,
        /// <summary>
        /// PRIDE:0000279
        ///  *** Relationship is_a: PRIDE:0000278
        /// </summary>
        [CvName("In silico enzyme digestion")]
        [Relationship("is_a", "PRIDE", 278)]
        IN_SILICO_ENZYME_DIGESTION,
        /// <summary>
        /// PRIDE:0000280
        ///  *** Relationship is_a: PRIDE:0000230
        /// </summary>
        [CvName("zH ion")]
        [Relationship("is_a", "PRIDE", 230)]
        ZH_ION,
        /// <summary>
        /// PRIDE:0000281
        ///  *** Relationship is_a: PRIDE:0000230
        /// </summary>
        [CvName("zHH ion")]
        [Relationship("is_a", "PRIDE", 230)]
        ZHH_ION,
        /// <summary>
        /// PRIDE:0000282
        ///  *** Relationship is_a: PRIDE:0000002
        /// </summary>
        [CvName("Fixed modification")]
        [Relationship("is_a", "PRIDE", 2)]
        FIXED_MODIFICATION,
        /// <summary>
        /// PRIDE:0000283
        ///  *** Relationship is_a: PRIDE:0000002
        /// </summary>
        [CvName("Variable modification")]
        [Relationship("is_a", "PRIDE", 2)]
        VARIABLE_MODIFICATION,
        /// <summary>
        /// PRIDE:0000284
        ///  *** Relationship part_of: PRIDE:0000045
        ///  *** Relationship is_a: PRIDE:0000049
        /// </summary>
        [CvName("Sf")]
        [Relationship("part_of", "PRIDE", 45)]
        [Relationship("is_a", "PRIDE", 49)]
        SF,
        /// <summary>
        /// PRIDE:0000285
        ///  *** Relationship is_a: PRIDE:0000337
        /// </summary>
        [CvName("TMT reagent 126")]
        [Relationship("is_a", "PRIDE", 337)]
        TMT_REAGENT_126,
        /// <summary>
        /// PRIDE:0000286
        ///  *** Relationship is_a: PRIDE:0000337
        /// </summary>
        [CvName("TMT reagent 127")]
        [Relationship("is_a", "PRIDE", 337)]
        TMT_REAGENT_127,
        /// <summary>
        /// PRIDE:0000287
        ///  *** Relationship is_a: PRIDE:0000337
        /// </summary>
        [CvName("TMT reagent 128")]
        [Relationship("is_a", "PRIDE", 337)]
        TMT_REAGENT_128,
        /// <summary>
        /// PRIDE:0000288
        ///  *** Relationship is_a: PRIDE:0000337
        /// </summary>
        [CvName("TMT reagent 129")]
        [Relationship("is_a", "PRIDE", 337)]
        TMT_REAGENT_129,
        /// <summary>
        /// PRIDE:0000289
        ///  *** Relationship is_a: PRIDE:0000337
        /// </summary>
        [CvName("TMT reagent 130")]
        [Relationship("is_a", "PRIDE", 337)]
        TMT_REAGENT_130,
        /// <summary>
        /// PRIDE:0000290
        ///  *** Relationship is_a: PRIDE:0000337
        /// </summary>
        [CvName("TMT reagent 131")]
        [Relationship("is_a", "PRIDE", 337)]
        TMT_REAGENT_131,
        /// <summary>
        /// PRIDE:0000291
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("TMT intensity 126")]
        [Relationship("is_a", "PRIDE", 4)]
        TMT_INTENSITY_126,
        /// <summary>
        /// PRIDE:0000292
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("TMT intensity 127")]
        [Relationship("is_a", "PRIDE", 4)]
        TMT_INTENSITY_127,
        /// <summary>
        /// PRIDE:0000293
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("TMT intensity 128")]
        [Relationship("is_a", "PRIDE", 4)]
        TMT_INTENSITY_128,
        /// <summary>
        /// PRIDE:0000294
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("TMT intensity 129")]
        [Relationship("is_a", "PRIDE", 4)]
        TMT_INTENSITY_129,
        /// <summary>
        /// PRIDE:0000295
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("TMT intensity 130")]
        [Relationship("is_a", "PRIDE", 4)]
        TMT_INTENSITY_130,
        /// <summary>
        /// PRIDE:0000296
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("TMT intensity 131")]
        [Relationship("is_a", "PRIDE", 4)]
        TMT_INTENSITY_131,
        /// <summary>
        /// PRIDE:0000297
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Gene name")]
        [Relationship("is_a", "PRIDE", 4)]
        GENE_NAME,
        /// <summary>
        /// PRIDE:0000298
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Modification Position in Protein Sequence")]
        [Relationship("is_a", "PRIDE", 4)]
        MODIFICATION_POSITION_IN_PROTEIN_SEQUENCE,
        /// <summary>
        /// PRIDE:0000299
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Submitted Protein Accession")]
        [Relationship("is_a", "PRIDE", 4)]
        SUBMITTED_PROTEIN_ACCESSION,
        /// <summary>
        /// PRIDE:0000300
        ///  *** Relationship is_a: PRIDE:0000107
        /// </summary>
        [CvName("Gel spot identifier")]
        [Relationship("is_a", "PRIDE", 107)]
        GEL_SPOT_IDENTIFIER,
        /// <summary>
        /// PRIDE:0000301
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Non-significant protein identification")]
        [Relationship("is_a", "PRIDE", 4)]
        NON_SIGNIFICANT_PROTEIN_IDENTIFICATION,
        /// <summary>
        /// PRIDE:0000302
        ///  *** Relationship is_a: PRIDE:0000003
        /// </summary>
        [CvName("Non-significant peptide identification")]
        [Relationship("is_a", "PRIDE", 3)]
        NON_SIGNIFICANT_PEPTIDE_IDENTIFICATION,
        /// <summary>
        /// PRIDE:0000303
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Decoy hit")]
        [Relationship("is_a", "PRIDE", 4)]
        DECOY_HIT,
        /// <summary>
        /// PRIDE:0000304
        ///  *** Relationship is_a: PRIDE:0000107
        /// </summary>
        [CvName("Gel identifier")]
        [Relationship("is_a", "PRIDE", 107)]
        GEL_IDENTIFIER,
        /// <summary>
        /// PRIDE:0000305
        ///  *** Relationship is_a: PRIDE:0000428
        /// </summary>
        [CvName("Gel-based experiment")]
        [Relationship("is_a", "PRIDE", 428)]
        GEL_BASED_EXPERIMENT,
        /// <summary>
        /// PRIDE:0000306
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Imported from NCBI Peptidome")]
        [Relationship("is_a", "PRIDE", 6)]
        IMPORTED_FROM_NCBI_PEPTIDOME,
        /// <summary>
        /// PRIDE:0000307
        ///  *** Relationship is_a: PRIDE:0000391
        /// </summary>
        [CvName("Quantification method")]
        [Relationship("is_a", "PRIDE", 391)]
        QUANTIFICATION_METHOD,
        /// <summary>
        /// PRIDE:0000308
        ///  *** Relationship is_a: PRIDE:0000307
        /// </summary>
        [CvName("Gel-based quantification method")]
        [Relationship("is_a", "PRIDE", 307)]
        GEL_BASED_QUANTIFICATION_METHOD,
        /// <summary>
        /// PRIDE:0000309
        ///  *** Relationship is_a: PRIDE:0000307
        /// </summary>
        [CvName("Gel-free quantification method")]
        [Relationship("is_a", "PRIDE", 307)]
        GEL_FREE_QUANTIFICATION_METHOD,
        /// <summary>
        /// PRIDE:0000310
        ///  *** Relationship is_a: PRIDE:0000309
        /// </summary>
        [CvName("Isotope labeling")]
        [Relationship("is_a", "PRIDE", 309)]
        ISOTOPE_LABELING,
        /// <summary>
        /// PRIDE:0000311
        ///  *** Relationship is_a: PRIDE:0000309
        /// </summary>
        [CvName("Selected Reaction Monitoring")]
        [Relationship("is_a", "PRIDE", 309)]
        SELECTED_REACTION_MONITORING,
        /// <summary>
        /// PRIDE:0000312
        ///  *** Relationship is_a: PRIDE:0000309
        /// </summary>
        [CvName("Label free")]
        [Relationship("is_a", "PRIDE", 309)]
        LABEL_FREE,
        /// <summary>
        /// PRIDE:0000313
        ///  *** Relationship is_a: PRIDE:0000317
        /// </summary>
        [CvName("iTRAQ")]
        [Relationship("is_a", "PRIDE", 317)]
        ITRAQ,
        /// <summary>
        /// PRIDE:0000314
        ///  *** Relationship is_a: PRIDE:0000317
        /// </summary>
        [CvName("TMT")]
        [Relationship("is_a", "PRIDE", 317)]
        TMT,
        /// <summary>
        /// PRIDE:0000315
        ///  *** Relationship is_a: PRIDE:0000316
        /// </summary>
        [CvName("SILAC")]
        [Relationship("is_a", "PRIDE", 316)]
        SILAC,
        /// <summary>
        /// PRIDE:0000316
        ///  *** Relationship is_a: PRIDE:0000310
        /// </summary>
        [CvName("MS1 based isotope labeling")]
        [Relationship("is_a", "PRIDE", 310)]
        MS1_BASED_ISOTOPE_LABELING,
        /// <summary>
        /// PRIDE:0000317
        ///  *** Relationship is_a: PRIDE:0000310
        /// </summary>
        [CvName("MS2 based isotope labeling")]
        [Relationship("is_a", "PRIDE", 310)]
        MS2_BASED_ISOTOPE_LABELING,
        /// <summary>
        /// PRIDE:0000318
        ///  *** Relationship is_a: PRIDE:0000316
        /// </summary>
        [CvName("18O")]
        [Relationship("is_a", "PRIDE", 316)]
        _18O,
        /// <summary>
        /// PRIDE:0000319
        ///  *** Relationship is_a: PRIDE:0000316
        /// </summary>
        [CvName("ICAT")]
        [Relationship("is_a", "PRIDE", 316)]
        ICAT,
        /// <summary>
        /// PRIDE:0000320
        ///  *** Relationship is_a: PRIDE:0000316
        /// </summary>
        [CvName("AQUA")]
        [Relationship("is_a", "PRIDE", 316)]
        AQUA,
        /// <summary>
        /// PRIDE:0000321
        ///  *** Relationship is_a: PRIDE:0000316
        /// </summary>
        [CvName("ICPL")]
        [Relationship("is_a", "PRIDE", 316)]
        ICPL,
        /// <summary>
        /// PRIDE:0000322
        ///  *** Relationship is_a: PRIDE:0000312
        /// </summary>
        [CvName("emPAI")]
        [Relationship("is_a", "PRIDE", 312)]
        EMPAI,
        /// <summary>
        /// PRIDE:0000323
        ///  *** Relationship is_a: PRIDE:0000312
        /// </summary>
        [CvName("TIC")]
        [Relationship("is_a", "PRIDE", 312)]
        TIC,
        /// <summary>
        /// PRIDE:0000324
        ///  *** Relationship is_a: PRIDE:0000391
        /// </summary>
        [CvName("Quantification reagent")]
        [Relationship("is_a", "PRIDE", 391)]
        QUANTIFICATION_REAGENT,
        /// <summary>
        /// PRIDE:0000325
        ///  *** Relationship is_a: PRIDE:0000328
        /// </summary>
        [CvName("SILAC heavy")]
        [Relationship("is_a", "PRIDE", 328)]
        SILAC_HEAVY,
        /// <summary>
        /// PRIDE:0000326
        ///  *** Relationship is_a: PRIDE:0000328
        /// </summary>
        [CvName("SILAC light")]
        [Relationship("is_a", "PRIDE", 328)]
        SILAC_LIGHT,
        /// <summary>
        /// PRIDE:0000327
        ///  *** Relationship is_a: PRIDE:0000328
        /// </summary>
        [CvName("SILAC medium")]
        [Relationship("is_a", "PRIDE", 328)]
        SILAC_MEDIUM,
        /// <summary>
        /// PRIDE:0000328
        ///  *** Relationship is_a: PRIDE:0000433
        /// </summary>
        [CvName("SILAC reagent")]
        [Relationship("is_a", "PRIDE", 433)]
        SILAC_REAGENT,
        /// <summary>
        /// PRIDE:0000329
        ///  *** Relationship is_a: PRIDE:0000433
        /// </summary>
        [CvName("iTRAQ reagent")]
        [Relationship("is_a", "PRIDE", 433)]
        ITRAQ_REAGENT,
        /// <summary>
        /// PRIDE:0000330
        ///  *** Relationship is_a: PRIDE:0000392
        /// </summary>
        [CvName("Arbitrary quantification unit")]
        [Relationship("is_a", "PRIDE", 392)]
        ARBITRARY_QUANTIFICATION_UNIT,
        /// <summary>
        /// PRIDE:0000331
        ///  *** Relationship is_a: PRIDE:0000330
        /// </summary>
        [CvName("Counts")]
        [Relationship("is_a", "PRIDE", 330)]
        COUNTS,
        /// <summary>
        /// PRIDE:0000337
        ///  *** Relationship is_a: PRIDE:0000433
        /// </summary>
        [CvName("TMT reagent")]
        [Relationship("is_a", "PRIDE", 433)]
        TMT_REAGENT = 337,
        /// <summary>
        /// PRIDE:0000344
        ///  *** Relationship is_a: PRIDE:0000433
        /// </summary>
        [CvName("ICAT reagent")]
        [Relationship("is_a", "PRIDE", 433)]
        ICAT_REAGENT = 344,
        /// <summary>
        /// PRIDE:0000345
        ///  *** Relationship is_a: PRIDE:0000344
        /// </summary>
        [CvName("ICAT light reagent")]
        [Relationship("is_a", "PRIDE", 344)]
        ICAT_LIGHT_REAGENT,
        /// <summary>
        /// PRIDE:0000346
        ///  *** Relationship is_a: PRIDE:0000344
        /// </summary>
        [CvName("ICAT heavy reagent")]
        [Relationship("is_a", "PRIDE", 344)]
        ICAT_HEAVY_REAGENT,
        /// <summary>
        /// PRIDE:0000347
        ///  *** Relationship is_a: PRIDE:0000433
        /// </summary>
        [CvName("ICPL reagent")]
        [Relationship("is_a", "PRIDE", 433)]
        ICPL_REAGENT,
        /// <summary>
        /// PRIDE:0000348
        ///  *** Relationship is_a: PRIDE:0000347
        /// </summary>
        [CvName("ICPL 0 reagent")]
        [Relationship("is_a", "PRIDE", 347)]
        ICPL_0_REAGENT,
        /// <summary>
        /// PRIDE:0000349
        ///  *** Relationship is_a: PRIDE:0000347
        /// </summary>
        [CvName("ICPL 4 reagent")]
        [Relationship("is_a", "PRIDE", 347)]
        ICPL_4_REAGENT,
        /// <summary>
        /// PRIDE:0000350
        ///  *** Relationship is_a: PRIDE:0000347
        /// </summary>
        [CvName("ICPL 6 reagent")]
        [Relationship("is_a", "PRIDE", 347)]
        ICPL_6_REAGENT,
        /// <summary>
        /// PRIDE:0000351
        ///  *** Relationship is_a: PRIDE:0000347
        /// </summary>
        [CvName("ICPL 10 reagent")]
        [Relationship("is_a", "PRIDE", 347)]
        ICPL_10_REAGENT,
        /// <summary>
        /// PRIDE:0000352
        ///  *** Relationship is_a: PRIDE:0000391
        /// </summary>
        [CvName("Quantification value")]
        [Relationship("is_a", "PRIDE", 391)]
        QUANTIFICATION_VALUE,
        /// <summary>
        /// PRIDE:0000353
        ///  *** Relationship is_a: PRIDE:0000352
        /// </summary>
        [CvName("Multiplexed quantification value")]
        [Relationship("is_a", "PRIDE", 352)]
        MULTIPLEXED_QUANTIFICATION_VALUE,
        /// <summary>
        /// PRIDE:0000354
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Intensity subsample 1")]
        [Relationship("is_a", "PRIDE", 353)]
        INTENSITY_SUBSAMPLE_1,
        /// <summary>
        /// PRIDE:0000355
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Intensity subsample 2")]
        [Relationship("is_a", "PRIDE", 353)]
        INTENSITY_SUBSAMPLE_2,
        /// <summary>
        /// PRIDE:0000356
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Intensity subsample 3")]
        [Relationship("is_a", "PRIDE", 353)]
        INTENSITY_SUBSAMPLE_3,
        /// <summary>
        /// PRIDE:0000357
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Intensity subsample 4")]
        [Relationship("is_a", "PRIDE", 353)]
        INTENSITY_SUBSAMPLE_4,
        /// <summary>
        /// PRIDE:0000358
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Intensity subsample 5")]
        [Relationship("is_a", "PRIDE", 353)]
        INTENSITY_SUBSAMPLE_5,
        /// <summary>
        /// PRIDE:0000359
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Intensity subsample 6")]
        [Relationship("is_a", "PRIDE", 353)]
        INTENSITY_SUBSAMPLE_6,
        /// <summary>
        /// PRIDE:0000360
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Intensity subsample 7")]
        [Relationship("is_a", "PRIDE", 353)]
        INTENSITY_SUBSAMPLE_7,
        /// <summary>
        /// PRIDE:0000361
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Intensity subsample 8")]
        [Relationship("is_a", "PRIDE", 353)]
        INTENSITY_SUBSAMPLE_8,
        /// <summary>
        /// PRIDE:0000362
        ///  *** Relationship is_a: PRIDE:0000352
        /// </summary>
        [CvName("Other quantification value")]
        [Relationship("is_a", "PRIDE", 352)]
        OTHER_QUANTIFICATION_VALUE,
        /// <summary>
        /// PRIDE:0000363
        ///  *** Relationship is_a: PRIDE:0000362
        /// </summary>
        [CvName("emPAI value")]
        [Relationship("is_a", "PRIDE", 362)]
        EMPAI_VALUE,
        /// <summary>
        /// PRIDE:0000364
        ///  *** Relationship is_a: PRIDE:0000362
        /// </summary>
        [CvName("TIC value")]
        [Relationship("is_a", "PRIDE", 362)]
        TIC_VALUE,
        /// <summary>
        /// PRIDE:0000365
        ///  *** Relationship is_a: PRIDE:0000017
        /// </summary>
        [CvName("Multiplexed sample description")]
        [Relationship("is_a", "PRIDE", 17)]
        MULTIPLEXED_SAMPLE_DESCRIPTION,
        /// <summary>
        /// PRIDE:0000366
        ///  *** Relationship is_a: PRIDE:0000365
        /// </summary>
        [CvName("Contains multiple subsamples")]
        [Relationship("is_a", "PRIDE", 365)]
        CONTAINS_MULTIPLE_SUBSAMPLES,
        /// <summary>
        /// PRIDE:0000367
        ///  *** Relationship is_a: PRIDE:0000365
        /// </summary>
        [CvName("Subsample 1 description")]
        [Relationship("is_a", "PRIDE", 365)]
        SUBSAMPLE_1_DESCRIPTION,
        /// <summary>
        /// PRIDE:0000368
        ///  *** Relationship is_a: PRIDE:0000365
        /// </summary>
        [CvName("Subsample 2 description")]
        [Relationship("is_a", "PRIDE", 365)]
        SUBSAMPLE_2_DESCRIPTION,
        /// <summary>
        /// PRIDE:0000369
        ///  *** Relationship is_a: PRIDE:0000365
        /// </summary>
        [CvName("Subsample 3 description")]
        [Relationship("is_a", "PRIDE", 365)]
        SUBSAMPLE_3_DESCRIPTION,
        /// <summary>
        /// PRIDE:0000370
        ///  *** Relationship is_a: PRIDE:0000365
        /// </summary>
        [CvName("Subsample 4 description")]
        [Relationship("is_a", "PRIDE", 365)]
        SUBSAMPLE_4_DESCRIPTION,
        /// <summary>
        /// PRIDE:0000371
        ///  *** Relationship is_a: PRIDE:0000365
        /// </summary>
        [CvName("Subsample 5 description")]
        [Relationship("is_a", "PRIDE", 365)]
        SUBSAMPLE_5_DESCRIPTION,
        /// <summary>
        /// PRIDE:0000372
        ///  *** Relationship is_a: PRIDE:0000365
        /// </summary>
        [CvName("Subsample 6 description")]
        [Relationship("is_a", "PRIDE", 365)]
        SUBSAMPLE_6_DESCRIPTION,
        /// <summary>
        /// PRIDE:0000373
        ///  *** Relationship is_a: PRIDE:0000365
        /// </summary>
        [CvName("Subsample 7 description")]
        [Relationship("is_a", "PRIDE", 365)]
        SUBSAMPLE_7_DESCRIPTION,
        /// <summary>
        /// PRIDE:0000374
        ///  *** Relationship is_a: PRIDE:0000365
        /// </summary>
        [CvName("Subsample 8 description")]
        [Relationship("is_a", "PRIDE", 365)]
        SUBSAMPLE_8_DESCRIPTION,
        /// <summary>
        /// PRIDE:0000375
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard deviation subsample 1")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_DEVIATION_SUBSAMPLE_1,
        /// <summary>
        /// PRIDE:0000376
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard deviation subsample 2")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_DEVIATION_SUBSAMPLE_2,
        /// <summary>
        /// PRIDE:0000377
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard deviation subsample 3")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_DEVIATION_SUBSAMPLE_3,
        /// <summary>
        /// PRIDE:0000378
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard deviation subsample 4")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_DEVIATION_SUBSAMPLE_4,
        /// <summary>
        /// PRIDE:0000379
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard deviation subsample 5")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_DEVIATION_SUBSAMPLE_5,
        /// <summary>
        /// PRIDE:0000380
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard deviation subsample 6")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_DEVIATION_SUBSAMPLE_6,
        /// <summary>
        /// PRIDE:0000381
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard deviation subsample 7")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_DEVIATION_SUBSAMPLE_7,
        /// <summary>
        /// PRIDE:0000382
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard deviation subsample 8")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_DEVIATION_SUBSAMPLE_8,
        /// <summary>
        /// PRIDE:0000383
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard error subsample 1")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_ERROR_SUBSAMPLE_1,
        /// <summary>
        /// PRIDE:0000384
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard error subsample 2")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_ERROR_SUBSAMPLE_2,
        /// <summary>
        /// PRIDE:0000385
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard error subsample 3")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_ERROR_SUBSAMPLE_3,
        /// <summary>
        /// PRIDE:0000386
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard error subsample 4")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_ERROR_SUBSAMPLE_4,
        /// <summary>
        /// PRIDE:0000387
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard error subsample 5")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_ERROR_SUBSAMPLE_5,
        /// <summary>
        /// PRIDE:0000388
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard error subsample 6")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_ERROR_SUBSAMPLE_6,
        /// <summary>
        /// PRIDE:0000389
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard error subsample 7")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_ERROR_SUBSAMPLE_7,
        /// <summary>
        /// PRIDE:0000390
        ///  *** Relationship is_a: PRIDE:0000353
        /// </summary>
        [CvName("Standard error subsample 8")]
        [Relationship("is_a", "PRIDE", 353)]
        STANDARD_ERROR_SUBSAMPLE_8,
        /// <summary>
        /// PRIDE:0000391
        /// </summary>
        [CvName("Quantification parameter")]
        QUANTIFICATION_PARAMETER,
        /// <summary>
        /// PRIDE:0000392
        ///  *** Relationship is_a: PRIDE:0000391
        /// </summary>
        [CvName("Quantification unit")]
        [Relationship("is_a", "PRIDE", 391)]
        QUANTIFICATION_UNIT,
        /// <summary>
        /// PRIDE:0000393
        ///  *** Relationship is_a: PRIDE:0000392
        /// </summary>
        [CvName("Relative quantification unit")]
        [Relationship("is_a", "PRIDE", 392)]
        RELATIVE_QUANTIFICATION_UNIT,
        /// <summary>
        /// PRIDE:0000394
        ///  *** Relationship is_a: PRIDE:0000392
        /// </summary>
        [CvName("Absolute quantification unit")]
        [Relationship("is_a", "PRIDE", 392)]
        ABSOLUTE_QUANTIFICATION_UNIT,
        /// <summary>
        /// PRIDE:0000395
        ///  *** Relationship is_a: PRIDE:0000393
        /// </summary>
        [CvName("Ratio")]
        [Relationship("is_a", "PRIDE", 393)]
        RATIO,
        /// <summary>
        /// PRIDE:0000396
        ///  *** Relationship is_a: PRIDE:0000394
        /// </summary>
        [CvName("Copies per cell")]
        [Relationship("is_a", "PRIDE", 394)]
        COPIES_PER_CELL,
        /// <summary>
        /// PRIDE:0000397
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Data derived from previous dataset")]
        [Relationship("is_a", "PRIDE", 6)]
        DATA_DERIVED_FROM_PREVIOUS_DATASET,
        /// <summary>
        /// PRIDE:0000398
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("No PTMs are included in the dataset")]
        [Relationship("is_a", "PRIDE", 6)]
        NO_PTMS_ARE_INCLUDED_IN_THE_DATASET,
        /// <summary>
        /// PRIDE:0000399
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Accepted manuscript")]
        [Relationship("is_a", "PRIDE", 6)]
        ACCEPTED_MANUSCRIPT,
        /// <summary>
        /// PRIDE:0000400
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Reference")]
        [Relationship("is_a", "PRIDE", 6)]
        REFERENCE,
        /// <summary>
        /// PRIDE:0000401
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Experimental information has been refined since this experiment was originally made publicly available")]
        [Relationship("is_a", "PRIDE", 6)]
        EXPERIMENTAL_INFORMATION_HAS_BEEN_REFINED_SINCE_THIS_EXPERIMENT_WAS_ORIGINALLY_MADE_PUBLICLY_AVAILABLE,
        /// <summary>
        /// PRIDE:0000402
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Original data")]
        [Relationship("is_a", "PRIDE", 6)]
        ORIGINAL_DATA,
        /// <summary>
        /// PRIDE:0000403
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Associated file URI")]
        [Relationship("is_a", "PRIDE", 6)]
        ASSOCIATED_FILE_URI,
        /// <summary>
        /// PRIDE:0000404
        ///  *** Relationship is_a: PRIDE:0000403
        /// </summary>
        [CvName("Associated raw file URI")]
        [Relationship("is_a", "PRIDE", 403)]
        ASSOCIATED_RAW_FILE_URI,
        /// <summary>
        /// PRIDE:0000405
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Submit PRIDE Experiment to IntAct ")]
        [Relationship("is_a", "PRIDE", 6)]
        SUBMIT_PRIDE_EXPERIMENT_TO_INTACT_,
        /// <summary>
        /// PRIDE:0000406
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("ProteomeCentral dataset URI")]
        [Relationship("is_a", "PRIDE", 6)]
        PROTEOMECENTRAL_DATASET_URI,
        /// <summary>
        /// PRIDE:0000407
        ///  *** Relationship is_a: PRIDE:0000403
        /// </summary>
        [CvName("Result file URI")]
        [Relationship("is_a", "PRIDE", 403)]
        RESULT_FILE_URI,
        /// <summary>
        /// PRIDE:0000408
        ///  *** Relationship is_a: PRIDE:0000403
        /// </summary>
        [CvName("Search engine output file URI")]
        [Relationship("is_a", "PRIDE", 403)]
        SEARCH_ENGINE_OUTPUT_FILE_URI,
        /// <summary>
        /// PRIDE:0000409
        ///  *** Relationship is_a: PRIDE:0000403
        /// </summary>
        [CvName("Peak list file URI")]
        [Relationship("is_a", "PRIDE", 403)]
        PEAK_LIST_FILE_URI,
        /// <summary>
        /// PRIDE:0000410
        ///  *** Relationship is_a: PRIDE:0000403
        /// </summary>
        [CvName("'Other' type file URI")]
        [Relationship("is_a", "PRIDE", 403)]
        _OTHER_TYPE_FILE_URI,
        /// <summary>
        /// PRIDE:0000411
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Dataset FTP location")]
        [Relationship("is_a", "PRIDE", 6)]
        DATASET_FTP_LOCATION,
        /// <summary>
        /// PRIDE:0000412
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Dataset with no associated published manuscript")]
        [Relationship("is_a", "PRIDE", 6)]
        DATASET_WITH_NO_ASSOCIATED_PUBLISHED_MANUSCRIPT,
        /// <summary>
        /// PRIDE:0000413
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Instrument name")]
        [Relationship("is_a", "PRIDE", 6)]
        INSTRUMENT_NAME,
        /// <summary>
        /// PRIDE:0000414
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Peer-reviewed dataset")]
        [Relationship("is_a", "PRIDE", 6)]
        PEER_REVIEWED_DATASET,
        /// <summary>
        /// PRIDE:0000415
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Non peer-reviewed dataset")]
        [Relationship("is_a", "PRIDE", 6)]
        NON_PEER_REVIEWED_DATASET,
        /// <summary>
        /// PRIDE:0000416
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Supported dataset by repository")]
        [Relationship("is_a", "PRIDE", 6)]
        SUPPORTED_DATASET_BY_REPOSITORY,
        /// <summary>
        /// PRIDE:0000417
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Unsupported dataset by repository")]
        [Relationship("is_a", "PRIDE", 6)]
        UNSUPPORTED_DATASET_BY_REPOSITORY,
        /// <summary>
        /// PRIDE:0000418
        ///  *** Relationship is_a: PRIDE:0000004
        /// </summary>
        [CvName("Other member of protein ambiguity group")]
        [Relationship("is_a", "PRIDE", 4)]
        OTHER_MEMBER_OF_PROTEIN_AMBIGUITY_GROUP,
        /// <summary>
        /// PRIDE:0000419
        ///  *** Relationship is_a: PRIDE:0000194
        /// </summary>
        [CvName("b ion -H3PO4")]
        [Relationship("is_a", "PRIDE", 194)]
        B_ION_H3PO4,
        /// <summary>
        /// PRIDE:0000420
        ///  *** Relationship is_a: PRIDE:0000194
        /// </summary>
        [CvName("b ion -2H3PO4")]
        [Relationship("is_a", "PRIDE", 194)]
        B_ION_2H3PO4,
        /// <summary>
        /// PRIDE:0000421
        ///  *** Relationship is_a: PRIDE:0000194
        /// </summary>
        [CvName("b ion -3H3PO4")]
        [Relationship("is_a", "PRIDE", 194)]
        B_ION_3H3PO4,
        /// <summary>
        /// PRIDE:0000422
        ///  *** Relationship is_a: PRIDE:0000193
        /// </summary>
        [CvName("y ion -H3PO4")]
        [Relationship("is_a", "PRIDE", 193)]
        Y_ION_H3PO4,
        /// <summary>
        /// PRIDE:0000423
        ///  *** Relationship is_a: PRIDE:0000193
        /// </summary>
        [CvName("y ion -2H3PO4")]
        [Relationship("is_a", "PRIDE", 193)]
        Y_ION_2H3PO4,
        /// <summary>
        /// PRIDE:0000424
        ///  *** Relationship is_a: PRIDE:0000193
        /// </summary>
        [CvName("y ion -3H3PO4")]
        [Relationship("is_a", "PRIDE", 193)]
        Y_ION_3H3PO4,
        /// <summary>
        /// PRIDE:0000425
        ///  *** Relationship is_a: PRIDE:0000309
        /// </summary>
        [CvName("MS1 intensity based label-free quantification method")]
        [Relationship("is_a", "PRIDE", 309)]
        MS1_INTENSITY_BASED_LABEL_FREE_QUANTIFICATION_METHOD,
        /// <summary>
        /// PRIDE:0000426
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Mass spectrometry proteomics experimental strategy")]
        [Relationship("is_a", "PRIDE", 6)]
        MASS_SPECTROMETRY_PROTEOMICS_EXPERIMENTAL_STRATEGY,
        /// <summary>
        /// PRIDE:0000427
        ///  *** Relationship is_a: PRIDE:0000426
        /// </summary>
        [CvName("Top-down proteomics")]
        [Relationship("is_a", "PRIDE", 426)]
        TOP_DOWN_PROTEOMICS,
        /// <summary>
        /// PRIDE:0000428
        ///  *** Relationship is_a: PRIDE:0000426
        /// </summary>
        [CvName("Bottom-up proteomics")]
        [Relationship("is_a", "PRIDE", 426)]
        BOTTOM_UP_PROTEOMICS,
        /// <summary>
        /// PRIDE:0000429
        ///  *** Relationship is_a: PRIDE:0000428
        /// </summary>
        [CvName("MS/MS shotgun proteomics")]
        [Relationship("is_a", "PRIDE", 428)]
        MS_MS_SHOTGUN_PROTEOMICS,
        /// <summary>
        /// PRIDE:0000430
        ///  *** Relationship is_a: PRIDE:0000428
        /// </summary>
        [CvName("Chemical cross-linking coupled with mass spectrometry proteomics")]
        [Relationship("is_a", "PRIDE", 428)]
        CHEMICAL_CROSS_LINKING_COUPLED_WITH_MASS_SPECTROMETRY_PROTEOMICS,
        /// <summary>
        /// PRIDE:0000431
        ///  *** Relationship is_a: PRIDE:0000428
        /// </summary>
        [CvName("Affinity purification coupled with mass spectrometry proteomics")]
        [Relationship("is_a", "PRIDE", 428)]
        AFFINITY_PURIFICATION_COUPLED_WITH_MASS_SPECTROMETRY_PROTEOMICS,
        /// <summary>
        /// PRIDE:0000432
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Dataset with its publication pending")]
        [Relationship("is_a", "PRIDE", 6)]
        DATASET_WITH_ITS_PUBLICATION_PENDING,
        /// <summary>
        /// PRIDE:0000433
        ///  *** Relationship is_a: PRIDE:0000324
        /// </summary>
        [CvName("Reagents used in Labeled Methods")]
        [Relationship("is_a", "PRIDE", 324)]
        REAGENTS_USED_IN_LABELED_METHODS,
        /// <summary>
        /// PRIDE:0000434
        ///  *** Relationship is_a: PRIDE:0000324
        /// </summary>
        [CvName("Unlabeled sample")]
        [Relationship("is_a", "PRIDE", 324)]
        UNLABELED_SAMPLE,
        /// <summary>
        /// PRIDE:0000435
        ///  *** Relationship is_a: PRIDE:0000312
        /// </summary>
        [CvName("Peptide counting")]
        [Relationship("is_a", "PRIDE", 312)]
        PEPTIDE_COUNTING,
        /// <summary>
        /// PRIDE:0000436
        ///  *** Relationship is_a: PRIDE:0000312
        /// </summary>
        [CvName("Spectrum counting")]
        [Relationship("is_a", "PRIDE", 312)]
        SPECTRUM_COUNTING,
        /// <summary>
        /// PRIDE:0000437
        ///  *** Relationship is_a: PRIDE:0000312
        /// </summary>
        [CvName("Protein Abundance Index - PAI")]
        [Relationship("is_a", "PRIDE", 312)]
        PROTEIN_ABUNDANCE_INDEX_PAI,
        /// <summary>
        /// PRIDE:0000438
        ///  *** Relationship is_a: PRIDE:0000312
        /// </summary>
        [CvName("Spectrum count/molecular weight")]
        [Relationship("is_a", "PRIDE", 312)]
        SPECTRUM_COUNT_MOLECULAR_WEIGHT,
        /// <summary>
        /// PRIDE:0000439
        ///  *** Relationship is_a: PRIDE:0000312
        /// </summary>
        [CvName("Spectral Abundance Factor - SAF")]
        [Relationship("is_a", "PRIDE", 312)]
        SPECTRAL_ABUNDANCE_FACTOR_SAF,
        /// <summary>
        /// PRIDE:0000440
        ///  *** Relationship is_a: PRIDE:0000312
        /// </summary>
        [CvName("Normalized Spectral Abundance Factor - NSAF")]
        [Relationship("is_a", "PRIDE", 312)]
        NORMALIZED_SPECTRAL_ABUNDANCE_FACTOR_NSAF,
        /// <summary>
        /// PRIDE:0000441
        ///  *** Relationship is_a: PRIDE:0000312
        /// </summary>
        [CvName("APEX - Absolute Protein Expression")]
        [Relationship("is_a", "PRIDE", 312)]
        APEX_ABSOLUTE_PROTEIN_EXPRESSION,
        /// <summary>
        /// PRIDE:0000442
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Tissue not applicable to dataset")]
        [Relationship("is_a", "PRIDE", 6)]
        TISSUE_NOT_APPLICABLE_TO_DATASET,
        /// <summary>
        /// PRIDE:0000443
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("Original NCBI Peptidome submission files")]
        [Relationship("is_a", "PRIDE", 6)]
        ORIGINAL_NCBI_PEPTIDOME_SUBMISSION_FILES,
        /// <summary>
        /// PRIDE:0000444
        ///  *** Relationship is_a: PRIDE:0000006
        /// </summary>
        [CvName("PRIDE experiment accession")]
        [Relationship("is_a", "PRIDE", 6)]
        PRIDE_EXPERIMENT_ACCESSION,
        /// <summary>
        /// PRIDE:0000447
        ///  *** Relationship is_a: PRIDE:0000450
        /// </summary>
        [CvName("SWATH MS")]
        [Relationship("is_a", "PRIDE", 450)]
        SWATH_MS = 447,
        /// <summary>
        /// PRIDE:0000448
        ///  *** Relationship is_a: PRIDE:0000403
        /// </summary>
        [CvName("Additional associated raw file URI")]
        [Relationship("is_a", "PRIDE", 403)]
        ADDITIONAL_ASSOCIATED_RAW_FILE_URI,
        /// <summary>
        /// PRIDE:0000449
        ///  *** Relationship is_a: PRIDE:0000403
        /// </summary>
        [CvName("Gel image file URI")]
        [Relationship("is_a", "PRIDE", 403)]
        GEL_IMAGE_FILE_URI,
        /// <summary>
        /// PRIDE:0000450
        ///  *** Relationship is_a: PRIDE:0000428
        /// </summary>
        [CvName("Data-independent acquisition")]
        [Relationship("is_a", "PRIDE", 428)]
        DATA_INDEPENDENT_ACQUISITION,
        /// <summary>
        /// PRIDE:0000451
        ///  *** Relationship is_a: PRIDE:0000450
        /// </summary>
        [CvName("MSE")]
        [Relationship("is_a", "PRIDE", 450)]
        MSE,
        /// <summary>
        /// PRIDE:0000452
        ///  *** Relationship is_a: PRIDE:0000450
        /// </summary>
        [CvName("HDMSE")]
        [Relationship("is_a", "PRIDE", 450)]
        HDMSE,
        /// <summary>
        /// PRIDE:0000453
        ///  *** Relationship is_a: PRIDE:0000450
        /// </summary>
        [CvName("PAcIFIC")]
        [Relationship("is_a", "PRIDE", 450)]
        PACIFIC,
        /// <summary>
        /// PRIDE:0000454
        ///  *** Relationship is_a: PRIDE:0000450
        /// </summary>
        [CvName("All-ion fragmentation")]
        [Relationship("is_a", "PRIDE", 450)]
        ALL_ION_FRAGMENTATION,
        /// <summary>
        /// PRIDE:0000455
        ///  *** Relationship is_a: PRIDE:0000430
        /// </summary>
        [CvName("Protein-protein cross-linking experiment")]
        [Relationship("is_a", "PRIDE", 430)]
        PROTEIN_PROTEIN_CROSS_LINKING_EXPERIMENT,
        /// <summary>
        /// PRIDE:0000456
        ///  *** Relationship is_a: PRIDE:0000430
        /// </summary>
        [CvName("Protein-RNA cross-linking experiment")]
        [Relationship("is_a", "PRIDE", 430)]
        PROTEIN_RNA_CROSS_LINKING_EXPERIMENT,
        /// <summary>
        /// PRIDE:0000457
        /// </summary>
        [CvName("Experiment Type")]
        EXPERIMENT_TYPE,
        /// <summary>
        /// PRIDE:0000458
        ///  *** Relationship is_a: PRIDE:0000457
        /// </summary>
        [CvName("Metaproteomics")]
        [Relationship("is_a", "PRIDE", 457)]
        METAPROTEOMICS,
        /// <summary>
        /// PRIDE:0000459
        ///  *** Relationship is_a: PRIDE:0000458
        /// </summary>
        [CvName("Human Metaproteomics")]
        [Relationship("is_a", "PRIDE", 458)]
        HUMAN_METAPROTEOMICS,
        /// <summary>
        /// PRIDE:0000460
        ///  *** Relationship is_a: PRIDE:0000457
        /// </summary>
        [CvName("Proteogenomics")]
        [Relationship("is_a", "PRIDE", 457)]
        PROTEOGENOMICS,
        /// <summary>
        /// PRIDE:0000461
        ///  *** Relationship is_a: PRIDE:0000457
        /// </summary>
        [CvName("Multi-omics study")]
        [Relationship("is_a", "PRIDE", 457)]
        MULTI_OMICS_STUDY,
        /// <summary>
        /// PRIDE:0000462
        ///  *** Relationship is_a: PRIDE:0000450
        /// </summary>
        [CvName("SONAR")]
        [Relationship("is_a", "PRIDE", 450)]
        SONAR,
        /// <summary>
        /// PRIDE:0000463
        ///  *** Relationship is_a: PRIDE:0000311
        /// </summary>
        [CvName("Parallel Reaction Monitoring (PRM)")]
        [Relationship("is_a", "PRIDE", 311)]
        PARALLEL_REACTION_MONITORING_PRM_
    }
}
