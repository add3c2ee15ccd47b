/*
 * Uses the spectrum query's Spectrum value unchanged as the query title.
 */
namespace MsmsImportExport
{
    public class CreatePeptideSearchHitsFromVerbatimPepXmlQueryTitle : CreatePeptideSearchHitsDirectlyFromPepXml
    {
        protected override string ExtractSequestConventionQueryTitle(IPepXmlSpectrumQuery spectrumQuery)
        {
            return spectrumQuery.Spectrum;
        }
    }
}
