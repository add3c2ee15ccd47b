using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MsmsImportExport;

namespace MsmsImportExportExample
{
    /// <summary>
    /// Reads each search-results file named on the command line, mzIdentML (*.mzid) or pepXML
    /// (any other name), and prints each hit's export dictionary. --scores NAME,NAME sets the score
    /// names, by default xcorr and ionscore.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var scoreNames = new[] { "xcorr", "ionscore" };
            var files = new List<string>();
            for (var i = 0; i < args.Length; i++)
            {
                if (args[i] == "--scores" && i + 1 < args.Length)
                {
                    scoreNames = args[++i].Split(',');
                }
                else
                {
                    files.Add(args[i]);
                }
            }
            if (files.Count == 0)
            {
                Console.Error.WriteLine("usage: MsmsImportExportExample [--scores NAME,NAME] FILE...");
                return 2;
            }
            foreach (var file in files)
            {
                Console.WriteLine(file);
                using (var reader = new StreamReader(file))
                {
                    var hits = file.EndsWith(".mzid", StringComparison.OrdinalIgnoreCase)
                        ? MzIdentMlReader.Load(reader, scoreNames).ReadHits()
                        : new PepXmlReader(reader, new StandardPepXmlInterpreter(scoreNames)).ReadHits();
                    foreach (var hit in hits.Select(h => h.ToExportFormat()))
                    {
                        Console.WriteLine("hit");
                        ExportText.Write(hit);
                    }
                }
            }
            return 0;
        }
    }
}
