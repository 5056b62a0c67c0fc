/*
 * Holds four static string-to-string tables and fills each with fixed pairs. Their keys are
 * numbered identifiers such as gridColumn4 or layoutControlItem8, and their values are longer
 * descriptive identifiers. The tables are created empty when the class is first used and get their
 * pairs only when filldicts runs, so a lookup made before that call finds nothing. Each property
 * getter returns the same live instance that filldicts adds to, and each setter swaps in another
 * instance that later filldicts calls will fill instead. The tables are independent, so one key
 * can map to a different value in each.
 */
using System.Collections.Generic;

namespace MITETOR.classes
{
    /// <summary>
    /// Being static, the class has no instances, so every caller in the process shares these four
    /// tables. Any change made through a property getter, such as an extra Add or a Remove, is seen
    /// by all other readers.
    /// </summary>
    public static class OutdatedAndNewColumnNamesDictionaries
    {

        /// <summary>
        /// Starts as an empty table created during type initialization. filldicts adds to this
        /// field directly, and the property below reads and writes the same field, so both always
        /// refer to one instance.
        /// </summary>
        private static Dictionary<string, string> bookingDesignerDict = new Dictionary<string, string>();
        /// <summary>
        /// The getter hands out the live table, not a copy. The setter replaces it outright, so
        /// pairs already added are not carried over. Assigning null makes the next filldicts call
        /// throw NullReferenceException at its first Add, before any of the other three tables are
        /// touched.
        /// </summary>
        public static Dictionary<string, string> BookingDesignerDict { get => bookingDesignerDict; set => bookingDesignerDict = value; }

        /// <summary>
        /// Second table filled by filldicts; its keys mix gridColumn identifiers with
        /// layoutControlItem and layoutControlGroup identifiers. Its getter and setter behave like
        /// the booking property above, except that a null here would stop filldicts only after the
        /// booking table is already filled.
        /// </summary>
        private static Dictionary<string, string> centralOffenePostenBuchenDesignerDict = new Dictionary<string, string>();
        public static Dictionary<string, string> CentralOffenePostenBuchenDesignerDict { get => centralOffenePostenBuchenDesignerDict; set => centralOffenePostenBuchenDesignerDict = value; }

        /// <summary>
        /// Third and smallest table, with four pairs; filldicts reaches it only if the booking and
        /// central blocks complete without an exception.
        /// </summary>
        private static Dictionary<string, string> customerListUserControlDesignerDict = new Dictionary<string, string>();
        public static Dictionary<string, string> CustomerListUserControlDesignerDict { get => customerListUserControlDesignerDict; set => customerListUserControlDesignerDict = value; }

        /// <summary>
        /// Last table filled and the largest. Besides grid and layout view columns it also holds
        /// keys for repositoryItemDateEdit and repositoryItemTimeEdit identifiers, so its entries
        /// are not limited to columns.
        /// </summary>
        private static Dictionary<string, string> schedulerGenerateEventsDesignerDict = new Dictionary<string, string>();
        public static Dictionary<string, string> SchedulerGenerateEventsDesignerDict { get => schedulerGenerateEventsDesignerDict; set => schedulerGenerateEventsDesignerDict = value; }

