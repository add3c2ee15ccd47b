/*
 * Holds a protein's accession, description, mass and optional sequence and database; description,
 * mass and sequence can be changed after construction.
 */
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    public class ProteinInformation : IProteinInformation
    {
        /// <summary>
        /// A mass of -1 stands for a mass that is not known.
        /// </summary>
        public const double UnknownMass = -1;

        public ProteinInformation(string accession, string description, double mass, string sequence = null, IProteinSequenceDatabase database = null)
        {
            Accession = accession;
            Description = description;
            Mass = mass;
            Sequence = sequence;
            Database = database;
        }

        public string Accession { get; private set; }

        public string Description { get; set; }
        public double Mass { get; set; }
        public string Sequence { get; set; }
        public IProteinSequenceDatabase Database { get; }
    }
}
