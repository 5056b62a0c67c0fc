/*
 * Holds one login's rights and personal settings as plain properties with no logic. The rights use
 * four enums whose zero values mean different things: for Rechte zero is the full right, for
 * RechteInvers zero is no right, for fibuAnpassen zero is yes, and for andereMenueRechte zero is
 * Nein. An unset property of each type therefore takes that zero meaning. The startup code
 * compares these properties against single enum members such as Rechte.darf, so the aliases below
 * decide which values count as a match.
 */
using System;
using System.Collections.Generic;

namespace KursOrganizer
{
    /// <summary>
    /// The rights and personal settings of one login. The login record keeps them serialised, so
    /// the class stays [Serializable]. A new object grants every right: the rights restrict.
    /// </summary>
    [Serializable]
    public class UserProperties
    {
        /// <summary>
        /// A right: full (the default), read or restricted, or none. The screens name each level
        /// by different words.
        /// </summary>
        public enum Rechte
        {
            /// <summary>
            /// Several names share each value, so a comparison against darf, True or Aufrufen gives
            /// the same result. Enum.ToString on a shared value returns one of its names, with no
            /// fixed choice, and Enum.Parse accepts any of them. Renumbering one name would split
            /// it from its aliases.
            /// </summary>
            darf = 0, True = 0, Aufrufen = 0,
            Lesen = 1, nURead = 1, gering = 1, eingeschraenkt = 1, Eingeschraenkt = 1, Eingeschränkt = 1,
            aus = 2, verboten = 2, gesperrt = 2, nein = 2, Nein = 2, Kein = 2, Verweigert = 2, Ausgeblendet = 2
        }

        /// <summary>A special right that is withheld unless granted.</summary>
        public enum RechteInvers
        {
            /// <summary>
            /// Zero means no right here, the reverse of Rechte, so an unset property withholds the
            /// right. The aliases behave as they do in Rechte.
            /// </summary>
            keinRecht = 0, Not_allowed = 0, no = 0,
            Zulässig = 1, erlaubt = 1, True = 1, aberNichtPrinzipiellVerboten = 1
        }

        /// <summary>
        /// Zero is yes, so an unset BuchhaltungsschnittstellenUebertragungsDatenUeberarbeiten
        /// counts as yes.
        /// </summary>
        public enum fibuAnpassen
        {
            yes = 0,
            no = 1
        }

        /// <summary>
        /// Zero is Nein. EMailSSL uses this type, so it is Nein on a new object.
        /// </summary>
        public enum andereMenueRechte
        {
            Nein = 0,
            Ja = 1
        }

        // Screens and modules
        public Rechte Adressbuch { get; set; }
        /// <summary>
        /// Like Adressbuch above, each Rechte property starts at zero, which is darf.
        /// </summary>
        public Rechte AdminBenutzer { get; set; }
        public Rechte AdminEinstellungen { get; set; }
        public Rechte AdminGrundlagen { get; set; }
        public Rechte AdminProfil { get; set; }
        public Rechte AdminVorlagen { get; set; }
        public Rechte CMSSystem { get; set; }
        public Rechte DateiManager { get; set; }
        public Rechte Geburtstagsliste { get; set; }
        public Rechte KursPool { get; set; }
        public Rechte Mitgliedschaft { get; set; }
        public Rechte Planung { get; set; }
        public Rechte PlanungEinzelTerminLoeschRechte { get; set; }
        public Rechte Standorte { get; set; }
        public Rechte Teilnehmerlisten { get; set; }
        public Rechte Teilnehmerzertifikate { get; set; }
        public Rechte KommunikationsrechteEmailUndBriefe { get; set; }
        public Rechte KursleiterMehrAlsEigeneKursAnzeigen { get; set; }
        public Rechte KursleitermehrAlsEigeneKontaktausKursenSehen { get; set; }