        /// <summary>
        /// Adds every pair with Dictionary.Add, which throws ArgumentException when the key is
        /// already present. A second call on the same instances therefore throws at the very first
        /// booking Add and leaves all four tables as they were; replacing all four tables through
        /// the setters first lets a later call fill them afresh. Nothing here catches the
        /// exception, so if any Add throws partway, the pairs added before it stay in place and the
        /// remaining blocks are skipped. Blocks run in the order booking, central, customer list,
        /// scheduler.
        /// </summary>
        public static void filldicts()
        {
            #region BookingDesigner
            // The tables are independent: the key gridColumn4 gives gridColumnName2 here,
            // gridColumnName in the customer list table and gridColumnVorname in the scheduler
            // table, so the result depends on which table is consulted.
            bookingDesignerDict.Add("gridColumn4", "gridColumnName2");
            bookingDesignerDict.Add("gridColumn18", "gridColumnA");
            bookingDesignerDict.Add("tileItem2", "tileItemKursToDoListe");
            bookingDesignerDict.Add("gridColumn17", "gridColumnPictureEdit1Old");
            bookingDesignerDict.Add("gridColumn14", "gridColumnName");
            bookingDesignerDict.Add("gridColumn15", "gridColumnKursnummer");
            bookingDesignerDict.Add("gridColumn16", "gridColumnKursname");
            bookingDesignerDict.Add("gridBand4", "gridBandStatus");
            bookingDesignerDict.Add("bandedGridColumn2", "bandedGridColumnOrtI");
            // bandedGridColumn4Kurse and the bandedGridColumn4 key added further down are separate
            // entries. With the default string comparer, lookup compares the whole key ordinally
            // and case-sensitively. So bandedGridColumn4 gives bandedGridColumnNachholer,
            // bandedGridColumn4Kurse gives bandedGridColumnKursI, and bandedgridcolumn4 gives
            // nothing.
            bookingDesignerDict.Add("bandedGridColumn4Kurse", "bandedGridColumnKursI");
            bookingDesignerDict.Add("gridBand3", "gridBandaktuelleKurse");
            bookingDesignerDict.Add("gridColumn3", "gridColumnKursname2");
            bookingDesignerDict.Add("gridColumn9", "gridColumnKursNr");
            bookingDesignerDict.Add("gridColumn12", "gridColumnKursgebühr");
            bookingDesignerDict.Add("gridColumn13", "gridColumnZeit");
            bookingDesignerDict.Add("gridColumn7", "gridColumnEinheiten");
            bookingDesignerDict.Add("gridColumn10", "gridColumnMaxTN");
            bookingDesignerDict.Add("gridColumn11", "gridColumnTN");
            bookingDesignerDict.Add("gridColumn6", "gridColumnStandort");
            bookingDesignerDict.Add("gridColumn8", "gridColumnKursort");
            bookingDesignerDict.Add("gridColumn5", "gridColumnEndeDatum");
            bookingDesignerDict.Add("bandedGridColumn1", "bandedGridColumnUhrzeiten");
            bookingDesignerDict.Add("bandedGridColumn3", "bandedGridColumnInteressenten");
            bookingDesignerDict.Add("bandedGridColumn4", "bandedGridColumnNachholer");
            bookingDesignerDict.Add("bandedGridColumn5", "bandedGridColumnTNohneNachholer");
            // The value gridBand1 is not itself a key in this table (only gridBand2, gridBand3 and
            // gridBand4 are), so looking up a result a second time does not lead on to another
            // entry.
            bookingDesignerDict.Add("gridBand2", "gridBand1");
            bookingDesignerDict.Add("gridColumn1", "gridColumnVorname");
            bookingDesignerDict.Add("gridColumn2", "gridColumnWarteliste");
            bookingDesignerDict.Add("gridColumn19", "gridColumnCharakteristika");
            bookingDesignerDict.Add("gridColumn20", "gridColumnVorTitel");
            bookingDesignerDict.Add("gridColumn21", "gridColumnNachTitel");
            bookingDesignerDict.Add("gridColumn22", "gridColumnReEmpf");
            // Keys from here on are layout identifiers listed out of numeric order. Insertion
            // order has no bearing on Dictionary lookups, so reordering these Add calls changes
            // nothing as long as no key is repeated.
            bookingDesignerDict.Add("layoutControlItem20", "lcilblBemerkungTeilnehmer");
            bookingDesignerDict.Add("layoutControlItem17", "lcilblKommunikation");
            bookingDesignerDict.Add("layoutControlItem18", "lcilblShowFinanzen");
            bookingDesignerDict.Add("layoutControlGroup3", "lcggewählteTeilnehmer");
            bookingDesignerDict.Add("layoutControlItem2", "lcilstMultiPersonList");
            bookingDesignerDict.Add("layoutControlItem4", "lcibtnAddPersonToList");
            bookingDesignerDict.Add("layoutControlItem5", "lcibtnBookMultiTN");
            bookingDesignerDict.Add("layoutControlItem6", "lcibtnBookTNOhneEinzeldaten");
            bookingDesignerDict.Add("layoutControlItem3", "lcibtndelTNFromList");
            bookingDesignerDict.Add("layoutControlGroup4", "lcggewählterKurs");
            bookingDesignerDict.Add("layoutControlItem1", "lcitxtSelectedKursMultiPersons");
            bookingDesignerDict.Add("layoutControlItem7", "layoutControlItembtnNewMultiTN");
            bookingDesignerDict.Add("layoutControlGroup6", "lcggewähltePerson");
            bookingDesignerDict.Add("layoutControlItem8", "lcitxtSelectedPersonMultiKurse");
            bookingDesignerDict.Add("layoutControlItem9", "lcibtnNewKursMultiBooking");
            bookingDesignerDict.Add("layoutControlGroup7", "lcggewählteKurse");
            bookingDesignerDict.Add("layoutControlItem10", "lcilstMultiKurse");
            bookingDesignerDict.Add("layoutControlItem11", "lcibtnBookMultiKurseMitEinzelEingabe");
            bookingDesignerDict.Add("layoutControlItem12", "lcibtnBookMultiKurseOhneEinzelEingabe");
            bookingDesignerDict.Add("layoutControlItem13", "lcibtnAddKursToMultiList");
            bookingDesignerDict.Add("layoutControlItem14", "lcibtnRemoveKursFromMultiList");
            bookingDesignerDict.Add("layoutControlItem21", "lcilblAnsichtenLaden");
            bookingDesignerDict.Add("layoutControlItem22", "lcilblSaveAnsicht");
            bookingDesignerDict.Add("layoutControlItem23", "lcilblNotizenVorhanden");
            bookingDesignerDict.Add("layoutControlItem24", "lcilblAddNotiz");
            bookingDesignerDict.Add("layoutControlItem33", "lcilblGetGutscheinCode");
            bookingDesignerDict.Add("layoutControlItem19", "lcilblExtendedSearch");
            bookingDesignerDict.Add("layoutControlItem29", "lcilblVertragsFinanzen");
            bookingDesignerDict.Add("layoutControlItem16", "lcilblKarteAufladen");
            bookingDesignerDict.Add("layoutControlItem31", "lcilblGoToContracts");
            bookingDesignerDict.Add("layoutControlItem32", "lcilblAddNotizVertrag");
            bookingDesignerDict.Add("layoutControlItem25", "lcilblNotizenVorhandenKurs");
            bookingDesignerDict.Add("layoutControlItem26", "lcilblAddNotizKurs");
            bookingDesignerDict.Add("layoutControlItem27", "lcilblKursAnsichtenLAden");
            bookingDesignerDict.Add("layoutControlItem28", "lcilblSaveKursAnsicht");
            bookingDesignerDict.Add("layoutControlItem30", "lcilblDeepRefresh");
            bookingDesignerDict.Add("layoutControlItem34", "lcilblOpenPlaceSearch");
            bookingDesignerDict.Add("barDockingMenuItem1", "barDockingMenuItemWindow");
            bookingDesignerDict.Add("tileItem1", "tileItemKartegelfiterteKurse");
            #endregion BookingDesigner

            #region centralOffenePostenBuchenDesignerDict
            // Keys run up to gridColumn113 and are added out of numeric order. Gaps in the
            // numbering, such as gridColumn2 or gridColumn50, simply have no entry, so the indexer
            // throws KeyNotFoundException for them while TryGetValue returns false.
            centralOffenePostenBuchenDesignerDict.Add("gridColumn98", "colSpezialRabattBeschreibung");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn99", "colSpezialRabattBetrag");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn102", "colRechungssummenAufteilung");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn103", "colHauptbetrag");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn104", "colNebenbetrag");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn105", "colBuchungsvermerkVertrag");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn109", "colallgeMail");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn110", "cospezeMail");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn113", "colGutNr");
            // gridColumn11 is a key distinct from gridColumn110 through gridColumn113 because
            // matching is on the whole string: gridColumn11 gives coNetto0, while gridColumn110
            // gives cospezeMail.
            centralOffenePostenBuchenDesignerDict.Add("gridColumn11", "coNetto0");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn101", "colUrsprungsrechungsID");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn108", "colBuchungsvermerkVertrag4");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn97", "colZahlungssumme");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn107", "colBuchungsvermerkVertrag3");
            centralOffenePostenBuchenDesignerDict.Add("layoutControlItem8", "lcilstJahreszahlen");
            centralOffenePostenBuchenDesignerDict.Add("layoutControlItem9", "lcibtnEntwertungenNachladen");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn1", "colTeilnehmer");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn10", "colCashUst2");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn100", "colUrsprungsIDRechnung");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn106", "colBuchungsvermerkVertrag2");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn111", "colspezeMail2");
            centralOffenePostenBuchenDesignerDict.Add("gridColumn112", "colallgeMail3");

            // The layout keys reuse numbers that the booking table also uses, with other values.
            // layoutControlItem8 gives lcilstJahreszahlen here but lcitxtSelectedPersonMultiKurse
            // there, and layoutControlGroup3 gives lcggewählterDatensatz here but
            // lcggewählteTeilnehmer there.
            centralOffenePostenBuchenDesignerDict.Add("layoutControlGroup3", "lcggewählterDatensatz");
            centralOffenePostenBuchenDesignerDict.Add("layoutControlGroup1", "lcgRoot");
            centralOffenePostenBuchenDesignerDict.Add("layoutControlItem3", "lcidGVOP");
            centralOffenePostenBuchenDesignerDict.Add("layoutControlItem1", "lcigridControlMahnungen");
            centralOffenePostenBuchenDesignerDict.Add("layoutControlItem7", "lcidGVEntwertet");
            centralOffenePostenBuchenDesignerDict.Add("layoutControlItem6", "lcinavBarControl1");
            centralOffenePostenBuchenDesignerDict.Add("layoutControlItem2", "lcilblOpenPerson");
            // Values can repeat across tables under different keys. lcilblNotizenVorhanden comes
            // from layoutControlItem4 here and from layoutControlItem23 in the booking table, and
            // lcilblAddNotiz likewise comes from layoutControlItem5 here and layoutControlItem24
            // there.
            centralOffenePostenBuchenDesignerDict.Add("layoutControlItem4", "lcilblNotizenVorhanden");
            centralOffenePostenBuchenDesignerDict.Add("layoutControlItem5", "lcilblAddNotiz");
            centralOffenePostenBuchenDesignerDict.Add("layoutControlItem10", "lcilblSaveTemplate");
            centralOffenePostenBuchenDesignerDict.Add("layoutControlItem11", "lcilblLoadTemplate");
            centralOffenePostenBuchenDesignerDict.Add("layoutControlItem12", "lcilblDefaultPrinter");
            #endregion centralOffenePostenBuchenDesignerDict

            #region CustomerListUserControlDesignerDict
            // Shares its first two keys with the booking table: gridColumn18 gives gridColumnA in
            // both, while gridColumn4 gives gridColumnName here and gridColumnName2 there.
            customerListUserControlDesignerDict.Add("gridColumn4", "gridColumnName");
            customerListUserControlDesignerDict.Add("gridColumn18", "gridColumnA");
            customerListUserControlDesignerDict.Add("gridColumn3", "gridColumnnaceCode");
            customerListUserControlDesignerDict.Add("layoutControlItem1", "lcidGVTeilnehmerliste");
            #endregion CustomerListUserControlDesignerDict

            #region schedulerGenerateEventsDesignerDict
            // Keys in this block come in several families (gridColumn, layoutViewColumn,
            // repositoryItem editors, layoutControlItem, and names ending in Details). They all
            // live in one table, so each full identifier must stay unique across every family.
            schedulerGenerateEventsDesignerDict.Add("gridColumn51", "gridColumnStartdatum"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn52", "gridColumnStartzeit"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn53", "gridColumnEndzeit"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn54", "gridColumnKursort"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn55", "gridColumnBeschreibungderStunde"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn56", "gridColumnStatusderUE"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn57", "gridColumnKursleiter"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn9", "gridColumnTN"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn20", "gridColumnAnzTNWeb"); 
            // layoutViewColumn numbering has gaps: 3, 7, 8, 9 and 13 have no entry, so a lookup
            // for layoutViewColumn3 finds nothing.
            schedulerGenerateEventsDesignerDict.Add("layoutViewColumn1", "layoutViewColumnStatus"); 
            schedulerGenerateEventsDesignerDict.Add("layoutViewColumn2", "layoutViewColumnKursnummer"); 
            schedulerGenerateEventsDesignerDict.Add("layoutViewColumn4", "layoutViewColumnEinheiten"); 
            schedulerGenerateEventsDesignerDict.Add("layoutViewColumn5", "layoutViewColumnStart"); 
            schedulerGenerateEventsDesignerDict.Add("layoutViewColumn6", "layoutViewColumnEnde"); 
            schedulerGenerateEventsDesignerDict.Add("layoutViewColumn10", "layoutViewColumnWarteliste"); 
            schedulerGenerateEventsDesignerDict.Add("layoutViewColumn11", "layoutViewColumnMinTN"); 
            schedulerGenerateEventsDesignerDict.Add("layoutViewColumn12", "layoutViewColumnTNLimit"); 
            schedulerGenerateEventsDesignerDict.Add("layoutViewColumn14", "layoutViewColumnRaum"); 
            schedulerGenerateEventsDesignerDict.Add("layoutViewColumn15", "layoutViewColumnPreis"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn27", "gridColumnUhrzeit2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn21", "gridColumnSonderpreis2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn12", "gridColumnPLZ3"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn18", "gridColumnAdresse"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn26", "gridColumnName3"); 
            schedulerGenerateEventsDesignerDict.Add("repositoryItemDateEdit1", "repositoryItemDateEditStartDateDetails"); 
            schedulerGenerateEventsDesignerDict.Add("repositoryItemDateEdit3", "repositoryItemDateEditEndDateDetails"); 
            schedulerGenerateEventsDesignerDict.Add("repositoryItemTimeEdit1", "repositoryItemTimeEditStartTime"); 
            schedulerGenerateEventsDesignerDict.Add("repositoryItemTimeEdit2", "repositoryItemTimeEditEndTime"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn13", "gridColumnCreditPoints"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn19", "gridColumnPLZ6"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn22", "gridColumnKategorie2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn23", "gridColumnDetailGruppe2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn24", "gridColumnKursgruppe2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn62", "gridColumnType"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn63", "gridColumnBemerkung"); 
            // These layoutControlItem keys map to values that spell out the layoutControlItem
            // prefix rather than the shorter lci prefix used in the booking and central tables.
            // For example, layoutControlItem10 gives layoutControlItemdGVKursPool here but
            // lcilstMultiKurse in the booking table.
            schedulerGenerateEventsDesignerDict.Add("layoutControlItem10", "layoutControlItemdGVKursPool"); 
            schedulerGenerateEventsDesignerDict.Add("layoutControlItem20", "layoutControlItembtnCreateCourse"); 
            schedulerGenerateEventsDesignerDict.Add("layoutControlItem29", "layoutControlItemlblKursgrundlagen"); 
            schedulerGenerateEventsDesignerDict.Add("layoutControlItem42", "layoutControlItemlblOpenKursOrtVerwaltung"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn1", "gridColumngebucht"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn2", "gridColumnAssistent"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn3", "gridColumnName2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn4", "gridColumnVorname"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn7", "gridColumnOrt"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn8", "gridColumnPLZ"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn5", "gridColumnOrt3"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn6", "gridColumnPLZ2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn29", "gridColumnQualifikationen"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn11", "gridColumnZQuali"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn64", "gridColumnAngefragt2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn25", "gridColumnName4"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn58", "gridColumnkürzel"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn59", "gridColumnKursgruppe"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn60", "gridColumnDetailGruppe"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn61", "gridColumnKategorie"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn30", "gridColumnStatus3"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn31", "gridColumnKursnummer2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn32", "gridColumnKursname"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn33", "gridColumnEinheiten"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn34", "gridColumnStart"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn35", "gridColumnEnde"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn36", "gridColumnOrt4"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn37", "gridColumnTN2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn38", "gridColumnWarteliste"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn39", "gridColumnMinTN"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn40", "gridColumnTNLimit"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn41", "gridColumnStandort"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn42", "gridColumnRaum"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn43", "gridColumnPreis"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn44", "gridColumnUmsatz"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn45", "gridColumnUhrzeit"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn46", "gridColumnStatus2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn47", "gridColumnSP"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn48", "gridColumnSonderpreis"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn49", "gridColumn1Trainer"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn50", "gridColumnweb"); 
            // gridColumn1Details is a separate key from gridColumn1 added above: gridColumn1 gives
            // gridColumngebucht, while this one gives gridColumngebucht2. Likewise gridColumn3
            // gives gridColumnName2 while gridColumn3Details gives gridColumnName.
            schedulerGenerateEventsDesignerDict.Add("gridColumn1Details", "gridColumngebucht2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn15", "gridColumnAssistent2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn3Details", "gridColumnName"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn4Details", "gridColumnVorname2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn16", "gridColumnPLZ5"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn17", "gridColumnOrt5"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn14", "gridColumnPLZ4"); 
            // gridColumn6Details gives gridColumnOrt2 while gridColumn6 gives gridColumnPLZ2, so a
            // Details key does not always map to a variant of the same value.
            schedulerGenerateEventsDesignerDict.Add("gridColumn6Details", "gridColumnOrt2"); 
            schedulerGenerateEventsDesignerDict.Add("gridColumn28", "gridColumnQualifikationen2"); 
            // Last pair in filldicts; reaching here means every Add in all four blocks succeeded.
            schedulerGenerateEventsDesignerDict.Add("gridColumn65", "gridColumnAngefragt"); 
            #endregion schedulerGenerateEventsDesignerDict
        }
    }
}
