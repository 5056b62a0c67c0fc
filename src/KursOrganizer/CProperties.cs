/*
 * Holds every program setting as one mutable object whose public auto-properties are grouped by
 * subject, from company data and accounting through booking, courses and e-mail to the EWV
 * interface. Choice settings use the nested enums of the companion part, yes/no settings use bool
 * or boolVal, and amounts use decimal. There is no logic and no validation: the setters accept any
 * value, including out-of-range numbers or a null list, so the code that reads a setting must
 * check it. On a newly constructed instance, strings and collections start non-null, and value
 * types start at their default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace KursOrganizer
{
    /// <summary>
    /// The program settings. MainFrm keeps them in prop.dat written with BinaryFormatter and the
    /// settings page shows them in a property grid, so the class stays [Serializable] and every
    /// setting is a public property.
    /// </summary>
    [Serializable]
    public partial class CProperties
    {
        // Customer and company
        public string NameDesKunden { get; set; } = "";
        /// <summary>
        /// Strings start as empty text only when an instance is built with new. BinaryFormatter
        /// builds objects without running constructors or initialisers, so after reading each
        /// string holds exactly what was stored, including null if it was null when saved. The same
        /// applies to the collections below.
        /// </summary>
        public string Unternehmensname { get; set; } = "";
        /// <summary>
        /// BinaryFormatter records each value under a member name taken from its property, so
        /// renaming or retyping a property here stops previously stored values from mapping onto
        /// it.
        /// </summary>
        public string KontonummerDesUnternehmens { get; set; } = "";
        public string KontoNummernFuerOposListe { get; set; } = "";
        /// <summary>
        /// AbrechnungInWaehrung and Landeskennzeichen have no initialiser, so a new instance holds
        /// 0 in each, which is EUR and Deutschland. Every enum setting in this class likewise
        /// starts at its member with value 0.
        /// </summary>
        public Waehrung AbrechnungInWaehrung { get; set; }
        public LandesKennzeichenVorauswahl Landeskennzeichen { get; set; }
        public nonprofitMarker NonProfitOrganisation { get; set; }
        public string GuidInternalCourses { get; set; } = "";
        public bool K3InternalUse { get; set; }
        public string K3InternalPWD { get; set; } = "";
        /// <summary>
        /// Collections are created by their initialisers, so a new instance can be read without
        /// null checks. The public setter still accepts any list, null included, and an assigned
        /// list is held by reference, so later changes to that list show up in the settings.
        /// </summary>
        public List<string> UserGroupNamesGlobal { get; set; } = new List<string>();
        public bool UseP3RightsManagementInK3 { get; set; }

        // Licence keys of the accounting interfaces
        public string AbacusSchnittstelle { get; set; } = "";
        public string BMDLizenzschlüssel { get; set; } = "";
        public string DatevLizenzschlüssel { get; set; } = "";
        public string LexwareLizenzschlüssel { get; set; } = "";

        // Accounting
        public mehrereKonten BWLErlaubeMehrereFirmenKonten { get; set; }
        /// <summary>
        /// Despite its many member names, this setting holds only 0 or 1 and so works as a switch,
        /// as do BWLErlaubeMehrereFirmenKonten above and BWLNutzeVeranstalterKontoAusAdressbuch
        /// below. Any yes-name compares equal to any other, e.g. ja == aktiviert.
        /// </summary>
        public mehrerVeranstalterAdressen BWLMandantenVeranstalterAdressen { get; set; }
        public nutzeVeranstalterKonto BWLNutzeVeranstalterKontoAusAdressbuch { get; set; }
        public bool BWLNutzeVeranstalterAuswahlBeiBuchhaltungsschnittstellen { get; set; }
        public bool BWLVeranstalterWebprofileNutzen { get; set; }
        /// <summary>
        /// Three states rather than two: nein is 0, the yes-names are 1 and pJeMandant is 2, so
        /// code that reads it as a flag has to decide where 2 falls. BWLKostenstellen below has the
        /// same three numbers.
        /// </summary>
        public erloeskontenAnzeige BWLErloeskonten { get; set; }
        /// <summary>
        /// A plain int with no link to BWLErloeskonten in this class; it starts at 0 and is not
        /// range-checked.
        /// </summary>
        public int BWLErloeskontenLaenge { get; set; }
        public kostenstellenAnzeige BWLKostenstellen { get; set; }
        public KontenRahmenDeutschland BWLDefinitionKontenrahmen { get; set; }
        /// <summary>
        /// boolVal settings carry 0 or 1 under many names, so == boolVal.ja and == boolVal.True
        /// give the same result. Unlike a bool, a boolVal can also hold an undefined number through
        /// a cast.
        /// </summary>
        public boolVal ESRNutzeKontenrahmenAbacusSchnittstelle { get; set; }
        public pauschalVersteuerung NutzePauschaleVersteuerungsberechnung { get; set; }
        public boolVal NutzeJournalErzeugung { get; set; }
        public finanzdatenEntwertungenLaden FinanzdatenEntwertungenAnzeigen { get; set; }
        /// <summary>
        /// Starts at alleDaten, the 0 member; the other three choices are 1, 2 and 3, each
        /// reachable under several names.
        /// </summary>
        public finanzdatenLadenMitJahresverhalten FinanzdatenPerJahrAlsStandardLaden { get; set; }
        public decimalStellenAnzeigeUmsatzliste UmsatzlisteDecimalStellenAnzeige { get; set; }
        /// <summary>
        /// A count of days held as int; new instances start at 0, and negative values are accepted.
        /// </summary>
        public int ZahlungseingangInTagenErwartetNachAusfuehrungstermin { get; set; }
        public string SpecialDiscountCardInFinancialData { get; set; } = "";

        // Invoices, reminders and payments
        public Rechnungsstellungsmodus Rechnungsmodus { get; set; }
        /// <summary>
        /// The switch TextVorRechnungsnummer and the text DerTextVorRechnungsnummer are separate
        /// settings that can be set independently, so code using the text must check the switch
        /// itself.
        /// </summary>
        public RechnungsnummerPlusText TextVorRechnungsnummer { get; set; }
        public string DerTextVorRechnungsnummer { get; set; } = "";
        public bool NutzeErweiterteRechnungsnummerGenerierung { get; set; }
        public teilzahlungsRegelRechnungsnummerErzeugung RegelZurTeilzahlungsErzeugung { get; set; }
        public teilZahlungsRegelExtrakosten RegelZurVerteilungDerExtrakostenBeiTeilzahlung { get; set; }
        public SammelRechnungsOption SammelRechnungsOptionNachträgelicheAbrechnung { get; set; }
        public boolVal nutzeSammelRechnungsoptionBasierendAufRechnungsempfaengerVertragsverwaltung { get; set; }
        public bool deaktiviereSammelrechungInWebanmeldungenKomplett { get; set; }
        public preisAuswahlREOffen NachträglicheAbrechnungDurchStundenpreisOderGesamtpreisdesKurses { get; set; }
        public rechnungsEmpfaengerWahl RechnungsEmpfaengerWahlBeiUebergeordnetemEintrag { get; set; }
        public bool ErlaubeNULLRechnungen { get; set; }
        public bool FaelligkeitSofort { get; set; }
        public int BankeinzugEinmalzahlungTageImVorraus { get; set; }
        /// <summary>
        /// Fees are decimal so that sums stay exact to the cent, e.g. 0.10m + 0.20m is exactly
        /// 0.30m where double would not be. Each fee starts at 0, and negative amounts are not
        /// rejected.
        /// </summary>
        public decimal MahngebührStufe1 { get; set; }
        public decimal MahngebührStufe2 { get; set; }
        public decimal MahngebührStufe3 { get; set; }
        public decimal MahngebuehrUST { get; set; }
        public decimal RueckLastschriftgebuehr { get; set; }
        public decimal RueckLastschriftgebuehrUST { get; set; }
        public bool nutzeESR { get; set; }
        public bool BargeldAbfrageTrotzESRVerfahrens { get; set; }
        public bool nutzeDTA { get; set; }
        public boolVal NutzePDFWandlungBeiRechnungserstellung { get; set; }
        public boolVal nutzePDFAnhangFuerRechnungsversand { get; set; }
        public string E_RechnungsIndikatorKontaktDetails { get; set; } = "";
        public paymentMethodDocumentaionOnPayedClick NutzeErweiterteZahlungsEingangsDokumentation { get; set; }
        /// <summary>
        /// Every element type held in a collection setting must itself be marked [Serializable].
        /// BinaryFormatter writes the whole object graph and throws SerializationException when it
        /// reaches a type that is not.
        /// </summary>
        public List<IndiviualPaymentMethodsClassMapper> EigeneZahlartenDefinierenFuerDieDokumentationDesZahlungseingangs { get; set; } = new List<IndiviualPaymentMethodsClassMapper>();
        public bool nutzeQuittungsdruckFunktionalitaet { get; set; }
        public bool setzeBezahltStatusBeiQuittungsdruck { get; set; }
        public bool QuittungsdruckTriggertBezahltStatus { get; set; }
        public bool setzteRechnungsIDGleichQuittungsIDFallsNichtVorhanden { get; set; }

        // SEPA
        public string SEPAGlaeubigerID { get; set; } = "";
        public string SEPAIbanFirmenkonto { get; set; } = "";
        public string SEPABicFirmenkonto { get; set; } = "";
        public sepaCore SEPAAuswahlStandardVerfahrenBasislastschrift { get; set; }
        public sepaDateiErzeugungsMethode SEPADateiRegelErstellung { get; set; }
        /// <summary>
        /// With no initialiser, this holds default(DateTime), the smallest value DateTime allows,
        /// with Kind Unspecified, until it is assigned. EWVFruehesteAnfangszeit and
        /// EWVSpaetesteEndzeit below start the same way.
        /// </summary>
        public DateTime SEPADatumUmstellung { get; set; }
        public sepaMandatsdatumErzeugung SEPAMandatsdatumErzeugung { get; set; }
        public SepaReferenceBezug SEPAMandatsreferenzBezug { get; set; }
        /// <summary>
        /// SEPA lead times are ints that start at 0; no minimum is enforced here.
        /// </summary>
        public int SEPAVorlaufzeitTypFIRST { get; set; }
        public int SEPAVorlaufzeitRECURRENT { get; set; }
        public bool NutzeSepaErstellungOhneKundenBIC { get; set; }
        public bool nutzeSEPAOhneCamtSchnittstelle { get; set; }
        public bool UseSEPAMultiInvoiceSetting { get; set; }

        // Customer numbers and address book
        public Kundennummersetzen SetzenDerKundennummer { get; set; }
        /// <summary>
        /// Starts at ID (0). SetzenDerKundennummer above starts at nein (0), and the two are set
        /// independently.
        /// </summary>
        public Kundennummererzeugung PKundennummererzeugung { get; set; }
        public string TextBeiKundennummer { get; set; } = "";
        public bool ManuellerKundenNummerErzeugungsButton { get; set; }
        public KontoDatenAbfragen AbfrageDerKontoDaten { get; set; }
        public uebertrageContactDetails AdressbuchAutomatischerUebertragKontaktDetails { get; set; }
        public gruppierungAdressbuchErweiterung AdressbuchBeziehungsgruppierungsfunktion { get; set; }
        public boolVal BenutzeAdressfeldErweiterung { get; set; }
        public krankenkassenErweiterung NutzeKrankenkassenErweiterung { get; set; }
        public bool nutzeGeoCodierungBeiAllenAdressDaten { get; set; }
        /// <summary>
        /// Starts at standard, the 0 member also named Email. keine is 1 in this enum, so an
        /// unassigned setting does not mean none.
        /// </summary>
        public RepGuidGroupIndexMode GruppierungsmethodenStringAlsGroupIndexRepGuid { get; set; }
        public string SchluesselwortFuerKundensperrung { get; set; } = "";
        public bool ShowDeactivationOfSpecialContractsOnCompanyChangeInAdressbook { get; set; }
        /// <summary>
        /// This list is kept apart from the
        /// ShowDeactivationOfSpecialContractsOnCompanyChangeInAdressbook switch above, and either
        /// can change without the other.
        /// </summary>
        public List<string> DeactivationOfSpecialContractsOnCompanyChangeInAdressbook { get; set; } = new List<string>();
        public customerLanguageChooseFrom NutzeKundenSprachQuelle { get; set; }
        public string EtikettenAdresszeile { get; set; } = "";
        public string EtikettenDruckSubline { get; set; } = "";
        /// <summary>
        /// Shares its enum type with TeilnehmerListenSortierung. Both start at Nachname (0) and are
        /// stored as separate values, so changing one never changes the other.
        /// </summary>
        public Teilnehmerlistensortierung SortiermechanismusExportVonStammdaten { get; set; }

        // Booking form
        public kursbuchungsOptionen kursBuchungMehrfachBuchungsOptionen { get; set; }
        /// <summary>
        /// Starts at TermineNachInstaiegBelegen (0). Ja in this enum is 3, so assigning its Ja
        /// member selects SofortGesamteKurseinheitBuchen.
        /// </summary>
        public kursbuchungTerminBuchungBeiSpaetEinstieg KursBuchungsOptionSpaeteinstiegTermineBelegen { get; set; }
        public kursPreisAnpassungBeiSpaeteinstieg kursbuchungPreisAnpassungSpaeteinstieg { get; set; }
        public kursbuchungStatusAenderung KursBuchungStatusAenderungBeiWirdStattfinden { get; set; }
        public doppelklickverhaltenAdressbuch kursBuchungDoppelKlickverhaltenAdressbuch { get; set; }
        public teilnerhmerlistenbuchungsmaskebegonneneKurse BuchungsmaskeTeilnehmerLadeverhaltenBeiBegonnenenKursen { get; set; }
        public zeigeZielgruppenzeile BuchungsmaskeZeigeZielgruppenZeile { get; set; }
        public boolVal GeburtsdatumInDerTeilnehmerListeDerBuchungsmaskeAnzeigen { get; set; }
        public boolVal TarifBuchungBuchungsmaskeAnzeigeLetzterPreis { get; set; }
        public tarifBuchungsDetailsOptionsAuswahl TarifBuchungBuchungsmaskeExtraKostenVorauswahl { get; set; }
        public TarifstartOption TarifBuchungVorAuswahlStartDatum { get; set; }
        public bool TarifBuchungMitZukünftigemStartdatumOhneRechnungslegungBuchen { get; set; }
        public Teilnehmerlistensortierung TeilnehmerListenSortierung { get; set; }
        public TeilnehmerlistenMitStornosAnzeigen TeilnehmerlistenBuchungsmaskeMitStornosAnzeigen { get; set; }
        /// <summary>
        /// Starts at keine (0) and is a separate setting from nutzeGlobaleWarteliste below; either
        /// can be enabled without the other.
        /// </summary>
        public wartelistenOptionAnzeigeGlobaleWarteliste TeilnehmerlistenMitGlobalenWartelistenEintraegenAnzeigen { get; set; }
        public boolVal nutzeGlobaleWarteliste { get; set; }
        public bool ChangeWaitinglistBookingToInteressentenOnStorno { get; set; }
        /// <summary>
        /// Day counts held as int, starting at 0 with no range check; the same applies to the next
        /// setting.
        /// </summary>
        public int AnmeldeschlussBerechnungInTagen { get; set; }
        public int AnzahlTageVorKursstartStornoTarifeAnbieten { get; set; }
        public kursstornoDokumentenErzeugung DokumentVersandBeiStornoEinesKurses { get; set; }
        public spezialRabatte BuchungNutzeSpezialRabatte { get; set; }
        public boolVal NutzeFestBetragRabatt { get; set; }
        public bool NutzeBuchungsOptionErweiterungMitBuchungOhneRechnung { get; set; }
        public bool StandardAuswahlBeiBuchungOhneRechnungReguläreTeilnehmerBuchung { get; set; }
        public bool nutzeCourseUnitCounterOnBookingForm { get; set; }
        public bool nutzeGutschriftsgewährungAufVerrechnungsstunden { get; set; }
        public bool KurseinheitenZählerDarfNichtNegativWerden { get; set; }
        public bool nutzeAnmeldebestaetigungVersandBuchungsmaske { get; set; }
        public bool nutzePruefungBestanden { get; set; }
        public bool NutzePruefungslisteInBuchungsmaske { get; set; }
        public bool NutzeExtendedAnwesenheitsMatrix { get; set; }
        public bool NutzeWeitereAnwesenheitsListeBuchungsmaske { get; set; }
        public bool NutzeWeiterePDFVersandMöglichkeitInDerBuchungsmaske { get; set; }
        public bool NutzeWeitereTeilnehmerListeBuchungsmaske { get; set; }
        /// <summary>
        /// Captions for four lists; each starts as empty text on a new instance.
        /// </summary>
        public string Teilnehmerliste1Beschriftung { get; set; } = "";
        public string Teilnehmerliste2Beschriftung { get; set; } = "";
        public string Teilnehmerliste3Beschriftung { get; set; } = "";
        public string Teilnehmerliste4Beschriftung { get; set; } = "";
        public string WeitereAnwesenheitsListeBeschriftung { get; set; } = "";
        public string WeitereTeilnehmerlisteBeschriftung { get; set; } = "";
        public bool ausblendenDerVonSpalteInDerBuchungshistorie { get; set; }
        public bool KursplanungsstatusFreigabeByAdministration { get; set; }
        public bool TeilnehmerzahlenDurchSpezielleInternetOptionAufbereiten { get; set; }
        public bool SuchMethodeAdressbuchKlick { get; set; }
        public toDoFormOpenMEchanism ToDoMaskenOpenTarget { get; set; }
        public bool NutzeKursleiterTeilnehmerDoppelBelegungInDerTeilnehmerListe { get; set; }
        public bool SkipRaumCheckUp { get; set; }
        public auslastungsproviderAnzeige AuslastungsproviderTeilnehmerBerechnung { get; set; }
        /// <summary>
        /// A BindingList raises ListChanged when items are added, removed or replaced, unlike the
        /// List&lt;T&gt; settings around it. Its element type must be serializable like every other
        /// collection here.
        /// </summary>
        public BindingList<contactInformationPriceMapper> ContactMethodsToPriceSelector { get; set; } = new BindingList<contactInformationPriceMapper>();
        public List<RabattkartenRollenZuordnung> CustomDataInDerTeilnehmerlisteMitRabattkartenVerknüpfung { get; set; } = new List<RabattkartenRollenZuordnung>();

        // Tariffs, contracts and discount cards
        public bool nutzeTarifIDAuszahlungsmechanismus { get; set; }
        /// <summary>
        /// The tariff IDs for this mechanism are held together as one string, while
        /// TarifIDWertguthabenMechanismus below is a single int. This class does not check the
        /// string's content.
        /// </summary>
        public string TarifIDsAuszahlungsmechanismus { get; set; } = "";
        public bool nutzeWertguthabenMechanismus { get; set; }
        public bool nutzeWertguthabenMechanismusUmbuchung { get; set; }
        public int TarifIDWertguthabenMechanismus { get; set; }
        public string UmbuchungsIDWertguthabenspeicher { get; set; } = "";
        public boolVal nutzeGutscheinModul { get; set; }
        public string StandardTarifRepGuidProduktBuchungen { get; set; } = "";
        public bool NutzeAbsenzMeldungAlsRabattkarteneinträgeBeiAbrechung { get; set; }
        public int MaxAbsenzMeldungenBeiRabattkarteBerücksichtigen { get; set; }
        public string AbsenzRabattcardRepGuid { get; set; } = "";
        public string RabattCardCourseAbrechnungZumÜberschreiben { get; set; } = "";
        public bool VerlaengerungsAnzeigeBeiProgrammStart { get; set; }
        public vertragsVerlaengerungPreisNutzung VertragsVerlaengerungDatenauswahl { get; set; }
        public int VertragsverlaengerungDurchfuehrenBeiAnzahlTarifenAbFolgenderAnzahlResteinheiten { get; set; }
        public boolVal VertragsverlaengerungBeiEigentlichemVertragTeilzahungsoptionNutzen { get; set; }
        public boolVal nutzeVorhandeRabatteBeiVertragsverlaengerung { get; set; }

        // Courses and locations
        public KursOrtanzeige KursplanungAnzeigeDerLocation { get; set; }
        public BasisOeffnungzeitenLocation BasisOeffnungszeitenDerLocation { get; set; }
        public gebietsFunktion GebietsFilterAktiv { get; set; }
        public bool nutzeLocationGebietserweiterung { get; set; }
        /// <summary>
        /// A BindingList like ContactMethodsToPriceSelector, created empty for a new instance.
        /// </summary>
        public BindingList<gebietsLocations> LocationsGebietsErweiterung { get; set; } = new BindingList<gebietsLocations>();
        public bool NutzeFreigabeVonGEOKoordinatenInDerStandortVerwaltung { get; set; }
        public bool NutzeMultiPortalOption { get; set; }
        public int KursPlanungRueckblickendeAnzeigeAbgelaufenerTerminInTagen { get; set; }
        public bool NutzeKompletteFreiEingabeZeitfelderInKurplanungsdetails { get; set; }
        public boolVal NutzeKursleiterKollisionspruefung { get; set; }
        public KalenderModulMitKursNummern KalenderTermineMitKursNummernAnzeigen { get; set; }
        public bool KursgrundlagenSchattenkopieTextÄnderung { get; set; }
        public bool KursgrundlagenSteuernMindestundMaximaleTeilnehmerzahl { get; set; }
        public bool nutzePausenzeitenInKursgrundlagen { get; set; }
        public bool nutzeSOnderzeichenInKurstitel { get; set; }
        public bool ICasUsage { get; set; }
        public string IcasPLZDateiname { get; set; } = "";
        public bool HasVideoContentMode { get; set; }
        public string BeschriftungMultiPurposePrimary { get; set; } = "";
        public string BeschriftungMultiPurposeSecondary { get; set; } = "";
        public string BeschriftungMultiPurposeTertiary { get; set; } = "";
        public string BeschriftungMultiPurposeQuaternary { get; set; } = "";
        public string DefaultFontFmaily { get; set; } = "";
        /// <summary>
        /// The font size is stored as text, not as a number, so any numeric use needs a parse that
        /// can fail.
        /// </summary>
        public string DefaultFontSize { get; set; } = "";
        public bescheinigungenAbwerten BescheinigungswesenAbwertungsverhalten { get; set; }
        public boolVal nutzeMultilingualInterface { get; set; }
        public bool zeigeNurKursleiterDesErstenKursTerminsImWeb { get; set; }

        // Staff billing
        public kursleiterabrechungsperiode AbrechnungsperiodeKursleiterAbrechnung { get; set; }
        public KundenKursleiterAbrechnung KursleiterAbrechnungsmodus { get; set; }
        /// <summary>
        /// Three distinct values: ohneProvision 0, mitProvision 1 and ProvisionAlsZahlungEintragen
        /// 2. A new instance starts at ohneProvision.
        /// </summary>
        public provisionsEintragBeiPersonalAbrechnung PersonalAbrechnungProvisionsregeln { get; set; }
        public boolVal nutzeStundenumrechnungInKursleiterAbrechnung { get; set; }
        public boolVal nutzeTeilnehmerAnzahlBeiKursleiterAbrechnung { get; set; }

        // E-mail and documents
        public string eigeneEmailCC { get; set; } = "";
        /// <summary>
        /// Starts at fromEMail (0); fixedAddress is 2.
        /// </summary>
        public returnAdresseEmailConfirmation EMailAdresseFürDenErhaltDerLeseBestätigung { get; set; }
        public bool NutzeImmerAnforderungEinerEmailBestätigung { get; set; }
        public rechnungsversandEmpfaenger eMailEmpfängerBeiRechnungsversandPerEmail { get; set; }
        public bool EMailUebernahmeVonBestellerOderVorgesetztem { get; set; }
        public bool NutzeErweiterteEmailAuswahlBeiVersand { get; set; }
        public bool NutzeFlexibleEmailAuswahlBeiVersand { get; set; }
        public string StandardEMailMethodeFuerDenVersand { get; set; } = "";
        public bool ZeigeNativeFehlerMeldungenEMAilVersand { get; set; }
        /// <summary>
        /// Starts at keine (0); TLS and Aktiv are both 1.
        /// </summary>
        public TLSUsage TLSSettings { get; set; }
        public systemFürEmailAnhänge MethodeFürEmailAnhänge { get; set; }
        public string eMAilAnschreibenAutoPDFAnhang { get; set; } = "";
        public string eMailVersandVorlageRechnungen { get; set; } = "";
        /// <summary>
        /// eMailVersandVorlageGutschriften and eMailVersandvorlageGutschrift below are two separate
        /// properties whose names differ in case and ending. Each is stored under its own name and
        /// holds its own value.
        /// </summary>
        public string eMailVersandVorlageGutschriften { get; set; } = "";
        public string eMailVersandvorlageGutschrift { get; set; } = "";
        public string eMailVersandvorlageMahnung { get; set; } = "";
        public string eMailVersandVorlagePersonalAbrechnung { get; set; } = "";
        public string eMailVersandvorlageStornoOderAbsageBestaetigung { get; set; } = "";
        public string VorlageEMailAnmeldebestaetigung { get; set; } = "";
        public string VorlageEMailZertifikat { get; set; } = "";
        public string VorlageStornoOderAbsage { get; set; } = "";
        public bool SuperMailerIsActive { get; set; }

        // SMS
        public bool SMSServerNutzeSMS { get; set; }
        public string SMSServerUser { get; set; } = "";
        public string SMSServerPasswort { get; set; } = "";
        public string SMSServerEigeneHandyNummer { get; set; } = "";
        public string SMSServerInternationaleVorwahl { get; set; } = "";
        public string SMSServerMobilNummerIdentifier { get; set; } = "";

        // Web, Moodle and system
        public webInterface WebDatenInterface { get; set; }
        public bool NutzeFreigabeProzessBeiWebanmeldungen { get; set; }
        public bool ErzeugeRechnungseinträgeBeiWebmeldungenEinlesenNeuesXMLFormat { get; set; }
        public bool NutzeMoodle { get; set; }
        public string MoodleHostURI { get; set; } = "";
        /// <summary>
        /// Starts at no (0); yes is 1.
        /// </summary>
        public replikationsmodus Replikationsmodus { get; set; }
        public bool AuditTrailService { get; set; }
        public boolVal NutzeVerbindungsueberpruefung { get; set; }
        /// <summary>
        /// An interval held as int. It starts at 0, and neither it nor UpdateIntervallMultiUser
        /// below is range-checked.
        /// </summary>
        public int VerbindungZurDBUeberpruefenInMillisek { get; set; }
        public int UpdateIntervallMultiUser { get; set; }
        public bool MitGeburtstagslisteStarten { get; set; }
        public boolVal nutzeEinlassKontrollsystem { get; set; }

        // Entrance control (EWV)
        public nutzeEWVSchnittstelle NutzeEWVSchnittstelle { get; set; }
        /// <summary>
        /// Created empty for a new instance. Its elements, and those of EWVMultiStandortConfig
        /// below, must be serializable for the settings to be stored.
        /// </summary>
        public BindingList<EWVClientSettings> EWVclientConfigurator { get; set; } = new BindingList<EWVClientSettings>();
        public bool EWVNutzeRDPSchnittstellenConfiguration { get; set; }
        public bool nutzeEWVMultiStandortverwaltung { get; set; }
        public List<evwMultiStandortKonfiguration> EWVMultiStandortConfig { get; set; } = new List<evwMultiStandortKonfiguration>();
        public string EWVSourceID { get; set; } = "";
        public string EWVSystemID { get; set; } = "";
        public string EWVSystemIP { get; set; } = "";
        /// <summary>
        /// Any int is accepted here. It starts at 0, and nothing limits it to valid port numbers.
        /// </summary>
        public int EWVSystemPort { get; set; }
        public string EWVProduktnummer { get; set; } = "";
        public string EWVProduktname { get; set; } = "";
        public bool EWVnutzeEinTicketFuerAlleLeistungen { get; set; }
        /// <summary>
        /// Ticket lead and lag times are ints that start at 0.
        /// </summary>
        public int EWVTicketVorlauf { get; set; }
        public int EWVTicketNachlauf { get; set; }
        public DateTime EWVFruehesteAnfangszeit { get; set; }
        public DateTime EWVSpaetesteEndzeit { get; set; }
        /// <summary>
        /// An int that starts at 0; nothing here sets a minimum.
        /// </summary>
        public int SleepTimeInervall { get; set; }
    }
}
