/*
 * A plain record of fourteen string properties, each stored in its own private field and read or
 * written without any check. The only computed member is NotarShort, which reads Notarstelle on
 * every call and stores nothing. Every field starts as null until a caller assigns it, so readers
 * must allow for null values.
 */
namespace MITETOR.ParticipantsExtensions {
    public class excelNotarDebitoren {
        /// <summary>
        /// Backs Notarstelle. NotarShort reads this value through the property, so a new value
        /// shows up in NotarShort at once.
        /// </summary>
        private string notarstelle;
        private string fax;
        private string tel;
        private string eMail;
        private string strasse;
        private string ort;
        private string pLZ;
        private string land;
        private string mAtchcode;
        private string vorname;
        private string nachname;
        private string titelHinten;
        private string titel;
        private string debitorenKonto;

        /// <summary>
        /// Returns exactly what was stored, including null or an empty string; the value is not
        /// trimmed or checked.
        /// </summary>
        public string DebitorenKonto {
            get { return debitorenKonto; }
            set { debitorenKonto = value; }
        }
        
        
        /// <summary>
        /// Setting this to null or an empty string makes NotarShort return an empty string rather
        /// than throw.
        /// </summary>
        public string Notarstelle {
            get { return notarstelle; }
            set { notarstelle = value; }
        }
        
        public string Titel {
            get { return titel; }
            set { titel = value; }
        }
        
        public string TitelHinten {
            get { return titelHinten; }
            set { titelHinten = value; }
        }
        
        public string Nachname {
            get { return nachname; }
            set { nachname = value; }
        }
        
        public string Vorname {
            get { return vorname; }
            set { vorname = value; }
        }
        /// <summary>
        /// Yields the first seven characters of Notarstelle (all of a shorter one), or an empty
        /// string when Notarstelle is null or empty. Example: "NS12345-Wien" gives "NS12345".
        /// </summary>
        public string NotarShort {
            get {
                // Without this guard, Substring on a null Notarstelle would throw a
                // NullReferenceException.
                if (string.IsNullOrEmpty(Notarstelle)) return string.Empty;
                else return Notarstelle.Substring(0, System.Math.Min(7, Notarstelle.Length));
            }
        }

        /// <summary>
        /// Stored as given; nothing in this class derives it from the name or address fields.
        /// </summary>
        public string MAtchcode {
            get { return mAtchcode; }
            set { mAtchcode = value; }
        }

        public string Land {
            get { return land; }
            set { land = value; }
        }

        public string PLZ {
            get { return pLZ; }
            set { pLZ = value; }
        }
        
        public string Ort {
            get { return ort; }
            set { ort = value; }
        }
        
        public string Strasse {
            get { return strasse; }
            set { strasse = value; }
        }
        
        public string EMail {
            get { return eMail; }
            set { eMail = value; }
        }
        
        public string Tel {
            get { return tel; }
            set { tel = value; }
        }
        
        public string Fax {
            get { return fax; }
            set { fax = value; }
        }        
    }
}
