// Stand-in for the host program that loads import plug-ins: it does the host's part and no more.
// It composes the plug-in assembly named on the command line with MEF, calls each import method
// on an STA thread, as the host's window thread is, and prints the hits that come back.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace PluginHost
{
    public static class Program
    {
        private const string ImportContract = "Pritelio.Rothbury.Lcms.ProteinIdImportMethod";

        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: PluginHost PLUGIN.dll");
                return 2;
            }
            using (var catalog = new AssemblyCatalog(Assembly.LoadFrom(args[0])))
            using (var container = new CompositionContainer(catalog))
            {
                foreach (var export in container.GetExports<Func<IEnumerable<IDictionary<string, object>>>, IDictionary<string, object>>(ImportContract))
                {
                    Console.WriteLine("{0} ({1})", export.Metadata["Title"], export.Metadata["Identifier"]);
                    IEnumerable<IDictionary<string, object>> hits = null;
                    var thread = new Thread(() => hits = export.Value());
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    thread.Join();
                    if (hits == null)
                    {
                        Console.WriteLine("Nothing was imported.");
                        continue;
                    }
                    var count = 0;
                    foreach (var hit in hits)
                    {
                        Console.WriteLine("hit {0}", ++count);
                        ExportText.Write(hit);
                    }
                    Console.WriteLine("{0} hits", count);
                }
            }
            return 0;
        }
    }
}
