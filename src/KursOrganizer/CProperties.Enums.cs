/*
 * Defines the value sets of the enum-typed settings of CProperties as nested enums, each member
 * with an explicit int value. Most enums give several names to one value, so members such as
 * boolVal.ja, boolVal.True and boolVal.Aktiv are equal and interchangeable in code, and only the
 * number carries meaning. Every enum has a member at 0, which is what an enum setting holds until
 * it is assigned. Changing a number changes what a stored setting means, while adding another name
 * at an existing number changes nothing that is stored.
 */
namespace KursOrganizer
{
    /// <summary>
    /// The choices of the program settings. The screens of the program name one choice by
    /// different words, so several names of one enum may stand for the same value; the value
    /// is what is stored.
    /// </summary>
    public partial class CProperties
    {
        /// <summary>
        /// Only 0 and 1 are defined, reached through many names. Enum.Parse accepts any of them,
        /// but ToString on a value with several names returns one of those names with no guaranteed
        /// choice, so text from ToString should not be compared with a particular name. A cast such
        /// as (boolVal)2 still compiles and runs, and Enum.IsDefined returns false for it.
        /// </summary>
        public enum boolVal
        {
            /// <summary>
            /// Because aliases share a value, one switch cannot list two of them as separate case
            /// labels: case boolVal.nein and case boolVal.False together are a duplicate-label
            /// compile error. Enum.GetNames lists every alias, so a list built from it shows the
            /// same value many times.
            /// </summary>
            nein = 0, no = 0, False = 0, FALSCH = 0, falsch = 0, ist_Nein = 0, falseValue = 0, Inaktiv = 0, false_ = 0,
            ja = 1, Ja = 1, J = 1, Yes = 1, yes = 1, True = 1, TRUE = 1, _true = 1, bvTrue = 1, boolTrue = 1, Wahr = 1,
            richtig = 1, ist_Ja = 1, jaOption = 1, Aktiv = 1, filled = 1
        }

        /// <summary>
        /// Every name except nein maps to 1, so this setting is an on/off switch in all but
        /// wording; the same holds for mehrerVeranstalterAdressen, nutzeVeranstalterKonto and
        /// pauschalVersteuerung below.
        /// </summary>
        public enum mehrereKonten
        {
            nein = 0,
            ja = 1, JA = 1, Yes = 1, aktiviert = 1, meKaktiv = 1, mehrereKonten = 1, mehrereKontenAktiv = 1, Mehrere = 1,
            multi = 1, invoice = 1, unterstütze = 1, abGeprueft = 1, AbKursOrganizerDefaultEinschalten = 1
        }

        public enum mehrerVeranstalterAdressen
        {
            nein = 0,
            ja = 1, Ja = 1, JA = 1, Yes = 1, aktiviert = 1, Aktiviert = 1, activate = 1, nutzen = 1, ein = 1, einVeranstalter = 1,
            pEnabled = 1, mehrereVeranstalter = 1, mehrerVeranstalter = 1, mehrVeranstalteradressen = 1, Mehrere = 1,
            JaMehrereVeranstalterAdressen = 1, mehrere_VeranstalterAktiv = 1, Veranstalteradressenaktiv = 1,
            standardMitVeranstalterAdressen = 1, AktiviereMandantenVerAdr = 1, BWLNachVeranstalteradresse = 1,
            beruecksichtigen = 1, invoice = 1, MandantenAbIstGeprueft = 1
        }

        public enum nutzeVeranstalterKonto
        {
            nein = 0,
            ja = 1, Ja = 1, JA = 1, Yes = 1, invoice = 1, nutzeAdressbuchkonto = 1, nutzeVeranstalteradresseKonto = 1
        }

        /// <summary>
        /// Unlike the on/off enums, this one has four distinct values: ja and wahr both give 1,
        /// mitClickU is 2 and Datenexport is 3. A test such as value != nein therefore treats all
        /// three non-zero modes as active, while value == ja matches only ja and wahr.
        /// </summary>
        public enum nutzeEWVSchnittstelle
        {
            nein = 0,
            ja = 1, wahr = 1,
            mitClickU = 2,
            Datenexport = 3
        }

        public enum pauschalVersteuerung
        {
            keine = 0,
            yes = 1, Ja = 1, nutzePauschaleVersteuerung = 1
        }

