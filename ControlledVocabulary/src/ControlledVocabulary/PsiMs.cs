/*
 * Each member pairs a PSI-MS accession, held as its enum value, with attributes that the
 * ControlledVocabulary extensions read. CvName gives the term's name. Relationship gives a
 * relation type, a namespace and the related accession. The cleavage agents point by has_regexp at
 * the regex terms further down, whose values are exactly those accessions. Casting a related
 * accession back to PsiMs therefore gives the expression term, and its CvName gives the pattern,
 * as the tests do for Trypsin. Every pattern is built only from lookarounds, so it matches
 * positions between residues and consumes no letters.
 */
namespace ControlledVocabulary
{
    /// <summary>
    /// The PSI-MS terms that this code base names: the FASTA database format, the cleavage agents
    /// under their Mascot names and the regular expressions they cleave by. Each value is the
    /// accession number, so Trypsin gives "MS:1001251".
    /// </summary>
    [Vocabulary("MS", "PSI-MS", "4.1.257", "https://raw.githubusercontent.com/HUPO-PSI/psi-ms-CV/master/psi-ms.obo", "MS:0000000")]
    public enum PsiMs
    {
        /// <summary>
        /// The is_a targets, 1001347 here and 1001045 and 1001180 below, are not members of this
        /// enum, so casting them gives no defined term. The example program then prints them as MS:
        /// followed by seven digits.
        /// </summary>
        [CvName("FASTA format")]
        [Relationship("is_a", "MS", 1001347)]
        FastaFormat = 1001348,
        /// <summary>
        /// Trypsin's pattern (?&lt;=[KR])(?!P) cuts after K or R unless P follows: PEPTIDEKAR
        /// splits as PEPTIDEK|AR, while KP is left whole.
        /// </summary>
        [CvName("Trypsin")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001176)]
        Trypsin = 1001251,
        [CvName("Arg-C")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001272)]
        ArgC = 1001303,
        [CvName("Asp-N")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001273)]
        AspN = 1001304,
        [CvName("Asp-N_ambic")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001274)]
        AspNAmbic = 1001305,
        [CvName("Chymotrypsin")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001332)]
        Chymotrypsin = 1001306,
        [CvName("CNBr")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001333)]
        CNBr = 1001307,
        [CvName("Formic_acid")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001334)]
        FormicAcid = 1001308,
        [CvName("Lys-C")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001335)]
        LysC = 1001309,
        [CvName("Lys-C/P")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001336)]
        LysCP = 1001310,
        [CvName("PepsinA")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001337)]
        PepsinA = 1001311,
        [CvName("TrypChymo")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001338)]
        TrypChymo = 1001312,
        [CvName("Trypsin/P")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001339)]
        TrypsinP = 1001313,
        [CvName("V8-DE")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001340)]
        V8DE = 1001314,
        [CvName("V8-E")]
        [Relationship("is_a", "MS", 1001045)]
        [Relationship("has_regexp", "MS", 1001341)]
        V8E = 1001315,
        /// <summary>
        /// Cleavage agent regular expressions: the term's name is the expression.
        /// </summary>
        [CvName("(?<=[KR])(?!P)")]
        [Relationship("is_a", "MS", 1001180)]
        TrypsinRegex = 1001176,
        [CvName("(?<=R)(?!P)")]
        [Relationship("is_a", "MS", 1001180)]
        ArgCRegex = 1001272,
        /// <summary>
        /// (?=[BD]) matches before B or D, so the cut falls on the N-terminal side of those
        /// residues: ABDC gives A|B|DC.
        /// </summary>
        [CvName("(?=[BD])")]
        [Relationship("is_a", "MS", 1001180)]
        AspNRegex = 1001273,
        [CvName("(?=[DE])")]
        [Relationship("is_a", "MS", 1001180)]
        AspNAmbicRegex = 1001274,
        [CvName("(?<=[FYWL])(?!P)")]
        [Relationship("is_a", "MS", 1001180)]
        ChymotrypsinRegex = 1001332,
        [CvName("(?<=M)")]
        [Relationship("is_a", "MS", 1001180)]
        CNBrRegex = 1001333,
        /// <summary>
        /// Either alternative cuts, so each D is cut on both sides: ADE gives A|D|E.
        /// </summary>
        [CvName("((?<=D))|((?=D))")]
        [Relationship("is_a", "MS", 1001180)]
        FormicAcidRegex = 1001334,
        [CvName("(?<=K)(?!P)")]
        [Relationship("is_a", "MS", 1001180)]
        LysCRegex = 1001335,
        /// <summary>
        /// Unlike LysCRegex, this has no (?!P), so KP is cut as well. TrypsinPRegex differs from
        /// TrypsinRegex in the same way.
        /// </summary>
        [CvName("(?<=K)")]
        [Relationship("is_a", "MS", 1001180)]
        LysCPRegex = 1001336,
        [CvName("(?<=[FL])")]
        [Relationship("is_a", "MS", 1001180)]
        PepsinARegex = 1001337,
        [CvName("(?<=[FYWLKR])(?!P)")]
        [Relationship("is_a", "MS", 1001180)]
        TrypChymoRegex = 1001338,
        [CvName("(?<=[KR])")]
        [Relationship("is_a", "MS", 1001180)]
        TrypsinPRegex = 1001339,
        [CvName("(?<=[BDEZ])(?!P)")]
        [Relationship("is_a", "MS", 1001180)]
        V8DERegex = 1001340,
        [CvName("(?<=[EZ])(?!P)")]
        [Relationship("is_a", "MS", 1001180)]
        V8ERegex = 1001341
    }
}
