/*
 * Holds the static state shared by the document creation code: the rows of a mass mailing, the
 * shared singletons, the invoice form in use and the stored documents to attach from a course.
 * addDocsToMailAttachement turns each attachment ID into a file. It loads the stored document,
 * decompresses it and deserializes it back into a memory stream. It then writes that stream to the
 * documents folder beside the assembly and records the file path by storage ID. SaveStreamToFile
 * writes a stream to disk and leaves it rewound, and getFormulare splits a template setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using System.Net.Mail;							
using System.Xml.Serialization;

using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Xpo;


using DevExpress.Data.Filtering;





using DevExpress.XtraBars.Ribbon;



using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API;
using DevExpress.XtraRichEdit.API.Native;

using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;

using DevExpress.Office;




using DevExpress.Spreadsheet;




using K3Daten;
using K3Daten.Data;

using KursOrganizer;




namespace MITETOR.classes
{
	public partial class documentCreator
	{

		/// <summary>
		/// The rows of a mass mailing, kept as a BindingList so bound views see items added or
		/// removed.
		/// </summary>
		public static BindingList<massenVersandDatensaetze> MassenVersandList = new BindingList<massenVersandDatensaetze>();

		public static K3Daten.Data.centralTempDataStore data = K3Daten.Data.centralTempDataStore.Instance();
		public static globaleWerteTextEditor globText = globaleWerteTextEditor.Instance();
		public static globaleWerte globalWerte = globaleWerte.Instance();


		public static Word.documentsProcessorInterchange.Rechnungsformular REFormularNutzung = Word.documentsProcessorInterchange.Rechnungsformular.StandardFormular;
		
		/// <summary>
		/// Keys are IDs of stored generated documents, which addDocsToMailAttachement reads; it
		/// never uses the values.
		/// </summary>
		private static Dictionary<int, string> dictAttachmentsFromCourseBasics = new Dictionary<int, string>();


		public enum documentOutput
		{
			eMAil = 0,
			Print = 1
		}

		public enum ESRFormulare
		{
			StandardFormular = 0,
			TarifESR = 1,
			SpezielleESRTarife = 2
		}


		#region SMTP - Client to load

		public static System.Net.Mail.SmtpClient smtp = null;


		#endregion


		#region einfüge- und Festlegungsmethoden



		

		public static void addDocsToMailAttachement()
        {
			// This is cleared before the empty check, so with no attachments the earlier result is
			// gone as well.
			dictPdfDocsFromKursPool.Clear();
			if (dictAttachmentsFromCourseBasics.Count == 0)
				return;

			foreach (KeyValuePair<int, string> element in dictAttachmentsFromCourseBasics)
            {
				centralGeneratedDocuments cg = K3Daten.dbLookUp.getCentralGeneratedDocsByID(element.Key);

                using (MemoryStream ms = new MemoryStream(cg.doc))
                {

                    // The stored bytes are a compressed, binary-serialized MemoryStream, which is
                    // deserialized with MemoryStreamOnlyBinder as the binder.
                    IFormatter Deserializer = new BinaryFormatter { Binder = new MemoryStreamOnlyBinder() };

                    using (MemoryStream decompressed = (MemoryStream)Deserializer.Deserialize(new MemoryStream(K3Daten.HelperClassStreamHelper.Decompress(ms))))
                    {

                        // The file goes to the documents folder under the assembly directory and
                        // is named by the stored DocName.
                        string docpath = System.IO.Path.Combine(System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), cg.DocName);
                        K3Daten.HelperClassStreamHelper.ConvertMemoryStreamToFileStream(decompressed, docpath);

                        // The key is the centralStorageID of the loaded record, not the dictionary
                        // key used for the lookup.
                        dictPdfDocsFromKursPool.Add(cg.centralStorageID, docpath);
                    }



                   
                }
            }
        }

		/// <summary>
		/// The templates of one setting, which may name several separated by ';'. Empty parts are
		/// kept, so an empty setting gives one empty entry.
		/// </summary>
		private static List<string> getFormulare(string vorlagen)
		{
			return new List<string>((vorlagen ?? string.Empty).Split(';'));
		}

		/// <summary>
		/// Writes the whole stream to the file, replacing it; an empty stream writes nothing.
		/// </summary>
		public static void SaveStreamToFile(string fileFullPath, Stream stream)
		{
			if (stream.Length == 0)
				return;
			// The stream is rewound before copying so all of it is written, and rewound again
			// afterwards so the caller can read it from the start.
			stream.Position = 0;
			using (FileStream datei = File.Create(fileFullPath))
			{
				stream.CopyTo(datei);
			}
			stream.Position = 0;
		}

        #endregion


    }

	/// <summary>
	/// One row of a mass mailing, tying a booked course date to a document ID, a tariff contract
	/// and a cash date.
	/// </summary>
	[Serializable]
	public class massenVersandDatensaetze : IDisposable
    {
		private K3Daten.tblNMKurseTeilnehmer _NMKurseTeilnehmer;
		public K3Daten.tblNMKurseTeilnehmer NMKurseTeilnehmer { get { return _NMKurseTeilnehmer; } set { _NMKurseTeilnehmer = value; } }
		

		private int _DocID;
		public int docID { get { return _DocID; } set { _DocID = value; } }


		private K3Daten.tblTarifeTeilnehmer _TarifObject;
		public K3Daten.tblTarifeTeilnehmer tarifObject { get { return _TarifObject; } set { _TarifObject = value; } }

		private K3Daten.tblCashTermine _CashT;
		public K3Daten.tblCashTermine cashT { get { return _CashT; } set { _CashT = value; } }


        public void Dispose()
        {
            
        }
    }
}
