/*
 * Three process-wide static maps for web connections: integer ids to CDBAL objects or XPO
 * Sessions, and tblTeilnehmer objects to Sessions. Entries stay until code removes them.
 */
using DevExpress.Xpo;
using K3Daten;
using System.Collections.Generic;

namespace MITETOR.classes
    {
    public static class webConnectionStore
        {
        public static Dictionary<int, Datenbank.DBAL.CDBAL> webConnectionsDict = new Dictionary<int, Datenbank.DBAL.CDBAL>();
        public static Dictionary<tblTeilnehmer, Session> webConnetionDictWithSession = new Dictionary<tblTeilnehmer, Session>();
        public static Dictionary<int, Session> webConnectionDictWithIDAndSession = new Dictionary<int, Session>();
        }
    }