        /// <summary>
        /// Three states: 0, 1 under four names, and 2 as pJeMandant. kostenstellenAnzeige below
        /// uses the same numbering, but the two are distinct types, so moving a value between them
        /// needs a cast through int, e.g. (kostenstellenAnzeige)(int)erloeskontenAnzeige.pJeMandant
        /// gives kostenstellenAnzeige.pJeMandant.
        /// </summary>
        public enum erloeskontenAnzeige
        {
            nein = 0,
            ja = 1, anzeigen = 1, anzeigeErloeskonten = 1, alleTarifeEin = 1,
            pJeMandant = 2
        }

        public enum kostenstellenAnzeige
        {
            nein = 0,
            ja = 1, anzeigen = 1, allenTarifenEin = 1,
            pJeMandant = 2
        }

        public enum customerLanguageChooseFrom
        {
            tarifDefinierend = 0, OK = 0, Ansprechpartner = 0,
            Teilnehmer = 1, tlnehmer = 1, fromTeilnehmer = 1, bestellerfirma = 1
        }

        public enum finanzdatenEntwertungenLaden
        {
            ohne = 0,
            mit = 1, ja = 1, Laden = 1, laden_NachRechnungsJahr = 1
        }

        /// <summary>
        /// Four values, 0 to 3. The aliases group by number, not by similar wording:
        /// nurAktuellesJahr and jaLetztesJahr are 1, NurAktuellesUndFolgejahrLaden is 2 together
        /// with jeSchuljahr, and jaLetzteZweiJahre is 3, so code must go by the number a name
        /// carries rather than by the name.
        /// </summary>
        public enum finanzdatenLadenMitJahresverhalten
        {
            alleDaten = 0,
            jeKalenderjahr = 1, nurAktuellesJahr = 1, jaLetztesJahr = 1,
            jeSchuljahr = 2, NurAktuellesUndFolgejahrLaden = 2,
            jaLetzteZweiJahre = 3, plusminus2Jahre = 3, JahrVersatzSaubermachen = 3
        }

        public enum gruppierungAdressbuchErweiterung
        {
            keine = 0,
            ort = 1, Stadt = 1, FirmenInGruppierung = 1,
            firmenkuerzel = 2, FirmenzusatzTextInGruppierung = 2, FirmenZusatzText = 2
        }

        public enum Kundennummersetzen
        {
            nein = 0,
            Ja = 1, Kundennummer = 1, setzeKundennummer = 1, buchung = 1, automatisch = 1,
            beimNeuanlegenAusButtonSetzen = 2
        }

        /// <summary>
        /// Five distinct values with no aliases; an unassigned setting of this type is ID, since ID
        /// is 0.
        /// </summary>
        public enum Kundennummererzeugung
        {
            ID = 0,
            Automatisch = 1,
            FestMitID = 2,
            FestMitZahl = 3,
            Serie = 4
        }

        /// <summary>
        /// These are plain numbers, not bit flags: all is 4, not a combination of the others, so
        /// all &amp; einzelsitzung is 0 and a mask test never finds einzelsitzung inside all.
        /// Compare with == instead.
        /// </summary>
        public enum kursbuchungsOptionen
        {
            keine = 0,
            normalsitzung = 1,
            einzelsitzung = 2,
            dauerbuchungen = 3,
            all = 4
        }

        /// <summary>
        /// The aliases of 3 include Ja, so in this enum Ja means 3 rather than the 1 it means in
        /// the other enums; Enum.Parse of the text Ja into this type yields 3. An unassigned
        /// setting is 0, TermineNachInstaiegBelegen.
        /// </summary>
        public enum kursbuchungTerminBuchungBeiSpaetEinstieg
        {
            TermineNachInstaiegBelegen = 0, NureinzelneTermineShow = 0,
            kompatibilitätTermineNichtBelegenAusserFolgetermine = 1, Erstausgewaehlter = 1,
            kompatibilitätTermineBelegenAberNichtVerrechnen = 2,
            SofortGesamteKurseinheitBuchen = 3, alleTermineBuchen = 3, ohneSpezielleTermine = 3, Ja = 3
        }

        public enum kursleiterabrechungsperiode
        {
            Monat = 0, monatsAbrechnung = 0,
            Zeitraum = 1
        }

        public enum KundenKursleiterAbrechnung
        {
            Standard = 0,
            Ja = 1, KursleiterMonatsabrechnungsmodus = 1, ueberRechnungsHonorare = 1
        }

        public enum kursPreisAnpassungBeiSpaeteinstieg
        {
            nein = 0,
            ja = 1, Verwenden = 1
        }

        public enum kursstornoDokumentenErzeugung
        {
            keine = 0,
            bei_Kursstorno = 1, BestätigungErzeugen = 1
        }

