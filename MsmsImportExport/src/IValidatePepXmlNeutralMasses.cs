/*
 * Interface that turns a peptide sequence, its modifications and a pepXML neutral mass into a
 * returned mass.
 */
using System.Collections.Generic;

namespace MsmsImportExport
{
    public interface IValidatePepXmlNeutralMasses
    {
        double ValidateNeutralMass(string peptideSequence, IEnumerable<PeptideModificationWithMass> modifications, double neutralMassFromPepXml);

    }
}
