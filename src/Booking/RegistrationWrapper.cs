/*
 * Holds one registration as a plain mutable record: name, address, contact and login fields, a
 * K3Daten.tblShoppingBasket value, and two workflow flags, each with a string saying who set it.
 * Every stored property is a bare get/set over its backing field, with no validation or trimming,
 * so any string can be null. Two read-only properties build text from the stored fields.
 * DisplayName picks its format from Anrede, and Adress builds HTML address markup, so setting
 * those fields changes what both return on the next read.
 */
using System;
using System.Net;

namespace MITETOR.Booking
{
    public class RegistrationWrapper
    {
        private DateTime orderDate;
        private string birthday;
        private string kundennummer;
        private string arbeitetBei;
        private string processedBy;
        private string loadedBy;
        private string repGuidTN;
        /// <summary>
        /// Defaults to false and is set only through IsLoaded. It is not tied to loadedBy, so a
        /// maintainer who sets one must set the other.
        /// </summary>
        private bool loaded;
        /// <summary>
        /// Defaults to false like loaded. It is independent of processedBy, so IsProcessed can be
        /// true while ProcessedBy is still null.
        /// </summary>
        private bool processed;
        private K3Daten.tblShoppingBasket shoppingBasketData;
        private string anrede;
        private string fax;
        private string telefon;
        private string eMail;
        private string ort;
        private string pLZ;
        private string hausnummer;
        private string strasse;
        private string pWD;
        private string userName;
        private string nachname;
        private string vorname;
        private string firmenname;

        /// <summary>
        /// Until assigned, OrderDate returns default(DateTime), which is DateTime.MinValue. Callers
        /// cannot tell an unset date from a real one without checking for that value.
        /// </summary>
        public DateTime OrderDate
        {
            get
            {
                return this.orderDate;
            }
            set
            {
                this.orderDate = value;
            }
        }
        /// <summary>
        /// Birthday is kept as the raw string it was given. Nothing here parses or checks its
        /// format.
        /// </summary>
        public string Birthday
        {
            get
            {
                return this.birthday;
            }
            set
            {
                this.birthday = value;
            }
        }
        /// <summary>
        /// The Anrede check is an exact, case-sensitive match on "Firma". Any other value,
        /// including null, takes the name branch. For example, Nachname "Meier" and Vorname "Anna"
        /// give "Meier, Anna". Null parts concatenate as empty, so both null gives ", ". With
        /// Anrede "Firma" and Firmenname unset, the result is null.
        /// </summary>
        public string DisplayName
        {
            get
            {
                if (this.Anrede == "Firma")
                    return Firmenname;
                else
                    return Nachname + ", " + Vorname;
            }
        }
        /// <summary>
        /// Each field is HTML-encoded on its own, so "A&amp;B" becomes "A&amp;amp;B". The
        /// "&lt;/br&gt;" separators are added afterwards and stay unencoded. For example,
        /// "Hauptstr.", "5", "12345" and "Ort" give "Hauptstr. 5&lt;/br&gt;12345 Ort&lt;/br&gt;",
        /// trailing separator included. The result is markup, so callers must output it without
        /// encoding it again, or the tags show as text.
        /// </summary>
        public string Adress
        {
            get
            {
                return WebUtility.HtmlEncode(Strasse) + " " + WebUtility.HtmlEncode(Hausnummer) + "</br>" + WebUtility.HtmlEncode(PLZ) + " " + WebUtility.HtmlEncode(Ort) + "</br>";
            }
        }
        public string ArbeitetBei
        {
            get
            {
                return this.arbeitetBei;
            }
            set
            {
                this.arbeitetBei = value;
            }
        }
        public string Kundennummer
        {
            get
            {
                return this.kundennummer;
            }
            set
            {
                this.kundennummer = value;
            }
        }
        /// <summary>
        /// Setting this flag does not fill in ProcessedBy, and nothing here updates it
        /// automatically.
        /// </summary>
        public bool IsProcessed
        {
            get
            {
                return this.processed;
            }
            set
            {
                this.processed = value;
            }
        }
        /// <summary>
        /// Setting this flag does not fill in LoadedBy, and nothing here updates it automatically.
        /// </summary>
        public bool IsLoaded
        {
            get
            {
                return this.loaded;
            }
            set
            {
                this.loaded = value;
            }
        }
        public string RepGuidTN
        {
            get
            {
                return this.repGuidTN;
            }
            set
            {
                this.repGuidTN = value;
            }
        }
        public string LoadedBy
        {
            get
            {
                return this.loadedBy;
            }
            set
            {
                this.loadedBy = value;
            }
        }
        public string ProcessedBy
        {
            get
            {
                return this.processedBy;
            }
            set
            {
                this.processedBy = value;
            }
        }
        public K3Daten.tblShoppingBasket ShoppingBasketData
        {
            get
            {
                return this.shoppingBasketData;
            }
            set
            {
                this.shoppingBasketData = value;
            }
        }
        public string Firmenname
        {
            get
            {
                return this.firmenname;
            }
            set
            {
                this.firmenname = value;
            }
        }
        /// <summary>
        /// Anrede decides which branch DisplayName takes, so changing it switches the display
        /// between Firmenname and the Nachname/Vorname pair.
        /// </summary>
        public string Anrede
        {
            get
            {
                return this.anrede;
            }
            set
            {
                this.anrede = value;
            }
        }
        public string Vorname
        {
            get
            {
                return this.vorname;
            }
            set
            {
                this.vorname = value;
            }
        }
        public string Nachname
        {
            get
            {
                return this.nachname;
            }
            set
            {
                this.nachname = value;
            }
        }
        public string UserName
        {
            get
            {
                return this.userName;
            }
            set
            {
                this.userName = value;
            }
        }
        /// <summary>
        /// PWD returns exactly the string that was stored. This class applies no hashing or
        /// encoding to it.
        /// </summary>
        public string PWD
        {
            get
            {
                return this.pWD;
            }
            set
            {
                this.pWD = value;
            }
        }
        public string Strasse
        {
            get
            {
                return this.strasse;
            }
            set
            {
                this.strasse = value;
            }
        }
        public string Hausnummer
        {
            get
            {
                return this.hausnummer;
            }
            set
            {
                this.hausnummer = value;
            }
        }
        /// <summary>
        /// PLZ is a string, so leading zeros and any characters are kept as given. Adress only
        /// HTML-encodes it.
        /// </summary>
        public string PLZ
        {
            get
            {
                return this.pLZ;
            }
            set
            {
                this.pLZ = value;
            }
        }
        public string Ort
        {
            get
            {
                return this.ort;
            }
            set
            {
                this.ort = value;
            }
        }
        public string EMail
        {
            get
            {
                return this.eMail;
            }
            set
            {
                this.eMail = value;
            }
        }
        public string Telefon
        {
            get
            {
                return this.telefon;
            }
            set
            {
                this.telefon = value;
            }
        }
        public string Fax
        {
            get
            {
                return this.fax;
            }
            set
            {
                this.fax = value;
            }
        }

    }
}