        /// <summary>
        /// Six values, 0 to 5, each with exactly two interchangeable names; 0 is the default.
        /// </summary>
        public enum KursOrtanzeige
        {
            KursOrtNameReverse = 0, DisplayNameOnly = 0,
            KursOrtUndtblStandortDetails = 1, RaumOrtsnameOnly = 1,
            KursOrtUndNotiz = 2, RaumnameotizOnly = 2,
            KursOrtUndSitzungsnotiz = 3, RaumnameStandortnameotizOnly = 3,
            KursOrt = 4, komplettAnzeigen = 4,
            KursOrtNurName = 5, nurOrtAnzeigen = 5
        }

        public enum LandesKennzeichenVorauswahl
        {
            Deutschland = 0,
            Schweiz = 1,
            Oesterreich = 2,
            Frankreich = 3,
            Liechtenstein = 4
        }

        /// <summary>
        /// EUR and EURO are 0, so an unassigned currency setting is EUR. Schweiz is 1 here just as
        /// in LandesKennzeichenVorauswahl, but the two are separate types and can be compared only
        /// after a cast.
        /// </summary>
        public enum Waehrung
        {
            EUR = 0, EURO = 0,
            CHF = 1, Schweiz = 1
        }

        public enum auslastungsproviderAnzeige
        {
            OhneNachholer = 0,
            IncludeNachholer = 1
        }

        public enum BasisOeffnungzeitenLocation
        {
            von900bis1700 = 0, DefaultOpeningtimes = 0,
            rund_um_die_Uhr = 1
        }

        public enum bescheinigungenAbwerten
        {
            keine = 0,
            Ausgestellt_VOR_dem_Datum = 1
        }

        public enum decimalStellenAnzeigeUmsatzliste
        {
            keine = 0,
            eineStelle = 1,
            zweiStelle = 2
        }

        public enum doppelklickverhaltenAdressbuch
        {
            Buchung = 0,
            direkterAufrufdesTeilnehmerdatensatzes = 1
        }

        public enum gebietsFunktion
        {
            aus = 0,
            ein = 1
        }

        public enum KalenderModulMitKursNummern
        {
            Nein = 0,
            Ja = 1
        }

        public enum KontenRahmenDeutschland
        {
            SKR03 = 0,
            SKR04 = 1,
            frei = 2
        }

        public enum KontoDatenAbfragen
        {
            nichtAbfragen = 0,
            abfragen = 1
        }

        public enum krankenkassenErweiterung
        {
            aus = 0, deaktiviert = 0,
            krankenkassen = 1,
            krankenkassenUndKrankenkassenErweiterung = 2
        }

        public enum kursbuchungStatusAenderung
        {
            keineAenderung = 0,
            wirdStattfinden = 1
        }

        public enum nonprofitMarker
        {
            Falsch = 0,
            Wahr = 1
        }

        public enum paymentMethodDocumentaionOnPayedClick
        {
            No = 0,
            Yes = 1
        }

        /// <summary>
        /// Stundenpreis and ProTeilnahme are both 1, so a setting saved under either reads back as
        /// the same choice.
        /// </summary>
        public enum preisAuswahlREOffen
        {
            Gesamtpreis = 0,
            Stundenpreis = 1, ProTeilnahme = 1
        }

        public enum provisionsEintragBeiPersonalAbrechnung
        {
            ohneProvision = 0,
            mitProvision = 1,
            ProvisionAlsZahlungEintragen = 2
        }

        public enum rechnungsEmpfaengerWahl
        {
            Teilnehmer = 0,
            ErstesBesteUebergeordneteMemberInfo = 1
        }

        public enum RechnungsnummerPlusText
        {
            nein = 0,
            ja = 1, TextRechnungsnummer = 1
        }

        public enum Rechnungsstellungsmodus
        {
            Sofort = 0,
            Automatik = 1
        }

        public enum rechnungsversandEmpfaenger
        {
            teilnehmer = 0,
            rechnungsempfaenger = 1, besteller = 1
        }

        /// <summary>
        /// Here keine is 1, not 0 as in most enums of this class, so the default 0 means standard,
        /// also named Email, and not none.
        /// </summary>
        public enum RepGuidGroupIndexMode
        {
            standard = 0, Email = 0,
            keine = 1
        }

        public enum replikationsmodus
        {
            no = 0,
            yes = 1
        }

        public enum returnAdresseEmailConfirmation
        {
            fromEMail = 0,
            eMailAddressForKopiesAndBlindCopies = 1,
            fixedAddress = 2
        }