        // Finance
        public Rechte BWLAllgemein { get; set; }
        public Rechte BWLOffenePosten { get; set; }
        public Rechte BWLKursleiterstunden { get; set; }
        public Rechte BWLStatistikUndGraphik { get; set; }
        public Rechte BWLVertragsverlaengerung { get; set; }
        public Rechte PersonalAbrechnungsDatenSehen { get; set; }
        public Rechte KontodatenAendern { get; set; }
        public Rechte KontodatenLoeschen { get; set; }
        public Rechte KreditorenDebitorenKontoVeraenderungAdressbuch { get; set; }
        public fibuAnpassen BuchhaltungsschnittstellenUebertragungsDatenUeberarbeiten { get; set; }
        /// <summary>
        /// These three bools start true. The two Sonderrecht bools below start false, as an unset
        /// bool does.
        /// </summary>
        public bool DarfBuchhaltungsschnittstellenRückabwicklungNutzen { get; set; } = true;
        public bool darfSEPAMassenRückabwicklungNutzen { get; set; } = true;
        public bool DarfNachträglicheRechnungslegungNutzen { get; set; } = true;
        public bool SonderrechtBuchhaltungMitUeberschriebDesRechtAufVergessens { get; set; }
        public bool SonderrechtÜberbuchenVonNichtÜberbuchbarenKursen { get; set; }

        // Special rights
        public RechteInvers KassenBankAbgleichUeberschreiben { get; set; }
        /// <summary>
        /// Like KassenBankAbgleichUeberschreiben above, each RechteInvers property starts at
        /// keinRecht on a new object, because that is the zero value.
        /// </summary>
        public RechteInvers SEPAZahlartNachtraeglichAendern { get; set; }
        public RechteInvers ZahlartTrotzBuchhaltungsprotokollUeberschreiben { get; set; }
        public RechteInvers erlaubeGutschriftenLoeschung { get; set; }
        public RechteInvers KursplanungNachtraeglicheTerminBearbeitung { get; set; }
        public RechteInvers NachtraeglichesBuchenVonKursen { get; set; }
        public RechteInvers TeilnehmerTerminNachtragen { get; set; }
        public RechteInvers UeberarbeitungVertragsverwaltung { get; set; }

        // E-mail account of the user
        public string EMailAccount { get; set; } = "";
        public string EMailAnzeigeName { get; set; } = "";
        public string EMailPasswort { get; set; } = "";
        public string EMailSMTP { get; set; } = "";
        /// <summary>
        /// A new object defaults to port 25.
        /// </summary>
        public int EMailSMTPPort { get; set; } = 25;
        public andereMenueRechte EMailSSL { get; set; }
        public bool EMailNutzeWindowsAnmeldename { get; set; }
        public string EMailAbweichenderLoginName { get; set; } = "";

        public bool NutzeVideoContentSchnittstelleBeiProgrammstart { get; set; }

        // Entrance control (EWV) of this workstation
        public string Standort { get; set; } = "";
        public int cashDeskNo { get; set; }
        public EWVClientSettings.DeviceType PrinterSystem { get; set; }
        public string EWVPortPrinter { get; set; } = "";
        /// <summary>
        /// Starts as an empty list, so entries can be added to a new object without a null check.
        /// </summary>
        public List<evwMultiStandortKonfiguration> EWVMultiStandortConfig { get; set; } = new List<evwMultiStandortKonfiguration>();
        public string EWVSourceID { get; set; } = "";
        public string EWVSystemID { get; set; } = "";
        public string EWVSystemIP { get; set; } = "";
        public int EWVSystemPort { get; set; }
        public string EWVProduktnummer { get; set; } = "";
        public string EWVProduktname { get; set; } = "";
        public bool EWVnutzeEinTicketFuerAlleLeistungen { get; set; }
        public int EWVTicketVorlauf { get; set; }
        public int EWVTicketNachlauf { get; set; }
        /// <summary>
        /// When never set, this and EWVSpaetesteEndzeit hold DateTime.MinValue.
        /// </summary>
        public DateTime EWVFruehesteAnfangszeit { get; set; }
        public DateTime EWVSpaetesteEndzeit { get; set; }
    }
}
