using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;

namespace K3Daten
{
    public static class streamHelper
    {
        public static bool SkipOnlineValidation;

        /// <summary>
        /// The folder of the program's assembly; documents, xml settings and exports live below it.
        /// </summary>
        public static string AssemblyDirectory
        {
            get
            {
                string codeBase = Assembly.GetExecutingAssembly().CodeBase;
                string path = Uri.UnescapeDataString(new UriBuilder(codeBase).Path);
                return Path.GetDirectoryName(path);
            }
        }

        /// <summary>
        /// A new replication key (repGuid) for a record.
        /// </summary>
        public static string getGuid()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Whether the web site answers within a few seconds. A site that cannot be reached, or
        /// an address that is not valid, gives false.
        /// </summary>
        public static bool WebSiteCanConnect(string url)
        {
            if (string.IsNullOrWhiteSpace(url)) return false;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "HEAD";
                request.Timeout = 5000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return (int)response.StatusCode < 500;
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse answer)
            {
                return (int)answer.StatusCode < 500;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static readonly List<replikationsStatus.Eintrag> replikationsEintraege = new List<replikationsStatus.Eintrag>();

        /// <summary>
        /// Records that a replicated record (table, repGuid) was created, changed or deleted, so
        /// that the replication can carry the change over.
        /// </summary>
        public static void setReplikationsEintraege(replikationsStatus.propClass tabelle, replikationsStatus.repStatus status, string repGuid, DevExpress.Xpo.Session session = null)
        {
            lock (replikationsEintraege)
            {
                replikationsEintraege.Add(new replikationsStatus.Eintrag(tabelle, status, repGuid, DateTime.Now));
            }
        }

        public static int CashNummernCheck()
        {
            return HelperClassStreamHelper.CashNummernCheck();
        }

        /// <summary>The next free invoice number of the year (two digits) and organiser (0: all).</summary>
        public static int CashNummernCheck(int jahr, int veranstalterID)
        {
            return HelperClassStreamHelper.CashNummernCheck(jahr, veranstalterID);
        }

        public static int CashGutschriftsnummernCheck(DevExpress.Xpo.Session session, gutschriftsChooser art)
        {
            return HelperClassStreamHelper.CashGutschriftsnummernCheck(session, art);
        }
    }
}
