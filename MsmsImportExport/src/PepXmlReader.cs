/*
 * Parses a pepXml text stream into an in-memory XML tree once, at construction, and later turns
 * that tree into a flat list of peptide search hits. Reading walks the root, then each
 * msms_run_summary, its spectrum_query elements, and the search_hit elements under their
 * search_result children. An interpreter converts each query and hit element, and a hit creator
 * expands each accepted hit into search hits for every protein it names. Each run summary gets its
 * own modification table, and XML parse errors surface as InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using MsmsImportExport.Properties;

namespace MsmsImportExport
{
    public class PepXmlReader
    {
        private readonly XDocument document;
        private readonly IInterpretPepXml pepXmlInterpreter;
        private readonly ICreatePeptideSearchHits searchHitCreator;

        /// <summary>
        /// Initializes a new instance of the <see cref="PepXmlReader" /> class.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="pepXmlInterpreter">The pep XML interpreter.</param>
        public PepXmlReader(TextReader reader, IInterpretPepXml pepXmlInterpreter) 
            : this(reader, pepXmlInterpreter, new CreatePeptideSearchHitsFromVerbatimPepXmlQueryTitle()) { }

        public PepXmlReader(TextReader reader, IInterpretPepXml pepXmlInterpreter, ICreatePeptideSearchHits searchHitCreator) {
            this.pepXmlInterpreter = pepXmlInterpreter;
            this.searchHitCreator = searchHitCreator;

            // Parse the document without resolving external entities.
            try {
                // DTDs are parsed, but with no resolver nothing outside the given text is fetched;
                // IgnoreWhitespace drops whitespace-only text nodes from the tree.
                var settings = new XmlReaderSettings {
                    DtdProcessing = DtdProcessing.Parse,
                    XmlResolver = null,
                    IgnoreWhitespace = true
                };
                // Disposing the XmlReader does not close the caller's TextReader, because
                // CloseInput is left at its default of false.
                using (XmlReader xmlReader = XmlReader.Create(reader, settings)) {
                    document = XDocument.Load(xmlReader);
                }
            }
            catch (XmlException e) {
                throw new InvalidOperationException(e.Message, e);
            }
        }

        public IEnumerable<PeptideSearchHit> ReadHits() {
            return ReadHits((imported, total) => {}, CancellationToken.None);
        }

        public IEnumerable<PeptideSearchHit> ReadHits(IRecordProgress progressRecorder, CancellationToken cancellationState) {
            // Progress is the fraction of the current run summary's queries read so far, computed
            // in doubles. For example, after 3 of 200 queries it is 0.015, and it starts again
            // from near zero at each new run summary.
            return ReadHits((imported, total) => progressRecorder.Progress = (imported / total), cancellationState);
        }

        private IEnumerable<PeptideSearchHit> ReadHits(Action<double, double> updateProgress, CancellationToken cancellationState) {
            var searchHits = new List<PeptideSearchHit>();

            try {
                XElement rootElement = document.Element(PepXmlFormat.RootNode);
                if (rootElement == null) {
                    throw new InvalidOperationException(Resources.ExpectedRootElementNotFound);
                }

                IReadPepXmlModificationTable customModificationReader = pepXmlInterpreter.CustomModificationReader;

                foreach (XElement runSummaryElement in rootElement.Elements(PepXmlFormat.MsmsRunSummaryElement)) {
                    // Gather the modification information.  First determine if there's a search summary
                    // element in the search result.
                    PepXmlModificationTable modificationTable;
                    XElement searchSummaryElement = runSummaryElement.Element(PepXmlFormat.SearchSummaryElement);
                    // The standard reader is tried first. The custom reader replaces its result
                    // only if that table is empty and the interpreter supplies a custom reader.
                    if (searchSummaryElement != null) {
                        var formatReader = new StandardPepXmlModificationTableReader();
                        modificationTable = formatReader.ReadModifications(searchSummaryElement);

                        // Many older pepXml files (before 2008) had no DTD and no NameSpaces
                        // Allow the interpreter to attempt to find modifications if possible
                        if (modificationTable.IsEmpty && customModificationReader != null) {
                            modificationTable = customModificationReader.ReadModifications(searchSummaryElement);
                        }
                    }
                    else {
                        // With no search summary, the table is an empty monoisotopic one, so
                        // lookups of known modifications in it find nothing.
                        modificationTable = PepXmlModificationTable.Default;
                    }

                    // Now we can read the spectrum hits.
                    XElement[] spectrumQueryElements = runSummaryElement.Elements(PepXmlFormat.SpectrumQueryElement).ToArray();
                    for (int index = 0; index < spectrumQueryElements.Length; index++) {
                        // ReadSearchHits is lazy; AddRange enumerates it here, so the interpreter
                        // and creator calls for this query run inside this try block.
                        searchHits.AddRange(ReadSearchHits(spectrumQueryElements[index], modificationTable));
                        updateProgress(index + 1, spectrumQueryElements.Length);
                        // check if cancel has been requested every 100 iterations
                        if (index % 100 == 0 && cancellationState.IsCancellationRequested) {
                            // The cancellation check runs only at indices 0, 100, 200 and so on.
                            // When it fires, the hits gathered so far are returned as a partial
                            // result instead of throwing, including those from earlier run
                            // summaries.
                            return searchHits;
                        }
                    }
                }
            }
            catch (XmlException e) {
                throw new InvalidOperationException(e.Message, e);
            }
            
            return searchHits;
        }

        private IEnumerable<PeptideSearchHit> ReadSearchHits(
            XElement spectrumQueryElement, PepXmlModificationTable modificationTable)
        {
            IPepXmlSpectrumQuery spectrumQuery = pepXmlInterpreter.InterpretSpectrumQuery(spectrumQueryElement);

            foreach (XElement searchHitElement in spectrumQueryElement.Elements(PepXmlFormat.SearchResultElement).SelectMany(x =>
                x.Elements(PepXmlFormat.SearchHitElement))) {

                PepXmlSearchHit hit = pepXmlInterpreter.InterpretSearchHit(searchHitElement, modificationTable);
                
                if (hit.IsRejected) {
                    continue;
                }

                // The creator is given the current query and hit before any CreateSearchHits call,
                // because that call itself receives only the protein, peptide and score.
                searchHitCreator.SetContext(spectrumQuery, hit);
                // The primary protein comes first, followed by the alternatives in the order the
                // interpreter lists them.
                var proteins = new[] { hit.PrimaryProtein }.Concat(hit.AlternativeProteins);
                PeptideInformation peptide;

                peptide = new PeptideInformation(hit.Sequence, hit.Modifications, hit.PeptideMass);

                double score = hit.Score;
                foreach (var searchHit in proteins.SelectMany(protein =>
                    searchHitCreator.CreateSearchHits(protein, peptide, score))) {

                    yield return searchHit;
                }
            }
        }
    }
}
