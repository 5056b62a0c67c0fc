/*
 * A persisted stored file with a version number, where doc holds packed bytes and docBytes
 * receives the unpacked content on request.
 */
using System.IO;
using DevExpress.Xpo;

namespace K3Daten
{
    public class centralStorageEngine : XPObject
    {
        public centralStorageEngine()
            : base(XpoDefault.Session)
        {
        }

        public centralStorageEngine(Session session)
            : base(session)
        {
        }

        public byte[] doc { get; set; }

        public byte[] docBytes { get; set; }

        public string docExt { get; set; }

        public string DocName { get; set; }

        public bool isStartAnsicht { get; set; }

        public string JsonValuesFromClasses { get; set; }

        public string repGuid { get; set; }

        public string topic { get; set; }

        public int VersionsID { get; set; }

        /// <summary>Fills docBytes with the unpacked content of doc.</summary>
        public void ConvertDocToDocBytes()
        {
            // docBytes only reflects doc after this call, and a null doc clears it to null.
            docBytes = doc == null ? null : HelperClassStreamHelper.Decompress(new MemoryStream(doc));
        }
    }
}
