/*
 * Test helpers that resolve files under a data folder beside the running tests, wrap run summaries
 * in an in-memory pepXML document, and turn search hits into export dictionaries whose named
 * values can be read back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MsmsImportExport;

namespace Tests
{
    internal static class TestData
    {
        public static string Path(string name)
        {
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        /// <summary>
        /// A pepXML document with the given run summaries.
        /// </summary>
        public static TextReader PepXml(string runSummaries)
        {
            // The runSummaries text is inserted unescaped, so it must be well-formed XML elements
            // for the document to parse.
            return new StringReader("<msms_pipeline_analysis xmlns=\"http://regis-web.systemsbiology.net/pepXML\">" + runSummaries + "</msms_pipeline_analysis>");
        }

        public static List<IDictionary<string, object>> Export(IEnumerable<PeptideSearchHit> hits)
        {
            return hits.Select(hit => hit.ToExportFormat()).ToList();
        }

        public static IEnumerable<T> Values<T>(this IEnumerable<IDictionary<string, object>> hits, string name)
        {
            // Deferred: Get runs for each hit only when the result is enumerated.
            return hits.Select(hit => hit.Get<T>(name));
        }
    }
}
