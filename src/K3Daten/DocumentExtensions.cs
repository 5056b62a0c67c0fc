using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Text;

namespace K3Daten
{
    public static class DocumentExtensions
    {
        public static MemoryStream GetMemoryStream(byte[] daten)
        {
            return new MemoryStream(daten ?? new byte[0]);
        }

        /// <summary>The content of a stored document (unpacked from the form documents are kept in, see HelperClassStreamHelper.convertToCompressedByte).</summary>
        public static MemoryStream GetMemoryStream(this centralGeneratedDocuments dokument)
        {
            if (dokument?.doc == null || dokument.doc.Length == 0) return new MemoryStream();
            byte[] entpackt = HelperClassStreamHelper.Decompress(new MemoryStream(dokument.doc));
            MemoryStream inhalt = (MemoryStream)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter { Binder = new MemoryStreamBinder() }.Deserialize(new MemoryStream(entpackt));
            inhalt.Position = 0;
            return inhalt;
        }

        /// <summary>The content of a stored Word document (.docx), for the editor.</summary>
        public static MemoryStream GetMemoryStreamDocX(this centralGeneratedDocuments dokument)
        {
            return dokument.GetMemoryStream();
        }

        /// <summary>Writes the document to a file of its name in the temporary folder and returns the file's path.</summary>
        public static string GetFilePath(this centralGeneratedDocuments dokument)
        {
            string name = string.IsNullOrEmpty(dokument.DocName) ? dokument.centralStorageID.ToString() : Path.GetFileNameWithoutExtension(dokument.DocName);
            string endung = string.IsNullOrEmpty(dokument.docExt) ? Path.GetExtension(dokument.DocName ?? string.Empty) : dokument.docExt;
            if (!string.IsNullOrEmpty(endung) && !endung.StartsWith(".")) endung = "." + endung;
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            string pfad = Path.Combine(Path.GetTempPath(), name + endung);
            using (MemoryStream inhalt = dokument.GetMemoryStream())
            using (FileStream datei = File.Create(pfad))
            {
                inhalt.CopyTo(datei);
            }
            return pfad;
        }

        /// <summary>The file's bytes, compressed (GZip).</summary>
        public static byte[] ConvertFileToCompressedArray(string dateiName)
        {
            using (MemoryStream ziel = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(ziel, CompressionMode.Compress, true))
                using (FileStream quelle = File.OpenRead(dateiName))
                {
                    quelle.CopyTo(zip);
                }
                return ziel.ToArray();
            }
        }

        /// <summary>Writes the compressed bytes (see ConvertFileToCompressedArray) unpacked to the file.</summary>
        public static void ConvertCompressedArrayToFile(string dateiName, byte[] komprimiert)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(komprimiert), CompressionMode.Decompress))
            using (FileStream ziel = File.Create(dateiName))
            {
                zip.CopyTo(ziel);
            }
        }

        /// <summary>Whether the file is a PDF with at least one page.</summary>
        public static bool PdfHasContent(this string dateiName)
        {
            if (!File.Exists(dateiName)) return false;
            using (FileStream stream = File.OpenRead(dateiName))
            {
                return PdfHasContent(stream);
            }
        }

        /// <summary>Whether the stream holds a PDF with at least one page (the position is kept).</summary>
        public static bool PdfHasContent(this Stream stream)
        {
            if (stream == null || !stream.CanRead || stream.Length == 0) return false;
            long position = stream.CanSeek ? stream.Position : 0;
            try
            {
                if (stream.CanSeek) stream.Position = 0;
                using (MemoryStream kopie = new MemoryStream())
                {
                    stream.CopyTo(kopie);
                    string text = Encoding.ASCII.GetString(kopie.ToArray());
                    return text.StartsWith("%PDF") && (text.Contains("/Type /Page") || text.Contains("/Type/Page"));
                }
            }
            finally
            {
                if (stream.CanSeek) stream.Position = position;
            }
        }

        /// <summary>Stores a copy of the document with the person's superior (company or parent), if there is one.</summary>
        public static void SaveDocToSuperior(this centralGeneratedDocuments dokument)
        {
            tblTeilnehmer vorgesetzter = dokument?.RefTotblTeilnehmerGD?.GetSuperiorOrParent();
            if (vorgesetzter == null || vorgesetzter == dokument.RefTotblTeilnehmerGD) return;
            centralGeneratedDocuments kopie = new centralGeneratedDocuments(dokument.Session)
            {
                RefTotblTeilnehmerGD = vorgesetzter,
                doc = dokument.doc,
                docDate = dokument.docDate,
                docExt = dokument.docExt,
                DocName = dokument.DocName,
                DocumentType = dokument.DocumentType,
                topic = dokument.topic,
                Creator = dokument.Creator,
                RtfText = dokument.RtfText,
                isAttachment = dokument.isAttachment,
                isAttachedToDocId = dokument.isAttachedToDocId,
                boundToCourse = dokument.boundToCourse,
                repGuid = streamHelper.getGuid()
            };
            kopie.Save();
        }
    }

    /// <summary>Lets a stored document's blob rebuild only the MemoryStream it is kept as.</summary>
    internal sealed class MemoryStreamBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (typeName == typeof(MemoryStream).FullName)
                return typeof(MemoryStream);
            throw new SerializationException(typeName);
        }
    }
}
