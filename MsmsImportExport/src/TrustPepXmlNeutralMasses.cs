/*
 * Implements the neutral-mass interface by returning the pepXML mass as given.
 */
using System.Collections.Generic;

namespace MsmsImportExport
{
    public class TrustPepXmlNeutralMasses : IValidatePepXmlNeutralMasses
    {
        public double ValidateNeutralMass(string peptideSequence, IEnumerable<PeptideModificationWithMass> modifications, double neutralMassFromPepXml)
        {
            // Sequence and modifications are never read, so any input mass, NaN included, comes
            // back unchanged.
            return neutralMassFromPepXml;
        }
    }
}
