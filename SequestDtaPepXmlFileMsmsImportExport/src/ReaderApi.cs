using System.IO;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using MsmsImportExport;

namespace SequestDtaPepXmlFileMsmsImportExport {
	/// <summary>
	/// An import and export plugin for reading sequest pepXml files with spectra in dta format.
	/// </summary>
	public static class ReaderApi {
		/// <summary>
		/// An import and export plugin for reading sequest dta and pepXml files.
		/// </summary>
		[Export("Pritelio.Rothbury.Lcms.ProteinIdImportMethod")]
		[ExportMetadata("Title", "SEQUEST (dta & pepXml files)")]
		[ExportMetadata("Identifier", "597AF8B9-3EF3-41E5-8852-3E4953AB101D")]
		[ExportMetadata("MsmsExportMethod", "DtaFilesBuiltIn")]
		public static IEnumerable<IDictionary<string, object>> ImportPepXml() {
			//Get the file name from the open file dialog box.
			OpenFileDialog dialog = new OpenFileDialog {
				Filter = "PepXml files (*.xml)|*.xml|All files (*.*)|*.*",
				Multiselect = true,
				SupportMultiDottedExtensions = true,
				Title = "Import search results"
			};
			// Cancelling the dialog returns null rather than an empty list, so the host must treat
			// null as "nothing imported".
			if(dialog.ShowDialog() != DialogResult.OK) {
				return null;
			}
			return Import(dialog.FileNames);
		}

		/// <summary>
		/// Hits from all selected files are merged into one list in selection order.
		/// </summary>
		private static IEnumerable<IDictionary<string, object>> Import(IEnumerable<string> files) {
			List<IDictionary<string, object>> hits = new List<IDictionary<string, object>>();
			foreach(string fileName in files) {
				// FileShare.Read lets other programs keep reading the file during the import but
				// blocks writers until it is closed.
				using(FileStream pepXmlStream = new FileInfo(fileName).Open(FileMode.Open, FileAccess.Read, FileShare.Read)) {
					using(TextReader reader = new StreamReader(pepXmlStream)) {
						//read the pepXml file for hits that have an xcorr or ionscore attribute
						PepXmlReader hitReader = new PepXmlReader(reader, new StandardPepXmlInterpreter(new string[] { "xcorr", "ionscore" }));
						// ToList forces each file to be read fully here, while its reader is still
						// open; a lazy sequence would be enumerated after the using blocks had
						// closed the stream.
						hits.AddRange(
							hitReader
								.ReadHits()
								.Select(h => h.ToExportFormat())
								.ToList()
						);
					}
				}
			}
			return hits;
		}
	}
}