        public enum SammelRechnungsOption
        {
            EinzelRechnungJeBuchung = 0,
            SammelRechnung = 1
        }

        public enum sepaCore
        {
            Core = 0,
            B2B = 1
        }

        public enum sepaDateiErzeugungsMethode
        {
            alleTermineEinerDatei = 0,
            Einzeln = 1
        }

        public enum sepaMandatsdatumErzeugung
        {
            timestampOnContractCreation = 0,
            ZumZeitpunktDerErteilungErzeugen = 1
        }

        public enum SepaReferenceBezug
        {
            TeilnehmerTarif = 0,
            bezugKundennummer = 1
        }

        public enum spezialRabatte
        {
            deactivated = 0,
            JaGeteilteKurse = 1
        }

        public enum systemFürEmailAnhänge
        {
            k3 = 0,
            moodleTemporäreEmailAnhängeverwendenalsAnhängeKursreferenten = 1,
            Neuzusammenbau = 2
        }

        /// <summary>
        /// keine is 2 in this enum, and the default 0 is entsprechendNachDefinition;
        /// AlwaysSelectedByDefault and NeverSelectedbyDefault are further names of 1 and 2.
        /// </summary>
        public enum tarifBuchungsDetailsOptionsAuswahl
        {
            entsprechendNachDefinition = 0, hatDefaultAlsParameter = 0,
            alle = 1, AlwaysSelectedByDefault = 1,
            keine = 2, NeverSelectedbyDefault = 2
        }

        public enum TarifstartOption
        {
            heute = 0,
            zukunft = 1,
            datum1Monat = 2
        }

        public enum TeilnehmerlistenMitStornosAnzeigen
        {
            stornoNichtAnzeigen = 0,
            zeigeStornosAn = 1, YES = 1
        }

        /// <summary>
        /// Most sort orders have a German name and an upper-case name at the same number; the
        /// default 0, Nachname, has only one name.
        /// </summary>
        public enum Teilnehmerlistensortierung
        {
            Nachname = 0,
            ReservierungVor = 1, ORDER_AFTER_IDNMTABLE = 1,
            ReservierungNach = 2, ORDER_AFTER_KURSGRUPPENBILDUNG = 2,
            Rechnungsempfaenger = 3, ORDER_AFTER_TARIFID = 3
        }

        public enum teilnerhmerlistenbuchungsmaskebegonneneKurse
        {
            alleTeilnehmer = 0,
            Anmeldestatistik = 1
        }

        public enum teilZahlungsRegelExtrakosten
        {
            aufteilenAufJedeZahlungAnteilig = 0, Teilverteilung = 0,
            aufAlleZahlungsterminDieselbenKostenAufteilen = 1, Gleichverteilung = 1
        }

        /// <summary>
        /// mehrereRechnungsNummern and mehrereRechnungsnummern differ only in case and are both 1,
        /// so Enum.Parse with ignoreCase set yields 1 whichever of them it matches.
        /// </summary>
        public enum teilzahlungsRegelRechnungsnummerErzeugung
        {
            komplettinEinerRechnung = 0,
            mehrereRechnungsNummern = 1, mehrereRechnungsnummern = 1,
            eineRechnungArtikelAufSplitVerteilen = 2
        }

        public enum TLSUsage
        {
            keine = 0,
            TLS = 1, Aktiv = 1
        }

        public enum toDoFormOpenMEchanism
        {
            BookingMask = 0,
            Liste = 1
        }

        public enum uebertrageContactDetails
        {
            nein = 0,
            ja = 1
        }

        public enum vertragsVerlaengerungPreisNutzung
        {
            tarifPreisUndNutzung = 0, alteDaten = 0,
            tarifUndNutzungVonTeilnehmer = 1, neueDaten = 1,
            tarifUndNutzungVonVerknuepfungFinden = 2, fragen = 2
        }

        /// <summary>
        /// Four distinct values, 0 to 3, with keine at 0 as the default.
        /// </summary>
        public enum wartelistenOptionAnzeigeGlobaleWarteliste
        {
            keine = 0,
            ALLEEINTRÄGE = 1,
            ALLEEINTRÄGEDIESENKURS = 2,
            ALLEEINTRÄGEDIESENKURS_VERSCHIEDENE_ORTE = 3
        }

        public enum webInterface
        {
            XML = 0,
            MoodleV2 = 1
        }

        public enum zeigeZielgruppenzeile
        {
            Falsch = 0,
            Wahr = 1
        }
    }
}
