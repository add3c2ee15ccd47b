/*
 * Reads PEAKS pepXML hits by handing the reader to a new PepXmlReader, set up with a
 * PeaksPepXmlInterpreter and the injected hit creator, on each call.
 */
using System.IO;

namespace MsmsImportExport
{
   public class PeaksPepXmlReader : IHitsReader
   {
      private readonly ICreatePeptideSearchHits searchHitCreator;

      public PeaksPepXmlReader(ICreatePeptideSearchHits searchHitCreator)
      {
         this.searchHitCreator = searchHitCreator;
      }

      public System.Collections.Generic.IEnumerable<PeptideSearchHit> ReadHits(TextReader reader)
      {
         return new PepXmlReader(reader, new PeaksPepXmlInterpreter(), searchHitCreator).ReadHits();
      }
   }
}
