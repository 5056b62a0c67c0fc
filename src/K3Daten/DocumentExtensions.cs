using System.IO;
using System.IO.Compression;
using System.Text;

namespace K3Daten
{
    public static class DocumentExtensions
    {
        public static MemoryStream GetMemoryStream(byte[] daten)
        {
            return new MemoryStream(daten ?? new byte[0]);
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
        public static void SaveDocToSuperior(centralGeneratedDocuments dokument)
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
}
