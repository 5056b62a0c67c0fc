/*
 * Supplies the German message texts that the ctlOffenePostenBuchen user control uses for prompts,
 * warnings, progress captions and labels around open items. The texts cover marking invoices paid
 * or unpaid, partial payments, dunning levels and fees, cancellations and credit notes, SEPA, DTA
 * and ESR exports, the accounting transfer and document creation. Every text is a private static
 * string field, set in declaration order when the type is initialized, so an alias field declared
 * after its source receives that source's value. Texts with {n} placeholders are composite format
 * strings for string.Format, while several others end in ': ' and hold no placeholder. Many texts
 * appear more than once under different names, and each copy is an independent field.
 */
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Web;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using MITETOR.Modules;

namespace MITETOR.Modules {
	public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware {
		/// <summary>
		/// Same text as TLS_KeineAuswahlgetroffen, but the two fields are independent, so editing
		/// or reassigning one leaves the other untouched. None of these fields is const or
		/// readonly, so any code in the partial class can reassign them. For the same reason, none
		/// of them can serve as a switch case label or an attribute argument.
		/// </summary>
		static string TLS_NOTHING_SELECTED = "Sie haben keine Auswahl getroffen";
		/// <summary>
		/// Refuses changes to payments that are completed, transferred to accounting or handed to
		/// SEPA. TLS_Zahlungenkoennennichtveraendertwerden and
		/// TLS_AbgeschlosseneZahlungennichtveraenderbar state the same rule but list fewer of these
		/// states.
		/// </summary>
		static string TLS_AbgeschlosseneZahlungenveraendernFehler = "Abgeschlossene Zahlungen, an die Buchhaltung übermittelte oder an SEPA übermittelte Zahlungen können nicht mehr verändert werden";
		/// <summary>
		/// This field and the next one report that another user already set the record to unpaid or
		/// to paid. The same texts recur as TLS_AndererNutzerhatDatensatzalsbezahltmarkiert,
		/// TLS_Nichtbezahltmarkiert, TLS_AndererNutzerhatbereitsalsbezahltmarkiert and
		/// TLS_AndererBenutzerhatDatensatzalsnichtbezahltmarkiert.
		/// </summary>
		static string TLS_AndererNutzerhatDatensatzalsnichtbezahltmarkiert = "Ein anderer Benutzer hat diesen Datensatz bereits als nicht bezahlt markiert";
		static string TLS_AndererNutzerhatDatensatzmarkiert = "Ein anderer Benutzer hat diesen Datensatz bereits als bezahlt markiert";
		static string TLS_AuswahlnochmalueberpruefenFehler = "Bitte überprüfen Sie die Auswahl nochmal. Es ist ein Fehler aufgetreten.";
		/// <summary>
		/// Worded as a yes/no question about storing the new bank details on the contact in
		/// general. TLS_VeraenderteBankdatenuebernehmen asks much the same about the customer, in
		/// different words.
		/// </summary>
		static string TLS_BankverbindungzuKontakthinterlegen = "Möchten Sie die neue Bankverbindung generell zu dem Kontakt hinterlegen?";
		/// <summary>
		/// Plain label with no placeholder and no question, meaning cash.
		/// </summary>
		static string TLS_Bargeld = "Bargeld";
		static string TLS_Bestellerauswaehlen = "Bitte wählen Sie den Besteller aus";
		/// <summary>
		/// Identical to TLS_KannbereitsbezahltenBeitragnichtsplitten: splitting is refused for
		/// amounts that are already paid.
		/// </summary>
		static string TLS_Betragkannnichtgesplittetwerden = "Bereits bezahlte Beträge können nicht gesplittet werden";
		/// <summary>
		/// Same text as TLS_Datensatzalsnichtbezahltmarkieren2. TLS_DatensatzinMahnstufeerhoehen,
		/// two fields below, likewise matches TLS_Mahnstufeerhoehen2.
		/// </summary>
		static string TLS_Datensatzalsnichtbezahltmarkieren = "Möchten Sie diesen Datensatz als NICHT BEZAHLT markieren?";
		static string TLS_DatensatzinMahnstufeerhoehen = "Möchten Sie diesen Datensatz in der Mahnstufe erhöhen?";
		static string TLS_Datensatzwaehlen = "Bitte wählen Sie erst einen Datensatz";
		/// <summary>
		/// TLS_Datenwerdenverarbeitet2 and TLS_Datenwerdenverarbeitet hold the same caption, while
		/// TLS_Datenwerdenverarbeitet3 adds a colon and a space. Equal string literals are
		/// interned, so the two equal fields start out referring to one string object.
		/// </summary>
		static string TLS_Datenwerdenverarbeitet2 = "Daten werden verarbeitet";
		static string TLS_Datenwerdenverarbeitet3 = "Daten werden verarbeitet: ";
		/// <summary>
		/// Says the input would overpay the invoice, and the text itself announces that the
		/// operation is being cancelled.
		/// </summary>
		static string TLS_EingabenichtmoeglichUeberzahlung = "Diese Eingabe ist nicht möglich, weil sie zu einer Überzahlung der Rechnung führt. Der Vorgang wird jetzt abgebrochen.";
		/// <summary>
		/// Covers an entry that is flagged as a SEPA payment but not yet processed; the
		/// confirmation of receipt is refused for it.
		/// </summary>
		static string TLS_EintragalsSEPAZahlungmarkiert = "Dieser Eintrag ist als SEPA Zahlung markiert, aber noch nicht verarbeitet! Die Eingangsbestätigung der Zahlung kann daher nicht angenommen werden.";
		static string TLS_Eintragbereitsuebertragen = "Dieser Eintrag wurde bereits an die Buchhaltung übertragen. Auch der Bank- Kassenabgleich ist bereits erfolgt. Dieser Datensatz kann nicht verändert werden.";
		static string TLS_Eintragwaehlen = "Bitte wählen Sie erst einen Eintrag";
		static string TLS_Eintragwirklichunwiederbringlichloeschen = "Möchten Sie diesen Eintrag wirklich unwiederbringlich löschen?";
		static string TLS_EintragzurLoeschungfreigeben = "Möchten Sie diesen Eintrag wirklich zur Löschung freibegen?";
		static string TLS_VirtuelleGutschrift = "Möchten Sie die ausgewählten Daten wirklich als Dokument erzeugt kennzeichnen?";
		static string TLS_ErstAuswahltreffen = "Bitte treffen Sie erst eine Auswahl";
		static string TLS_EsliegtkeineStornierungvor = "Dieser Eintrag kann derzeit nicht gelöscht werden, da keine Stornierung vorliegt.";
		static string TLS_ESRDateneinlesen = "ESR Daten einlesen";
		/// <summary>
		/// Two placeholders, both counts. string.Format(TLS_Exporterfolgreich, 12, 3) yields
		/// 'Export erfolgreich! Es wurden: 12 Lastschriften und 3 Gutschriften verarbeitet', where
		/// {0} is the debits and {1} the credits. Passing only one argument throws a
		/// FormatException.
		/// </summary>
		static string TLS_Exporterfolgreich = "Export erfolgreich! Es wurden: {0} Lastschriften und {1} Gutschriften verarbeitet";
		static string TLS_FuerGutschriftenkeineTeilzahlungen = "Für Gutschriften können keine Teilzahlungen aktiviert werden";
		/// <summary>
		/// Worded as a question: should the process continue although a credit-note tariff already
		/// exists for the record?
		/// </summary>
		static string TLS_Gutschriftstarifbereitsangelegt = "Es wurde schon ein Gutschriftstarif zu diesem Datensatz angelegt. Möchten Sie dennoch fortfahren?";
		/// <summary>
		/// This text and the next recur as TLS_KannkeineMahnungerzeugen,
		/// TLS_KannkeineMahnungerzeugen2, TLS_KeineMahnungfuerGutschriftenerzeugen and
		/// TLS_KeineMahnungfuerGutschrift. They say that no dunning letters are created for paid
		/// invoices or for credit notes.
		/// </summary>
		static string TLS_KannkeineMahnungenfuerbezahlteRechnungenerzeugen = "Für bezahlte Rechnungen können keine Mahungen erzeugt werden.";
		static string TLS_KannkeineMahnungnfuerGutschriftenerzeugen = "Für Gutschriften können keine Mahnungen erzeugt werden.";
		static string TLS_Kontoauswaehlen = "Bitte Konto auswählen";
		/// <summary>
		/// Reports that DTA file creation failed because the selected organiser has no account
		/// data. TLS_KontoinformationenUnternehmenfehlen instead points to missing company account
		/// data in the program settings.
		/// </summary>
		static string TLS_KontodatenhinterlegenbeiVeranstalter = "Bitte hinterlegen Sie erst Kontodaten bei dem gewählten Veranstalter. Die Erstellung der DTA Datei ist Fehlgeschlagen";
		static string TLS_KontoinformationenUnternehmenfehlen = "Wahrscheinlich fehlen die Kontoinformationen des Unternehmens. Bitte tragen Sie diese in die Programm Einstellungen ein";
		static string TLS_KontoMahnung = "Bitte Konto auswählen Mahnung";
		/// <summary>
		/// Plain label with no placeholder, meaning reason for termination.
		/// </summary>
		static string TLS_Kuendigungsgrund = "Kündigungsgrund";
		static string TLS_Lastschriftruecklaeuferverarbeiten = "Möchten Sie alle Lastschriftrückläufer nochmals verarbeiten?";
		/// <summary>
		/// Equal to TLS_Mahnungbereitserzeugt2 and TLS_Mahnungbereitserzeugt3; each one sends the
		/// user to the dunning tab.
		/// </summary>
		static string TLS_Mahnungbereitserzeugt = "Sie haben bereits eine Mahnung erzeugt. Bitte wählen Sie den entsprechenden Datensatz im Reiter: Mahnungen";
		/// <summary>
		/// Longer sibling of TLS_Mahnungenloeschen2. Both ask whether to delete the related dunning
		/// letters and tell the user to confirm any collected dunning fees first. Only this one
		/// names the No button as the way to abort.
		/// </summary>
		static string TLS_Mahnungenloeschen = "Möchten Sie die entsprechenden Mahnung(en) löschen? Falls Sie Mahngebühren vereinnahmt haben, bestätigen Sie bitte den Zahlungseingang im Mahnungsreiter und brechen diesen Vorgang jetzt ab indem Sie auf Nein klicken.";
		static string TLS_MahnungenloeschenmitBefehl = "Bitte Löschen Sie Mahnungen mit dem dafür vorgesehenen Befehl.";
		static string TLS_Mahnungwirkltichloeschen = "Möchten Sie diese Mahnung wirklich löschen?";
		static string TLS_Mandantenwaehlen = "Bitte wählen Sie den Mandanten aus";
		/// <summary>
		/// Equal to TLS_MehrEintraegevorhanden2. Both ask whether all entries of the invoice should
		/// be processed.
		/// </summary>
		static string TLS_MehrEintraegevorhanden = "Es sind noch mehr Einträge auf der Rechnung vorhanden. Möchten Sie alle Einträge verarbeiten?.";
		static string TLS_NeueDatenausNetzwerkverarbeitet = "Neue Daten aus dem Netzwerk werden verarbeitet";
		static string TLS_NurMahnungenloeschen = "Sie können nur Mahnungen löschen.";
		static string TLS_Rechnungslisteauswaehlen = "Bitte wählen Sie die Rechnungsliste aus";
		/// <summary>
		/// Same question as TLS_Ruecklastschriftgebuehr, about adding the stored return-debit fee
		/// to the dunning letter automatically. TLS_RuecklastschriftgebuehrBezeichnung holds the
		/// label of that fee itself.
		/// </summary>
		static string TLS_Ruecklastschriftgebuehrhinzufuegen = "Möchten Sie die hinterlegte Rücklastschriftgebühr automatisch zur Mahnung hinzufügen?";
		/// <summary>
		/// Same text as TLS_SpeichernESRhatnichtgeklappt and TLS_ESRFehler. It names an
		/// alphanumeric customer number as the likely reason that saving the ESR codes failed.
		/// </summary>
		static string TLS_SpeichernESRCodesFehler = "Das Speichern der ESR Codes hat leider nicht geklappt. Am wahrscheinlichsten ist es, dass die Kundennummer alphanummerisch ist. Dies ist nicht erlaubt!";
		static string TLS_Teilzahlungenverbucht = "Achtung: Es sind Teilzahlungen verbucht. Bitte lösen Sie dieses Problem manuell mit der Überarbeitungsfunktion der Teilzahlungen.";
		static string TLS_TeilzahlungfuerBetrageintragen = "Möchten Sie für diesen Betrag eine Teilzahlung eintragen?";
		static string TLS_Teilzahlungwurdeverbucht = "Die Teilzahlung wurde verbucht. Um evtl. das korrekte Konto für die Buchhaltungsschnittstelle zu setzen - nutzen Sie die entsprechende Programmfunktion";
		static string TLS_UrsprungsrechnungKonto = "Bitte Konto auswählen für Ursprungsrechnung";
		static string TLS_VeraenderteBankdatenuebernehmen = "Möchten Sie die veränderten Bankdaten bei dem Kunden übernehmen?";
		static string TLS_Vorlageauswaehlen = "Bitte Vorlage für Kursrechnungen auswählen";
		/// <summary>
		/// Equal to TLS_WeitereEintraege. It asks whether the other entries of the same invoice
		/// should also be set to paid.
		/// </summary>
		static string TLS_WeitereEinraegeliegenvor = "Es liegen weitere Einträge zu dieser Rechnung vor. Sollen diese auch auf bezahlt gesetzt werden?";
		static string TLS_Zahlungsmethode = "Bitte Zahlmethode auswählen";
		static string TLS_ZahlungsverfahrenaufMahnunguebertragen = "Möchten Sie das angepasste Zahlungsverfahren auf die Mahnungen übertragen?";
		/// <summary>
		/// Matches TLS_ErsteMahnungexistiertbereits and TLS_ErstezweiteMahnung. The next field
		/// matches TLS_ErsteMahnungvorzweitererzeugen: a second dunning letter requires the first
		/// one to exist.
		/// </summary>
		static string TLS_ZweiteMahnungerzeugen = "Dies ist schon die erste Mahnung. Bitte erzeugen Sie die 2. Mahnung";
		static string TLS_ZweiteMahnungkannnichterzeugtwerden = "Sie können eine zweite Mahnung nur erzeugen, wenn die erste vorher erzeugt wurde.";
		/// <summary>
		/// {0} takes the name the entry is for, so string.Format(TLS_Eintragwirdverarbeitet, x)
		/// puts x between 'für' and 'wird verarbeitet'.
		/// </summary>
		static string TLS_Eintragwirdverarbeitet = "Der Eintrag für {0} wird verarbeitet";
		/// <summary>
		/// Short captions with no placeholders, worded as status or progress lines rather than
		/// questions.
		/// </summary>
		static string TLS_Dokumentwirdgeladen = "Das Dokument wird geladen";
		static string TLS_Dokumentwirderzeugt = "Das Dokument wird erzeugt";
		static string TLS_Rechnungenschreiben = "Rechnungen schreiben";
		static string TLS_Anullierungdurchfuehren = "Anullierung durchführen...";
		static string TLS_Listenneuladen = "Listen neu laden und Stauts Updates durchführen";
		static string TLS_KannbereitsbezahltenBeitragnichtsplitten = "Bereits bezahlte Beträge können nicht gesplittet werden";
		/// <summary>
		/// Same text as TLS_Rechnungslistewaehlen2 and TLS_Rechnungsliste.
		/// TLS_Rechnungslistewaehlen3 differs by one letter, while TLS_Rechnungslisteauswaehlen and
		/// TLS_Rechnunglistewaehlen2 add 'Bitte'.
		/// </summary>
		static string TLS_Rechnungsliste2 = "Wählen Sie die Rechnungsliste aus";
		/// <summary>
		/// Differs from TLS_Mahnungsformularnutzen only by 'keine' versus 'eine'. Both texts point
		/// to the dunning form, and TLS_Mahnungsfromularnutzen repeats the second one.
		/// </summary>
		static string TLS_DiesistkeineMahnung = "Dies ist keine Mahnung. Bitte nutzen Sie das Mahnungsformular";
		static string TLS_EintragentwertetKursannulierung = "Dieser Eintrag wurde entwertet. Wahrscheinlich durch eine Kursannulierung. Ein Dokument kann nicht erstellt werden.";
		static string TLS_Gutschriftseparaterstellen = "Bei diesem Eintrag handelt es sich um eine Gutschrift, die Sie separat erstellen müssen";
		/// <summary>
		/// Matches TLS_KannDokumentnichterstellen except that the latter has a period where this
		/// one has a comma. TLS_DirektdruckenFrage, the next field, equals TLS_Direktdrucken.
		/// </summary>
		static string TLS_DokumenterstellenFehlerVorlage = "Bitte überprüfen Sie, ob Sie eine Vorlage eingerichtet haben. Das Dokument kann nicht erstellt werden";
		static string TLS_DirektdruckenFrage = "Möchten Sie direkt drucken?";
		static string TLS_FehlerinVerarbeitungaufgetreten = "Ein Fehler in der Verarbeitung des pdf Dokumentes ist aufgetreten";
		static string TLS_Mahnungsformularnutzen = "Dies ist eine Mahnung. Bitte nutzen Sie das Mahnungsformular";
		/// <summary>
		/// {0} is the person or entity the invoice is from.
		/// string.Format(TLS_RechnungausKursloeschen, n) yields 'Möchten Sie die Rechnung von: n
		/// wirklich aus dem Kurs löschen?'.
		/// </summary>
		static string TLS_RechnungausKursloeschen = "Möchten Sie die Rechnung von: {0} wirklich aus dem Kurs löschen?";
		/// <summary>
		/// The \r\n breaks the text into two lines wherever it is shown. The second line says that
		/// the remaining appointments up to the chosen last course date still exist.
		/// </summary>
		static string TLS_Buchungwirdalsstorniertangezeigt = "Bitte beachten Sie das die Buchung jetzt schon in der Vertragsübersicht als Storniert angezeigt wird.\r\nDie restlichen Termine, die sich evtl. bis zum ausgewählten letzten Kurstermin ergeben, sind aber weiterhin vorhanden";
		static string TLS_VertragliegtnichtvornurTerminegeloescht = "Bitte beachten Sie, dass nur die Termine gelöscht werden. Ein Vertrag liegt nicht vor.";
		/// <summary>
		/// Equal to TLS_Stornierungwurdeabgebrochen, with no placeholder.
		/// </summary>
		static string TLS_Stornierungabgebrochen = "Die Stornierung wurde abgebrochen";
		/// <summary>
		/// Identical to TLS_FunktionnurfuerGutschriftenzurVerfuegung and
		/// TLS_FunktionnurfuerGutschriftenzurVerfuegung2.
		/// TLS_FunktionnurfuerRechnungenzurVerfuegung is the same refusal for invoices.
		/// </summary>
		static string TLS_FunktionstehtnurfuerGutschriftenzurVerfuegung = "Diese Funktion steht nur für Gutschriften zur Verfügung. Bitte wählen Sie die entsprechende Liste aus.";
		static string TLS_KeinDatensatzgefunden = "Es wurde kein Datensatz gefunden";
		static string TLS_Zahlungenkoennennichtveraendertwerden = "Abgeschlossene oder an SEPA übergebene Zahlungen können nicht mehr verändert werden";
		/// <summary>
		/// The \r\n separates the refusal to change an invoice already booked in accounting from
		/// the hint to use the credit-note function instead.
		/// </summary>
		static string TLS_RechnungwurdebereitsinBuchhaltungverarbeitet = "Die Rechnung wurde bereits in der Buchhaltung verarbeitet. Wenn Sie den Daten ändern möchten, muss eine neue Rechnung erzeugt werden.\r\nFür die Erstellung einer Gutschrift nutzen Sie bitte die entsprechende Funktion";
		static string TLS_AbgeschlosseneZahlungennichtveraenderbar = "Abgeschlossene Zahlungen können nicht mehr verändert werden";
		static string TLS_Datenansichtwirdaufbereitet = "Datenansicht wird aufbereitet";
		static string TLS_Notizenwerdenaufbereitet = "Notizen werden aufbereitet";
		static string TLS_Stammdatenmodulwirdgeladen = "Stammdatenmodul wird geladen";
		/// <summary>
		/// This text and TLS_SendenderGutschriftan end in ': ' and hold no placeholder. A recipient
		/// shown after them has to be concatenated, because string.Format would insert nothing.
		/// </summary>
		static string TLS_SendenderRechnungan = "Senden der Rechnung an: ";
		static string TLS_SendenderGutschriftan = "Senden der Gutschrift an: ";
		/// <summary>
		/// Offers to load an existing document. The two ESR texts that follow instead offer to
		/// create an identical document again.
		/// </summary>
		static string TLS_Dokumentschonerzeugt = "Dieses Dokument wurde schon erzeugt. Möchten Sie es laden?";
		static string TLS_ESRScheinschonerzeugt = "Dieser ESR Schein wurde schon erzeugt. Möchten Sie ein identisches Dokument erzeugen";
		static string TLS_Dokumentjetztoeffnen = "Möchten Sie das Dokument jetzt öffnen?";
		static string TLS_Rechnungslistewaehlen2 = "Wählen Sie die Rechnungsliste aus";
		static string TLS_Multiselektionsmoduswaehlen = "Bitte wählen Sie erst den Multiselektionsmodus aus.";
		/// <summary>
		/// {0} is the invoice number and {1} the recipient.
		/// string.Format(TLS_ESRScheinzurRechnungschonerzeugt, 1042, n) gives 'Der ESR Schein zur
		/// Rechnung: 1042 für: n wurde schon erzeugt...'.
		/// </summary>
		static string TLS_ESRScheinzurRechnungschonerzeugt = "Der ESR Schein zur Rechnung: {0} für: {1} wurde schon erzeugt. Möchten Sie ein identisches Dokument erzeugen";
		/// <summary>
		/// TLS_BetragderESRDatei, TLS_DoppelteBezahlung and TLS_DoppelteVerarbeitung end in ': ',
		/// ready for a value to follow. TLS_NeueNotzizenzuBetraegen, which sits between them, has
		/// no colon.
		/// </summary>
		static string TLS_BetragderESRDatei = "Betrag der ESR Datei: ";
		static string TLS_DoppelteBezahlung = "Doppelte Bezahlung innerhalb einer DATEI: ";
		static string TLS_NeueNotzizenzuBetraegen = "Es liegen neue Notizen zu abweichenden Beträgen vor";
		static string TLS_DoppelteVerarbeitung = "Doppelte Verarbeitung: ";
		/// <summary>
		/// TLS_Ergebnissegespeichert extends this text with a lead-in to a list and ends in ': '.
		/// TLS_DateienimOrdner refers to the same documents folder.
		/// </summary>
		static string TLS_ErgebnisseinOrdnergespeichert = "Im documents Ordner sind die Ergebnisse gespeichert.";
		/// <summary>
		/// {0} names who the dunning letter is for. TLS_Mahnungenwurdenerzeugt, in contrast,
		/// reports a finished run.
		/// </summary>
		static string TLS_Mahnungwirderstellt = "Mahnung für: {0} wird erstellt";
		static string TLS_Mahnungenwurdenerzeugt = "Die Mahnungen wurden erzeugt und sind im Reiter: Mahnungen bereit für den Ausdruck";
		static string TLS_Mahnungbereitserzeugt2 = "Sie haben bereits eine Mahnung erzeugt. Bitte wählen Sie den entsprechenden Datensatz im Reiter: Mahnungen";
		static string TLS_ErsteMahnungexistiertbereits = "Dies ist schon die erste Mahnung. Bitte erzeugen Sie die 2. Mahnung";
		static string TLS_KannkeineMahnungerzeugen = "Für bezahlte Rechnungen können keine Mahungen erzeugt werden.";
		static string TLS_KeineMahnungfuerGutschriftenerzeugen = "Für Gutschriften können keine Mahnungen erzeugt werden.";
		/// <summary>
		/// {0} takes the invoice number. TLS_MahnunginMahnstufeerhoehen and
		/// TLS_AlleEintraegeinderMahnstufeerhoehen ask the same for all entries of a dunning
		/// letter, without a number.
		/// </summary>
		static string TLS_AlleEintraegeinMahnstufeerhoehen = "Möchten Sie alle Einträge der Rechnung Nummer: {0} in der Mahnstufe erhöhen?";
		static string TLS_SpeichernESRhatnichtgeklappt = "Das Speichern der ESR Codes hat leider nicht geklappt. Am wahrscheinlichsten ist es, dass die Kundennummer alphanummerisch ist. Dies ist nicht erlaubt!";
		static string TLS_Mahnungseintragwurdeerzeugt = "Der Mahnungseintrag wurde erzeugt und kann jetzt ausgewählt und gedruckt werden";
		/// <summary>
		/// Concerns the 2nd dunning level. TLS_DritteMahnung and TLS_DritteMahnungnurnachzweiter
		/// mirror this text and TLS_ErsteMahnungvorzweitererzeugen for the 3rd level, and
		/// TLS_DiesistzweiteMahnung equals TLS_SchonzweiteMahnung.
		/// </summary>
		static string TLS_ListemitMahnungenauswaehlen = "Bitte wählen Sie erst die Liste mit Mahnungen aus, um eine 2. Mahnung zu erzeugen";
		static string TLS_DiesistzweiteMahnung = "Dies ist schon die zweite Mahnung.";
		static string TLS_ErsteMahnungvorzweitererzeugen = "Sie können eine zweite Mahnung nur erzeugen, wenn die erste vorher erzeugt wurde.";
		static string TLS_FunktionnurfuerRechnungenzurVerfuegung = "Diese Funktion steht nur für Rechnungen zur Verfügung. Bitte wählen Sie die entsprechende Liste aus.";
		static string TLS_MahnunginMahnstufeerhoehen = "Möchten Sie alle Einträge der Mahnung in der Mahnstufe erhöhen?";
		/// <summary>
		/// Worded as a yes/no question about whether the full amount was received.
		/// </summary>
		static string TLS_GesamtenBeitragerhalten = "Haben Sie den gesamten Betrag erhalten?";
		static string TLS_Mahnungenauswaehlen = "Bitte wählen Sie die Mahnungen aus.";
		static string TLS_Rechnungslistewaehlen3 = "Wählen Sie die Rechungsliste aus";
		/// <summary>
		/// Refuses changes outright. TLS_Datenwirklichaendern, by contrast, only asks for
		/// confirmation when the invoice has already been created.
		/// </summary>
		static string TLS_RechnungbereitsandieBuchhaltunguebergeben = "Die Rechnung wurde bereits an die Buchhaltung übergeben und kann daher nicht mehr verändert werden";
		static string TLS_Datenwirklichaendern = "Diese Rechung wurde schon erstellt. Möchten Sie die Daten wirklich ändern?";
		static string TLS_KeineAuswahlgetroffen = "Sie haben keine Auswahl getroffen";
		/// <summary>
		/// Warns that the cancellation cannot be undone. TLS_Eintraegestornieren and
		/// TLS_AlleEintraegederRechnungstornieren ask the same for all entries of a collective
		/// invoice or of one invoice.
		/// </summary>
		static string TLS_AusgewaehltenEintragwirklichstornieren = "Möchten Sie den ausgewählten Eintrag wirklich stornieren? Dieser Vorgang läßt sich nicht rückgängig machen!";
		static string TLS_ErstMahnungenloeschen = "Bitte löschen Sie erst die Mahnungen zu dieser Rechnung";
		static string TLS_Eintraegestornieren = "Möchten Sie alle Einträge der Sammelrechnung stornieren?";
		static string TLS_Stornierungwurdeabgebrochen = "Die Stornierung wurde abgebrochen";
		static string TLS_EintragwurdebereitsindieBuchhaltunguebertragen = "Dieser Eintrag wurde bereits in die Buchhaltung übertragen und kann nicht verändert werden";
		/// <summary>
		/// {0} takes the invoice number that the dunning letter belongs to.
		/// </summary>
		static string TLS_MahnungfuerRechnungsnummerwirklichloeschen = "Möchten Sie die Mahnung für die Rechnungsnummer: {0} wirklich löschen?";
		static string TLS_Rechnungalsbezahltmarkieren = "Möchten Sie die ursprüngliche Rechnung als bezahlt markieren?";
		static string TLS_Mahnungauswaehlen = "Wählen Sie bitte eine Mahnung aus";
		static string TLS_NeueGutschriftsnummer = "Die neue Gutschriftsnummer ist: ";
		static string TLS_Rechnungschonstorniert = "Diese Rechnung wurde schon storniert!";
		/// <summary>
		/// Names paid, SEPA created and transferred to accounting as the states that block a
		/// cancellation, and suggests a partial credit note instead.
		/// </summary>
		static string TLS_Stornolaesstsichnichtmehrdurchfuehren = "Dieses Storno läßt sich nicht mehr durchführen, da bezahlt oder Sepa erzeugt oder in Buchhaltung übertragen. Legen Sie ggf. bitte eine Teilgutschrift an.";
		static string TLS_AlleEintraegederRechnungstornieren = "Möchten Sie alle Einträge der Rechnung stornieren?";
		/// <summary>
		/// Announces that a credit note is being created now, unlike
		/// TLS_BetragschoninKasseeingebucht, which asks first.
		/// </summary>
		static string TLS_EswurdeschoneinDokumenterzeugt = "Es wurde schon ein Dokument zu dieser Buchung erzeugt oder der Betrag wurde in der Kasse verbucht. Bitte beachten Sie dass Sie eine Gutschrift erzeugen müssen. Diese wird jetzt angelegt.";
		static string TLS_EUswiedergutschreiben = "Möchten Sie die UEs, die bei dieser Buchung hinterlegt wurden wieder gut schreiben?";
		/// <summary>
		/// {0} is the subject placed before 'eine Gutschrift veranlassen'. The \r\n separates the
		/// question from the note that choosing No keeps the amount and removes only the
		/// appointments.
		/// </summary>
		static string TLS_BetragschoninKasseeingebucht = "Der Betrag - oder einer der Beträge - wurde schon in der Kasse eingebucht. Soll der {0} eine Gutschrift veranlassen? \r\nWenn Sie nein wählen bleibt der Betrag bestehen und nur die Termine wurden gelöscht.";
		static string TLS_Buchungerfolgreichgeloescht = "Die Buchung wurde erfolgreich gelöscht. Bitte beachten Sie, dass Sie evtl. in der Buchungsmaske die Teilnehmerliste neu laden müssen, um die Veränderungen anzuzeigen.";
		/// <summary>
		/// Two placeholders separated by a space. string.Format(TLS_FehlerhafteUnsatzsteuerdaten,
		/// 1042, n) gives 'Rechungsnummer: 1042 n enthält wahrscheinlich fehlerhafte
		/// Umsatzsteuerdaten.'
		/// </summary>
		static string TLS_FehlerhafteUnsatzsteuerdaten = "Rechungsnummer: {0} {1} enthält wahrscheinlich fehlerhafte Umsatzsteuerdaten.";
		static string TLS_Bearbeitungnichtmoeglich = "Dieser Eintrag wurde bereits an die Buchhaltung übertragen - Eine Bearbeitung ist nicht mehr möglich";
		static string TLS_AuswahlentsprichtkeinerSammelrechnung = "Die Auswahl entspricht keiner Sammelrechnung";
		/// <summary>
		/// {0} is the entry and {1} the invoice it would be extracted from. TLS_NeueRechnungsnummer
		/// ends in ': ', so the new invoice number can follow it.
		/// </summary>
		static string TLS_Eintragwirklichextrahieren = "Möchten Sie den Eintrag: {0} von der Rechnung: {1} wirklich extrahieren?";
		static string TLS_NeueRechnungsnummer = "Die Buchung wurde extrahiert - die neue Rechnungsnummer ist: ";
		static string TLS_FunktionnurfuerGutschriftenzurVerfuegung = "Diese Funktion steht nur für Gutschriften zur Verfügung. Bitte wählen Sie die entsprechende Liste aus.";
		static string TLS_AndererNutzerhatDatensatzalsbezahltmarkiert = "Ein anderer Benutzer hat diesen Datensatz bereits als bezahlt markiert";
		static string TLS_Nichtbezahltmarkiert = "Ein anderer Benutzer hat diesen Datensatz bereits als nicht bezahlt markiert";
		/// <summary>
		/// Reminds the user that paid has to be set separately for each entry within a dunning
		/// letter.
		/// </summary>
		static string TLS_Rechnungseintragalsbezahltmarkieren = "Möchten Sie den ursprünglichen Rechnungseintrag als bezahlt markieren? Bitte beachten Sie das dies für jeden Eintrag innerhalb einer Mahnung vorgenommen werden muss.";
		static string TLS_Rechnungalsnichtbezahltmarkieren = "Möchten Sie die ursprüngliche Rechnung als nicht bezahlt markieren?";
		/// <summary>
		/// This text is about the user's own mail account settings.
		/// TLS_EmpfaengerEmailistnichtvalide is about the recipient: its {0} is the rejected
		/// address value and {1} whom it belongs to, and after \r\n it says that other queued mails
		/// will still be attempted.
		/// </summary>
		static string TLS_EmailDatennichtvalide = "Die hinterlegte Benutzer eMail Daten sind nicht valide. Bitte prüfen Sie die Benutzerkonten Einstellungen";
		static string TLS_EmailAdressennachtragen = "Bitte tragen Sie bei folgenden Kontakten die eMail Adressen nach:";
		static string TLS_Dokumenterstellungwurdegestoppt = "Die Dokumenterstellung wurde gestoppt";
		static string TLS_EmpfaengerEmailistnichtvalide = "Die hinterlegte Empfänger eMail ist nicht valide. Der Wert ist: {0}. Der Vorgang wird abgebrochen. Bitte überprüfen Sie die eMail Adress für: {1}\r\n es wird versucht evtl. weitere eMails zu versenden, die in der Warteschlange liegen.";
		/// <summary>
		/// Speaks of pure course bookings. TLS_FunktionnurfuerKursbuchungen2 drops 'reine', and
		/// TLS_Optionderzeitnichtimplementiert speaks of an option implemented only for course
		/// bookings.
		/// </summary>
		static string TLS_FunktionnurfuerKursbuchungen = "Diese Funktion ist nur für reine Kursbuchungen vorgesehen.";
		static string TLS_Datenwerdenaufbereitet = "Daten werden aufbereitet";
		static string TLS_DatevSchnittstellewirdgeladen = "Die Datev Schnittstelle wird geladen";
		static string TLS_UpdatederKursdaten = "Update der Kursdaten, Statusupdates und Teilnehmerverträge...";
		static string TLS_FunktionnurfuerGutschriftenzurVerfuegung2 = "Diese Funktion steht nur für Gutschriften zur Verfügung. Bitte wählen Sie die entsprechende Liste aus.";
		static string TLS_AndererNutzerhatbereitsalsbezahltmarkiert = "Ein anderer Benutzer hat diesen Datensatz bereits als bezahlt markiert";
		static string TLS_AndererBenutzerhatDatensatzalsnichtbezahltmarkiert = "Ein anderer Benutzer hat diesen Datensatz bereits als nicht bezahlt markiert";
		static string TLS_Datensatzalsnichtbezahltmarkieren2 = "Möchten Sie diesen Datensatz als NICHT BEZAHLT markieren?";
		static string TLS_DritteMahnung = "Bitte wählen Sie erst die Liste mit Mahnungen aus, um eine 3. Mahnung zu erzeugen";
		static string TLS_SchonzweiteMahnung = "Dies ist schon die zweite Mahnung.";
		static string TLS_KannkeineMahnungerzeugen2 = "Für bezahlte Rechnungen können keine Mahungen erzeugt werden.";
		static string TLS_KeineMahnungfuerGutschrift = "Für Gutschriften können keine Mahnungen erzeugt werden.";
		static string TLS_DritteMahnungnurnachzweiter = "Sie können eine dritte Mahnung nur erzeugen, wenn die zweite vorher erzeugt wurde.";
		static string TLS_AlleEintraegeinderMahnstufeerhoehen = "Möchten Sie alle Einträge der Mahnung in der Mahnstufe erhöhen?";
		static string TLS_ESRFehler = "Das Speichern der ESR Codes hat leider nicht geklappt. Am wahrscheinlichsten ist es, dass die Kundennummer alphanummerisch ist. Dies ist nicht erlaubt!";
		static string TLS_WeitereEintraege = "Es liegen weitere Einträge zu dieser Rechnung vor. Sollen diese auch auf bezahlt gesetzt werden?";
		static string TLS_Mahnungenloeschen2 = "Möchten Sie die entsprechenden Mahnung(en) löschen? Falls Sie Mahngebühren vereinnahmt haben, bestätigen Sie dies bitte im Mahnungsreiter und brechen diesen Vorgang jetzt ab.";
		static string TLS_Mahnstufeerhoehen2 = "Möchten Sie diesen Datensatz in der Mahnstufe erhöhen?";
		static string TLS_Rechnunglistewaehlen2 = "Bitte wählen Sie die Rechnungsliste aus";
		static string TLS_Mahnungbereitserzeugt3 = "Sie haben bereits eine Mahnung erzeugt. Bitte wählen Sie den entsprechenden Datensatz im Reiter: Mahnungen";
		static string TLS_ErstezweiteMahnung = "Dies ist schon die erste Mahnung. Bitte erzeugen Sie die 2. Mahnung";
		static string TLS_MehrEintraegevorhanden2 = "Es sind noch mehr Einträge auf der Rechnung vorhanden. Möchten Sie alle Einträge verarbeiten?.";
		static string TLS_Ruecklastschriftgebuehr = "Möchten Sie die hinterlegte Rücklastschriftgebühr automatisch zur Mahnung hinzufügen?";
		/// <summary>
		/// This text, TLS_NichtentsprechendeRechte, TLS_FunktionstehtnichtzurVerfuegung and
		/// TLS_Lizenzerwerben are refusals without placeholders, worded around missing rights or a
		/// missing licence.
		/// </summary>
		static string TLS_ErweiterteRechte = "Sie benötigen erweiterte Rechte";
		static string TLS_Auswahlwirklichloeschen = "Möchten Sie die Auswahl wirklich löschen?";
		/// <summary>
		/// Ends with 'Rechnungsnummer: ', and TLS_SEPAErweiterung starts with ' entdeckt.' The two
		/// read as one sentence when an invoice number is placed between them.
		/// </summary>
		static string TLS_PrecheckbasiertnichtaufSEPA = "Der PreCheck hat eine invalidität des Zahlungsverfahrens oder ein Zahlungsverfahren, dass nicht auf SEPA basiert innerhalb der Rechnungsnummer: ";
		/// <summary>
		/// Each IBAN or BIC text takes the number in {0}. The Rechnungsnummer variants refer to
		/// invoices and the Gutschriftsnummer variants to credit notes. TLS_RechnungsnummeraufBIC
		/// and TLS_RechnungsnummeraufIBAN leave out 'Der Vorgang wird abgebrochen'.
		/// </summary>
		static string TLS_IBANTauglichkeit = "Bitte überpüfen Sie die Rechnungsnummer: {0} auf IBAN Tauglichkeit. Der Vorgang wird abgebrochen";
		/// <summary>
		/// No placeholder; the text refers to the filtered invoices as a whole.
		/// </summary>
		static string TLS_SEPAStateIntegrity = "Bitte überpüfen Sie die gefilterten Rechnungen auf Sepa State Integrität";
		static string TLS_BICTauglichkeit = "Bitte überpüfen Sie die Rechnungsnummer: {0} auf BIC Tauglichkeit. Der Vorgang wird abgebrochen";
		static string TLS_KeinevalideIBAN = "Bitte überpüfen Sie die Rechnungsnummer: {0}. Es wurde keine valide IBAN hinterlegt. Der Vorgang wird abgebrochen";
		static string TLS_KeinevalideBIC = "Bitte überpüfen Sie die Rechnungsnummer: {0}. Es wurde keine valide BIC hinterlegt. Der Vorgang wird abgebrochen";
		/// <summary>
		/// {0} is the invoice number and {1} the contract whose mandate date is missing.
		/// </summary>
		static string TLS_RechnungsnummerpruefenMandatsdatumfehlt = "Bitte überpüfen Sie die Rechnungsnummer: {0}. Das Mandatsdatum zum Vertrag: {1} fehlt. Der Vorgang wird abgebrochen";
		/// <summary>
		/// Initialized from TLS_RechnungsnummerpruefenMandatsdatumfehlt, which works only because
		/// that field is declared above: static initializers run in textual order. Placed above its
		/// source, this alias would stay null. Reassigning the source later does not change the
		/// alias.
		/// </summary>
		static string TLS_Mandatsdatumfehlt = TLS_RechnungsnummerpruefenMandatsdatumfehlt;
		/// <summary>
		/// The 40-day limit is part of the text only; nothing in this file checks a date against
		/// it.
		/// </summary>
		static string TLS_RechnungsnummerpruefenAbbuchungsterminweitinZukunft = "Bitte überpüfen Sie die Rechnungsnummer: {0}. Das Datum des Abbuchungstermins liegt mehr als 40 Tage in der Zukunft. Dies ist nicht möglich. Der Vorgang wird abgebrochen";
		/// <summary>
		/// Alias of the 40-day text, with the same declaration-order dependency as
		/// TLS_Mandatsdatumfehlt.
		/// </summary>
		static string TLS_AbbuchungstermininderZukunft = TLS_RechnungsnummerpruefenAbbuchungsterminweitinZukunft;
		static string TLS_DateienimOrdner = "Die Datei(en) liegen im documents Ordner der Anwendung";
		static string TLS_SEPAErweiterung = " entdeckt. Dieser muss zwingend vor der Verarbeitung behoben werden.";
		static string TLS_Datenwerdenverarbeitet = "Daten werden verarbeitet";
		static string TLS_GutschriftsnummerIBANTauglichkeit = "Bitte überpüfen Sie die Gutschriftsnummer: {0} auf IBAN Tauglichkeit. Der Vorgang wird abgebrochen";
		static string TLS_GutschritsnummerBICTauglichkeit = "Bitte überpüfen Sie die Gutschriftsnummer: {0} auf BIC Tauglichkeit. Der Vorgang wird abgebrochen";
		static string TLS_GutschriftsnummerKeinevalideIBAN = "Bitte überpüfen Sie die Gutschriftsnummer: {0} Es wurde keine valide IBAN hinterlegt. Der Vorgang wird abgebrochen";
		static string TLS_GutschriftsnummerKeinevalideBIC = "Bitte überpüfen Sie die Gutschriftsnummer: {0} Es wurde keine valide BIC hinterlegt. Der Vorgang wird abgebrochen";
		static string TLS_Schnittstellewirdnichtmehrunterstuetzt = "Diese Schnittstelle wird derzeit nicht mehr unterstützt";
		static string TLS_Lizenzerwerben = "Wenn Sie diese Funktion nutzen möchten, müssen Sie eine Lizenz erwerben.";
		static string TLS_NichtentsprechendeRechte = "Sie haben nicht die entsprechenden Rechte";
		static string TLS_KeineTeilzahlungenvorliegend = "Es liegen keine Teilzahlungen zur Überarbeitung vor.";
		/// <summary>
		/// Refuses multiple processing, while TLS_Multiselektionsmoduswaehlen requires multi-select
		/// mode to be switched on first.
		/// </summary>
		static string TLS_KeinemehrfachVerarbeitungvorgesehen = "In diesem Modus ist keine Mehrfach Verarbeitung vorgesehen";
		static string TLS_RechnungsnummeraufBIC = "Bitte überpüfen Sie die Rechnungsnummer: {0} auf BIC Tauglichkeit.";
		static string TLS_RechnungsnummeraufIBAN = "Bitte überpüfen Sie die Rechnungsnummer: {0} auf IBAN Tauglichkeit.";
		static string TLS_Ergebnissegespeichert = "Im documents Ordner sind die Ergebnisse gespeichert. Hier die Liste: ";
		static string TLS_Methodekannnichtangewendetwerden = "Diese Methode kann hier nicht angewendet werden.";
		static string TLS_Rechnungsliste = "Wählen Sie die Rechnungsliste aus";
		/// <summary>
		/// Worded as a question: should the data also be passed on to the other records of the same
		/// invoice?
		/// </summary>
		static string TLS_Datenweitergeben = "Möchten Sie die Daten auch an die anderen Datensätze dieser Rechnung weitergeben?";
		static string TLS_Mahnungenwaehlen = "Bitte wählen Sie die Mahnungen aus.";
		/// <summary>
		/// Says documents can be created only within the payroll or credit-note types, and that the
		/// types cannot be mixed within one processing cycle.
		/// </summary>
		static string TLS_ErstellungDokumentenurinnerhalbTypen = "Die Erstellung der Dokumente ist nur innerhalb der Typen: Personalabrechung oder Gutschrift möglich. Eine Mischung der Typen innerhalb eines Verarbeitungszykluses ist nicht möglich";
		static string TLS_Gutschriftenwaehlen = "Bitte wählen Sie die Gutschriften aus.";
		static string TLS_GutschriftenListewaehlen = "Wählen Sie die Gutschriftsliste aus";
		static string TLS_Mahnungsfromularnutzen = "Dies ist eine Mahnung. Bitte nutzen Sie das Mahnungsformular";
		static string TLS_KannDokumentnichterstellen = "Bitte überprüfen Sie. ob Sie eine Vorlage eingerichtet haben. Das Dokument kann nicht erstellt werden";
		static string TLS_Direktdrucken = "Möchten Sie direkt drucken?";
		/// <summary>
		/// A refusal with no placeholder. TLS_Personalabrechnung and TLS_ReiterGutschriftenwaehlen
		/// ask the user to pick a payroll record or the credit-notes tab.
		/// </summary>
		static string TLS_Datensatznichtueberarbeitbar = "Dieser Datensatz läßt sich nicht mehr überarbeiten";
		static string TLS_Personalabrechnung = "Bitte wählen Sie eine Personalabrechnung aus.";
		static string TLS_ReiterGutschriftenwaehlen = "Bitte wählen Sie den Reiter Gutschriften aus";
		static string TLS_Belegdatenvorladen = "Belegdaten vorladen";
		/// <summary>
		/// Two \r\n breaks make it three lines: the question, what the refresh fetches again, and a
		/// warning that it takes much longer. TLS_Datenaktualisiereung2 is the first line on its
		/// own.
		/// </summary>
		static string TLS_Datenaktualisierungdurchfuehren = "Möchten Sie eine komplette Datenaktualisierung der Rechnungen vorher durchführen?\r\nHierbei werden Zahlungsstatus, Datum des Geldeingangs und ähnliches aus der Datenbank erneut abgeholt.\r\nAchtung: der Vorgang dauert deutlich länger!";
		/// <summary>
		/// {0} takes the entry that produced the error.
		/// </summary>
		static string TLS_EintraghatFehlererzeugt = "Beim Eintrag: {0} hat einen Fehler erzeugt!";
		static string TLS_Datenaktualisiereung2 = "Möchten Sie eine komplette Datenaktualisierung der Rechnungen vorher durchführen?";
		/// <summary>
		/// Differs from TLS_DatensaetzefuerSEPAfreigeben only in its target, accounting rather than
		/// SEPA. Between them, TLS_BMDSchnittstellewirdgeladen is a loading caption like
		/// TLS_DatevSchnittstellewirdgeladen.
		/// </summary>
		static string TLS_SelektierteDatensaetzenochmalfreigeben = "Möchten Sie die selektierten Datensätze wirklich noch mal für die Buchhaltung freigeben?";
		static string TLS_BMDSchnittstellewirdgeladen = "Die BMD Schnittstelle wird geladen";
		static string TLS_DatensaetzefuerSEPAfreigeben = "Möchten Sie die selektierten Datensätze wirklich noch mal für die SEPA freigeben?";
		static string TLS_FunktionnurfuerKursbuchungen2 = "Diese Funktion ist nur für Kursbuchungen vorgesehen.";
		static string TLS_BisherkeineDokumenteerzeugt = "Es sind keine Dokumente bisher erzeugt worden";
		static string TLS_Dokumentnichtgeladen = "Das Dokument konnte nicht geladen werden.";
		/// <summary>
		/// This text and TLS_VATWertebeiSelektionveraendern are yes/no questions with no
		/// placeholder.
		/// </summary>
		static string TLS_Abrechnungrueckabwickeln = "Möchten Sie die ggf. enthaltene Projects Abrechnung rückabwickeln?";
		static string TLS_VATWertebeiSelektionveraendern = "Möchten Sie die VAT Werte bei der Selektion verändern?";
		static string TLS_FunktionstehtnichtzurVerfuegung = "Diese Funktion steht Ihnen nicht zur Verfügung.";
		static string TLS_Optionderzeitnichtimplementiert = "Diese Option ist derzeit nur für Kursbuchungen implementiert.";
		/// <summary>
		/// Asks the user to pick a course first. TLS_GeschlossenerKurs reports a closed course as
		/// not bookable.
		/// </summary>
		static string TLS_Kurswaehlen = "Bitte wählen Sie erst einen Kurs";
		static string TLS_GeschlossenerKurs = "Dieser Kurs ist nicht bebuchbar! Dies ist ein geschlossener Kurs";
		/// <summary>
		/// {0} file type (LK debits, GK credit transfers), {1} number of records, {2} amount total,
		/// {3} total of the account numbers, {4} total of the bank codes.
		/// </summary>
		static string TLS_Mahngebuehr = "Mahngebühr";
		/// <summary>{0} is the dunning level.</summary>
		static string TLS_MahngebuehrStufe = "Mahngebühr Stufe {0}";
		/// <summary>
		/// Bare label with no placeholder, unlike TLS_MahngebuehrStufe, where
		/// string.Format(TLS_MahngebuehrStufe, 2) gives 'Mahngebühr Stufe 2'.
		/// </summary>
		static string TLS_RuecklastschriftgebuehrBezeichnung = "Rücklastschriftgebühr";
		/// <summary>
		/// Bare label. TLS_EnthalteneUST, by contrast, needs one argument:
		/// string.Format(TLS_EnthalteneUST, TLS_Mahngebuehr) gives 'enthaltene USt. Mahngebühr'.
		/// </summary>
		static string TLS_Gesamtbetrag = "Gesamtbetrag";
		/// <summary>{0} is the fee the VAT belongs to.</summary>
		static string TLS_EnthalteneUST = "enthaltene USt. {0}";
		/// <summary>
		/// {2:N2} prints the amount with two decimals and group separators of the current culture:
		/// 1234.5 becomes '1.234,50' under de-DE and '1,234.50' under en-US. {1}, {3} and {4} have
		/// no format specifier and print as their ToString result. Fewer than five arguments throw
		/// a FormatException.
		/// </summary>
		static string TLS_DTAKontrollsummen = "DTA {0}: {1} Datensätze, Summe Beträge: {2:N2}, Summe Kontonummern: {3}, Summe Bankleitzahlen: {4}";

	}
} // ctlOffenePostenBuchen
