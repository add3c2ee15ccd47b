/*
 * Reads a list of search-result files one after another through a reader factory that the caller
 * supplies, and turns every hit into an export dictionary in one shared list. ReadFiles drives the
 * loop. Each reader's progress events feed UpdateProgress, which raises ProgressUpdated only when
 * the rounded whole percentage goes up. Cancel has the shape of an event handler and cancels the
 * token passed to each Read. After cancellation, Hits returns null, not partial results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace MsmsImportExport
{
    public class MultiFileReader
    {
        private readonly List<IDictionary<string,object>> hits = new List<IDictionary<string, object>>();
        private readonly List<string> fileNames;
        private readonly Func<FileInfo, IReadSearchResultsFile> createReader;
        private readonly CancellationTokenSource cancellation;
        private readonly CancellationToken cancellationToken;

        public double Progress { get; private set; }

        public event EventHandler<ProgressCompleteEventArgs> ProgressUpdated;

        public MultiFileReader(Func<FileInfo, IReadSearchResultsFile> createReader, IEnumerable<string> fileNames)
        {
            this.createReader = createReader;
            this.fileNames = fileNames.ToList();
            this.cancellation = new CancellationTokenSource();
            this.cancellationToken = cancellation.Token;
        }

        public void Cancel(object sender, EventArgs args)
        {
            cancellation.Cancel();
        }

        public IEnumerable<IDictionary<string, object>> Hits => !cancellation.IsCancellationRequested ? hits : null;

        public void ReadFiles()
        {
            var filesRead = 0;
            foreach(var fileInfo in fileNames.Select(f => new FileInfo(f)))
            {
                // This captures the zero-based index of the current file for the progress lambda,
                // so the first file reports as 0.
                var currentFilesRead = filesRead++;            
                try
                {                
                    using(var file = createReader(fileInfo))
                    {
                        file.ProgressUpdated += (s, e) => UpdateProgress(file.Progress, currentFilesRead);
                        // ToList fully reads the file before AddRange, so a file that throws
                        // SkipFileException part-way adds no hits and the next file is tried.
                        hits.AddRange(file.Read(cancellationToken)
                          .Select(h => h.ToExportFormat()).ToList());
                    }
                }
                catch(SkipFileException){}
            }
        }

        private void UpdateProgress(double currentProgress, int filesRead)
        {
            var previousPercentage = Math.Round(Progress*100);
            // For example, file index 1 of 4 at 0.5 progress gives (1 + 0.5) / 4 = 0.375.
            Progress = (filesRead + currentProgress)/fileNames.Count;
            if(Math.Round(Progress*100) > previousPercentage && ProgressUpdated != null)
            {
                ProgressUpdated(this, new ProgressCompleteEventArgs(Progress));
            }
        }
    }
}
