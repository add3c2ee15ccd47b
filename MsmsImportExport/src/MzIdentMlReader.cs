/*
 * Turns an mzIdentML 1.1 document into PeptideSearchHit objects. Load parses the text, and the
 * constructor indexes the SequenceCollection once into three id-keyed dictionaries: peptides with
 * their modifications (described using the search modifications declared under
 * AnalysisProtocolCollection), proteins from DBSequence, and peptide evidence. ReadHits then walks
 * each SpectrumIdentificationResult and keeps only the items whose passThreshold is "true". For
 * each PeptideEvidenceRef it emits one hit, resolving the peptide, evidence and protein references
 * through those dictionaries. A spectrum title in the DIA form yields an UntitledPeptideSearchHit
 * with injection, feature and elution time, and any other title yields a TitledPeptideSearchHit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace MsmsImportExport
{
   public class MzIdentMlReader
   {
      private readonly XElement root;
      /// <summary>
      /// This table and the next two are keyed by each element's id attribute and built once in the
      /// constructor. Every later read uses them, so a reference to an id that is not present
      /// raises KeyNotFoundException when that hit is read.
      /// </summary>
      private readonly IDictionary<string, PeptideSequence> peptides;
      private readonly IDictionary<string, ProteinInformation> proteins;
      private readonly IDictionary<string, MzIdentMlPeptideEvidence> peptideEvidences;
      /// <summary>
      /// Score parameter names or accessions in priority order; the first one present on an item
      /// supplies its score.
      /// </summary>
      private readonly IEnumerable<string> identificationScoreTitles;


      /// <summary>
      /// Any XmlException, whether from parsing or from building the lookup tables, is rethrown as
      /// InvalidOperationException; other exceptions pass through unchanged.
      /// </summary>
      public static MzIdentMlReader Load(TextReader reader, params string[] identificationScoreTitles)
      {
         try
         {
            XDocument document = XDocument.Load(reader);
            return new MzIdentMlReader(document, identificationScoreTitles);
         }
         catch (XmlException ex)
         {
            throw new InvalidOperationException("This is not a valid xml file", ex);
         }
      }

      private MzIdentMlReader(XContainer document, IEnumerable<string> identificationScoreTitles)
      {
         this.identificationScoreTitles = identificationScoreTitles;
         // root must be assigned before the collections are built, because PeptideCollection reads
         // the root field to find the search modifications.
         root = document.RequiredElement(rootNode);

         XElement sequenceCollection = root.RequiredElement(sequenceCollectionNode);
         
            peptides = PeptideCollection(sequenceCollection);
            proteins = ProteinCollection(sequenceCollection);
            peptideEvidences = PeptideEvidenceCollection(sequenceCollection);

      }

      /// <summary>
      /// Each call walks the tree again and returns a new, fully built list. AddRange forces the
      /// lazy per-result sequences inside the try, so XmlExceptions raised while reading items
      /// surface here as InvalidOperationException.
      /// </summary>
      public IEnumerable<PeptideSearchHit> ReadHits()
      {
         List<PeptideSearchHit> hits = new List<PeptideSearchHit>();
         try
         {
            foreach (XElement spectrumIdentificationResult in root.RequiredElement(dataCollectionNode).RequiredElement(analysisDataNode).RequiredElement(spectrumIdentificationListNode).Elements(spectrumIdentificationResultNode))
            {
               hits.AddRange(ReadSpectrumIdentificationResult(spectrumIdentificationResult));
            }
         }
         catch (XmlException ex)
         {
            throw new InvalidOperationException(ex.Message, ex);
         }

         return hits;
      }

      /// <summary>
      /// Lazy: nothing is read until the result is enumerated. Only items whose passThreshold text
      /// is exactly "true" contribute, each giving one hit per evidence reference, so an item with
      /// no PeptideEvidenceRef yields nothing.
      /// </summary>
      public IEnumerable<PeptideSearchHit> ReadSpectrumIdentificationResult(XElement spectrumIdentificationResult)
      {
         string title = MsmsTitle(spectrumIdentificationResult);
         return (from item in spectrumIdentificationResult.Elements(spectrumIdentificationItemNode) where item.RequiredAttribute("passThreshold").Value == "true" select item).SelectMany(spectrumIdentificationItem => ReadPeptideHits(spectrumIdentificationItem, title));
      }

      private static string MsmsTitle(XElement spectrumIdentificationResult)
      {
         List<XElement> spectrumIdentificationResultChildren = spectrumIdentificationResult.Elements(cvParamNode).ToList();

         // A result without this cvParam stops the read with InvalidOperationException, whether or
         // not its items pass the threshold.
         XElement cvParamForTitle = spectrumIdentificationResultChildren.FirstOrDefault(cvParam => cvParam.RequiredAttribute("accession").Value == "MS:1000796");
         if (cvParamForTitle == null)
         {
            throw new InvalidOperationException("Could not find Spectrum title");
         }

         return cvParamForTitle.RequiredAttribute("value").Value;
      }

      private IEnumerable<PeptideSearchHit> ReadPeptideHits(XElement spectrumIdentificationItem, string title)
      {
         // As an iterator, this method runs on first enumeration; the score and masses are
         // computed once per item and shared by all of that item's evidence hits.
         double score = IdentificationScore(spectrumIdentificationItem);
         string peptideReference = spectrumIdentificationItem.RequiredAttribute("peptide_ref").Value;
         PeptideSequence sequence = peptides[peptideReference];
         double calculatedMassToCharge = spectrumIdentificationItem.RequiredAttributeAsNumber("calculatedMassToCharge");
         // The cast drops any fractional part, and the same charge converts both the experimental
         // and the calculated m/z.
         var charge = (int)spectrumIdentificationItem.RequiredAttributeAsNumber("chargeState");
         double experimentalMassToCharge = spectrumIdentificationItem.RequiredAttributeAsNumber("experimentalMassToCharge");
         var experimentalMassCharge = new MassCharge(experimentalMassToCharge, charge);
         MassCharge calculatedMassCharge = new MassCharge(calculatedMassToCharge, charge);
         // The hit's sequence carries the molecular mass derived from the calculated m/z and
         // charge; only the local variable is replaced, and the dictionary entry is not
         // reassigned.
         sequence = sequence.ReplaceMass(calculatedMassCharge.MolecularMass);
         foreach (XElement peptideEvidenceReference in spectrumIdentificationItem.Elements(peptideEvidenceRefNode))
         {
            var evidenceReference = peptideEvidenceReference.RequiredAttribute("peptideEvidence_ref").Value;
            MzIdentMlPeptideEvidence peptideEvidence = peptideEvidences[evidenceReference];
            yield return ReadPeptideEvidence(peptideEvidence, title, score, sequence, experimentalMassCharge);
         }
      }

      /// <summary>
      /// Preceding and following residues are used only for titled hits, while DIA hits carry the
      /// experimental mass instead.
      /// </summary>
      private PeptideSearchHit ReadPeptideEvidence(MzIdentMlPeptideEvidence evidence, string title, double score, PeptideSequence sequence, MassCharge experimentalMass)
      {
         char preceding = evidence.PrecedingAminoAcid;
         char following = evidence.FollowingAminoAcid;
         ProteinInformation protein = proteins[evidence.DBSequence_Ref];
         var peptide = new PeptideInformation(sequence);

         //Regex title=$injectionName (RT=$rtInMins"min feature="$featureName" intensity:"$intensitySpectrum);
         Match diaMatch = diaTitleExpression.Match(title);
         // For the title "runA (RT=12.5min feature=F3 intensity=900", injection is "runA", elution
         // time is 12.5 minutes and feature is "F3". RT is parsed with the invariant culture, so a
         // dot is the decimal separator in any locale.
         if (diaMatch.Success)
         {
            string injection = diaMatch.Groups[injectionNameMatch].Value;
            TimeSpan elutionTime = TimeSpan.FromMinutes(double.Parse(diaMatch.Groups[rtInMinsMatch].Value, CultureInfo.InvariantCulture));
            string featureId = diaMatch.Groups[featureIdMatch].Value;
            return new UntitledPeptideSearchHit(protein, peptide, score, injection, featureId, elutionTime, experimentalMass);
         }

         return new TitledPeptideSearchHit(protein, peptide, title, score, preceding, following);
      }

      private double IdentificationScore(XContainer spectrumIdentificationItem)
      {
         // NaN marks an item that has none of the configured score parameters, which is also the
         // result when Load received no score titles.
         return FindFirstParamValueAsNumber(spectrumIdentificationItem, identificationScoreTitles, double.NaN);
      }

      private IDictionary<string, PeptideSequence> PeptideCollection(XContainer sequenceCollection)
      {
         // Search modifications are gathered once and reused to describe the modifications of
         // every peptide.
         MzIdentMlModificationDescription knownModifications = ModificationCollection(root);
         var retval = new Dictionary<string, PeptideSequence>();
         foreach (XElement peptide in sequenceCollection.Elements(peptideNode))
         {
            string id = peptide.RequiredAttribute("id").Value;
            var peptideSequence = new PeptideSequence(peptide.RequiredElement(peptideSequenceNode).Value);
            peptideSequence.AddModifications(ReadPeptideModifications(peptide, peptideSequence, knownModifications));
            // Add rejects a repeated Peptide id with ArgumentException.
            retval.Add(id, peptideSequence);
         }

         return retval;
      }

      /// <summary>
      /// Every element name below is qualified with this namespace, so a document declaring a
      /// different mzIdentML namespace matches none of them.
      /// </summary>
      private static readonly XNamespace mzIdentMl = "http://psidev.info/psi/pi/mzIdentML/1.1";
      private static readonly XName rootNode = mzIdentMl + "MzIdentML";
      private static readonly XName dataCollectionNode = mzIdentMl + "DataCollection";
      private static readonly XName analysisDataNode = mzIdentMl + "AnalysisData";
      private static readonly XName spectrumIdentificationListNode = mzIdentMl + "SpectrumIdentificationList";
      private static readonly XName spectrumIdentificationResultNode = mzIdentMl + "SpectrumIdentificationResult";
      private static readonly XName spectrumIdentificationItemNode = mzIdentMl + "SpectrumIdentificationItem";
      private static readonly XName cvParamNode = mzIdentMl + "cvParam";
      private static readonly XName sequenceCollectionNode = mzIdentMl + "SequenceCollection";
      private static readonly XName peptideNode = mzIdentMl + "Peptide";

      private static readonly XName peptideSequenceNode = mzIdentMl + "PeptideSequence";
      private static readonly XName modificationNode = mzIdentMl + "Modification";

      private static readonly XName peptideEvidenceRefNode = mzIdentMl + "PeptideEvidenceRef";
      private static readonly XName peptideEvidenceNode = mzIdentMl + "PeptideEvidence";

      private static readonly XName dbSequenceNode = mzIdentMl + "DBSequence";
      private static readonly XName seqNode = mzIdentMl + "Seq";

      //for mods
      private static readonly XName analysisProtocolCollectionNode = mzIdentMl + "AnalysisProtocolCollection";

      private static readonly XName spectrumIdentificationProtocolNode = mzIdentMl + "SpectrumIdentificationProtocol";
      private static readonly XName modificationParamsNode = mzIdentMl + "ModificationParams";
      private static readonly XName searchModificationNode = mzIdentMl + "SearchModification";

      //DIA Umpire file-derived things
      private const string injectionNameMatch = "injectionName";
      private const string rtInMinsMatch = "rtInMins";
      private const string featureIdMatch = "featureId";
      /// <summary>
      /// The injection group is greedy and backtracks to the last " (RT=" that still lets the rest
      /// match. RT accepts only digits and dots, and the pattern has no end anchor, so any text
      /// after "intensity" is ignored.
      /// </summary>
      private static readonly Regex diaTitleExpression = new Regex(string.Format(CultureInfo.InvariantCulture, @"^(?<{0}>.+) \(RT=(?<{1}>[\d\.]+)min feature=(?<{2}>.+) intensity", injectionNameMatch, rtInMinsMatch, featureIdMatch), RegexOptions.Compiled);

      private static IEnumerable<PeptideModification> ReadPeptideModifications(XContainer peptideElement, PeptideSequence peptideSequence, MzIdentMlModificationDescription knownModifications)
      {
         foreach (XElement encodedModification in peptideElement.Elements(modificationNode))
         {
            // The file's location is shifted down by one to a sequence index: location 3 becomes
            // index 2, the third residue, and location 0 becomes -1.
            int location = (int)encodedModification.RequiredAttributeAsNumber("location") - 1;
            string massDelta = encodedModification.RequiredAttribute("monoisotopicMassDelta").Value;
            XAttribute residueAttribute = encodedModification.Attribute("residues");
            // An explicit residues attribute takes precedence; otherwise the residue is taken from
            // the sequence at the computed index.
            var residue = residueAttribute != null ? residueAttribute.Value : ResidueFromLocation(peptideSequence, location);
            // Only the first cvParam whose cvRef is UNIMOD supplies a name; without one, null is
            // passed on.
            XElement unimodParam = encodedModification.Elements(cvParamNode).FirstOrDefault(cvParam => cvParam.RequiredAttribute("cvRef").Value == "UNIMOD");
            string naming = unimodParam != null ? unimodParam.RequiredAttribute("name").Value : null;
            string description = knownModifications.DescribeModification(massDelta, residue, naming);
            yield return new PeptideModification(description, location);
         }
      }

      private static string ResidueFromLocation(PeptideSequence peptideSequence, int location)
      {
         string retval;
         // Terminal positions are tested before the range check and give an empty string. For
         // PEPTIDE, index 2 gives "P", and an index of 7 or more throws unless it equals a
         // terminal position.
         if (location == peptideSequence.NTerminal || location == peptideSequence.CTerminal)
         {
            retval = string.Empty;
         }
         else if (location >= 0 && location < peptideSequence.Sequence.Length)
         {
            retval = peptideSequence.Sequence.Substring(location, 1);
         }
         else
         {
            throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "Invalid modification location: {0} for sequence {1}", location, peptideSequence.Sequence));
         }

         return retval;
      }

      private static IDictionary<string, MzIdentMlPeptideEvidence> PeptideEvidenceCollection(XElement sequenceCollection)
      {
         var retval = new Dictionary<string, MzIdentMlPeptideEvidence>();
         foreach (XElement peptideEvidence in sequenceCollection.Elements(peptideEvidenceNode))
         {
            // A duplicate evidence id raises ArgumentException from Add.
            retval.Add(peptideEvidence.RequiredAttribute("id").Value, new MzIdentMlPeptideEvidence(peptideEvidence));
         }

         return retval;
      }

      private static IDictionary<string, ProteinInformation> ProteinCollection(XContainer sequenceCollection)
      {
         var retval = new Dictionary<string, ProteinInformation>();
         foreach (XElement protein in sequenceCollection.Elements(dbSequenceNode))
         {
            string accession = protein.RequiredAttribute("accession").Value;
            // Proteins are keyed by id, which is what each evidence's DBSequence_Ref points to,
            // not by accession.
            string id = protein.RequiredAttribute("id").Value;
            // A mass of -1 marks it as unknown: either there is no Seq element, or the sequence
            // was rejected with ArgumentException.
            double mass = ProteinInformation.UnknownMass;
            try
            {
               XElement sequenceElement = protein.Element(seqNode);
               if (sequenceElement != null)
               {
                  mass = AminoAcidMass.MonoisotopicProteinMass(sequenceElement.Value);
               }
            }
            catch (ArgumentException)
            {
            }

            // A missing description cvParam gives an empty string.
            string description = FindParamValueText(protein, "protein description");
            retval.Add(id, new ProteinInformation(accession, description, mass, null, null));
         }

         return retval;
      }

      private static string FindParamValueText(XContainer parent, string paramNameOrAccession)
      {
         XElement param = FindParam(parent, paramNameOrAccession);
         return param == null ? string.Empty : param.RequiredAttribute("value").Value;
      }

      private double FindFirstParamValueAsNumber(XContainer parent, IEnumerable<string> paramNames, double defaultValue)
      {
         // Titles are tried in order and the chain stops at the first parameter that is present.
         // With titles A then B where only B exists, B's value is returned; if neither exists, the
         // default is returned.
         return paramNames.Select(x => FindParam(parent, x)).Where(x => x != null).Select(x => x.RequiredAttributeAsNumber("value")).DefaultIfEmpty(defaultValue).First();
      }

      private static XElement FindParam(XContainer parent, string paramNameOrAccession)
      {
         // A cvParam matches when either its name or its accession equals the given text, and the
         // first such cvParam wins.
         return parent.Elements(cvParamNode).FirstOrDefault(p => p.OptionalAttributeText("name") == paramNameOrAccession || p.OptionalAttributeText("accession") == paramNameOrAccession);
      }

      private static MzIdentMlModificationDescription ModificationCollection(XContainer root)
      {
         var retval = new MzIdentMlModificationDescription();
         XName[] searchPath = { analysisProtocolCollectionNode, spectrumIdentificationProtocolNode, modificationParamsNode };
         // When this path is absent the description stays empty, so peptide modifications are
         // described with no known search modifications.
         XContainer modificationContainer = root.OptionalDescendantElement(searchPath);
         if (modificationContainer != null)
         {
            foreach (XElement modification in modificationContainer.Elements(searchModificationNode))
            {
               // Only modifications not marked fixedMod="true" are registered; a missing fixedMod
               // attribute counts as variable.
               if (modification.OptionalAttributeText("fixedMod") != "true")
               {
                  string massDelta = modification.RequiredAttribute("massDelta").Value;
                  string residues = modification.RequiredAttribute("residues").Value;
                  string cvNaming = FindParamValueText(modification, "unknown modification");
                  retval.AddModification(massDelta, residues, cvNaming);
               }
            }
         }

         return retval;
      }
   }
}
