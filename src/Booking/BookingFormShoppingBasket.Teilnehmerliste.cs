/*
 * Builds the participant rows shown in the booking basket's participant list, and handles address
 * editing and confirmation sending from the same control. Both loadDistinctTeilnehmer overloads
 * start from a procHelper mapping of a course's participants, one for the whole course and one
 * limited to a date range. They set SortNR according to the configured sort option, fill each
 * row's first course day, then append cancelled bookings and open global waiting-list entries
 * depending on PropertiesClass settings. The address handlers open frmAdress with a prefilled
 * tblAdresse, copy the edited fields back and rebuild the summary text in the layout.
 * lblBestaetigung_Click collects either a tariff booking or a waiting-list registration and hands
 * it to documentCreator to build documents and e-mail.
 */
namespace MITETOR.Booking
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.Xpo;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Linq;
    using System.Data.SqlClient;
    using KursOrganizer;
    using DevExpress.XtraSplashScreen;
    using BookingFormatXML;
    using MITETOR.Word;
    using static MITETOR.classes.documentCreator;
    using DevExpress.XtraPrinting;
    using System.Net.Mail;
    using MITETOR.classes;
    using static MITETOR.Word.documentsProcessorInterchange;
    using MITETOR.ParticipantsExtensions;
    using DevExpress.XtraLayout;
    using static System.DateTime;
    using System.Data.Common;
    using MarshalByRefObject = System.MarshalByRefObject;
    using MITETOR.Modules;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.Skins;

    using DevExpress.LookAndFeel;

    using DevExpress.XtraGrid.Views.Layout;

    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.Utils;
    using K3Daten;


    public partial class BookingFormShoppingBasket : XtraUserControl
    {
        /// <summary>
        /// Returns the course's participant rows for the whole course. The steps run in a fixed
        /// order: sort numbers and first course days are set only on the rows that come from
        /// procHelper, so rows appended later keep the SortNR given at creation and leave
        /// ErsterKursTag unset. When schonAbgelaufen is true, every row, including appended
        /// cancellations, is bound afterwards to its tariff booking.
        /// </summary>
        List<DataRepresentationParticipantslist> loadDistinctTeilnehmer(Guid guid, bool schonAbgelaufen)
        {
            List<DataRepresentationParticipantslist> dtDistinctT = procHelper.dtMapDistinctTeilnehmer(guid);


            // All three sort checks compare the same setting against different values, so at most
            // one of them rewrites SortNR. With any other setting, the values from procHelper stay
            // unchanged.
            if (PropertiesClass.TeilnehmerListenSortierung == KursOrganizer.CProperties.Teilnehmerlistensortierung.ORDER_AFTER_KURSGRUPPENBILDUNG)
            {
                foreach (var d in dtDistinctT) d.SortNR = d.Kursgruppenbildung;
            }

            if (PropertiesClass.TeilnehmerListenSortierung == KursOrganizer.CProperties.Teilnehmerlistensortierung.ORDER_AFTER_IDNMTABLE)
            {
                // Waiting-list rows first get the tariff link ID and are then overwritten with
                // IDNMTable. For example, a waiting row with AutoIDNMTeilnehmerTarife 0 and
                // IDNMTable 57 ends with SortNR 57.
                foreach (var d in dtDistinctT) { d.SortNR = d.AutoIDNMTeilnehmerTarife; if (d.WarteListe) d.SortNR = d.IDNMTable; }
            }

            if (PropertiesClass.TeilnehmerListenSortierung == KursOrganizer.CProperties.Teilnehmerlistensortierung.ORDER_AFTER_TARIFID)
            {
                foreach (var d in dtDistinctT) d.SortNR = d.AutoIDNMTeilnehmerTarife;

            }


            // One query source is reused for every per-row lookup below; each Min call runs its
            // own query against the default XPO session.
            XPQuery<tblNMKurseTeilnehmer> timelines = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);

            foreach (DataRepresentationParticipantslist pr in dtDistinctT)
            {
                // The TNID is copied into a local so the query expression compares against a plain
                // value rather than the loop row.
                var theTnID = pr.TNID;
                // Takes the earliest StartTime among this participant's timeline registrations for
                // the course, which becomes the first course day shown in the list.
                DateTime? dt = timelines.Where(c => c.RefIDtblTeilnehmer.TNID == theTnID && c.GuidIDKurs == guid)
                .Min(x => x.RefIDtblKursTimeline.StartTime);
                pr.ErsterKursTag = dt;
            }


            // Cancelled bookings are appended only when the setting is YES and a real course guid
            // is given.
            if (PropertiesClass.TeilnehmerlistenBuchungsmaskeMitStornosAnzeigen == KursOrganizer.CProperties.TeilnehmerlistenMitStornosAnzeigen.YES)
            {
                if (guid != Guid.Empty)
                {
                    XPQuery<tblTarifeTeilnehmer> tariffParticipants = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                    // By C# operator precedence, this condition groups as (note contains "
                    // Kursbuchung annuliert" or note contains "Kursstorno") and Expired. So an
                    // expired booking without either note text is not listed, and neither is a
                    // noted booking that has not expired.
                    var abgelaufeneOderStorniert = tariffParticipants.Where(c => c.GuidIDFromCourse.GuidKursID == guid &&
                    (
                     c.Buchungsvermerk.Contains(" Kursbuchung annuliert") |
                            c.Buchungsvermerk.Contains("Kursstorno") && c.Expired == true
                    )



                   );
                    foreach (var d in abgelaufeneOderStorniert)
                    {
                        // Cancellation rows get SortNR 999999, storno true and no role flags. They
                        // keep the booking itself in Contract so later steps can reach it.
                        DataRepresentationParticipantslist dr = new DataRepresentationParticipantslist { GuidKursID = d.GuidIDFromCourse.GuidKursID.ToString(), Anrede = d.RefToTeilnehmer.Anrede, Nachname = d.RefToTeilnehmer.Nachname, Vorname = d.RefToTeilnehmer.Vorname, Teamleiter = false, SortNR = 999999, WarteListe = false, Teilnehmer = false, Assistent = false, Unentschlossen = false, TNID = d.RefToTeilnehmer.TNID, Buchungsvermerk = d.Buchungsvermerk, BestaetigungBrief = d.anmeldungGenerated, AutoIDNMTeilnehmerTarife = d.AutoIDNMTeilnehmerTarife, storno = true, globaleWarteliste = false, Contract = d };
                        dtDistinctT.Add(dr);
                    }
                }
            }

            // For already-expired views, each row's note, tariff link ID and Contract are replaced
            // by the booking found for its course guid and TNID; rows without a match keep their
            // values. GuidKursID is parsed back into a Guid here, so every row must hold a valid
            // guid string.
            if (schonAbgelaufen == true)
            {

                foreach (var d in dtDistinctT)
                {
                    var build = K3Daten.dbLookUp.getTarifByIDAndTNID(new Guid(d.GuidKursID), d.TNID.ToString());
                    if (build != null)
                    {
                        d.Buchungsvermerk = build.Buchungsvermerk;
                        d.AutoIDNMTeilnehmerTarife = build.AutoIDNMTeilnehmerTarife;
                        d.Contract = build;
                    }
                }
            }

            // The global waiting-list options are alternative values of one setting, so only one
            // of the three blocks can run. ALLEEINTRÄGE adds the open (Erledigt false) entries
            // tied to this exact course.
            if (PropertiesClass.TeilnehmerlistenMitGlobalenWartelistenEintraegenAnzeigen ==
                    KursOrganizer.CProperties.wartelistenOptionAnzeigeGlobaleWarteliste.ALLEEINTRÄGE)
            {
                if (guid != Guid.Empty)
                {
                    XPQuery<tblGlobalWaitingList> globaleeinträge = new XPQuery<tblGlobalWaitingList>(XpoDefault.Session);
                    var blub_eintr = globaleeinträge.Where(c => c.Erledigt == false && c.GuidSpeziellerKurs == guid);
                    foreach (var a in blub_eintr)
                    {
                        // Entries whose participant is not found in xpTeilnehmerIntern are
                        // skipped.
                        var theTeilnehmer = data.xpTeilnehmerIntern.Lookup(a.idTeilnehmer);
                        if (theTeilnehmer != null)
                        {
                            // Global waiting rows get SortNR 100000 plus the entry ID, so ID 42
                            // gives 100042. They also get WarteListe and globaleWarteliste set to
                            // true, no tariff link (0), and a note built as Headline, " - ",
                            // Notiz.
                            DataRepresentationParticipantslist dr = new DataRepresentationParticipantslist
                            {
                                GuidKursID = a.GuidSpeziellerKurs.ToString(),
                                Anrede = theTeilnehmer.Anrede,
                                Nachname = theTeilnehmer.Nachname,
                                Vorname = theTeilnehmer.Vorname,
                                Teamleiter = false,
                                SortNR = 100000 + a.ID,
                                WarteListe = true,
                                Teilnehmer = false,
                                Assistent = false,
                                Unentschlossen = false,
                                TNID = theTeilnehmer.TNID,
                                Buchungsvermerk = a.Headline + " - " + a.Notiz,
                                BestaetigungBrief = false,
                                AutoIDNMTeilnehmerTarife = 0,
                                globaleWarteliste = true
                            };
                            dtDistinctT.Add(dr);
                        }
                    }
                }

            }

            // This option widens the match from the course itself to every open entry for the same
            // course type, which is read from the course's main timeline entry. GuidKursID then
            // carries each entry's own special-course guid, not the guid passed in.
            if (PropertiesClass.TeilnehmerlistenMitGlobalenWartelistenEintraegenAnzeigen ==
               KursOrganizer.CProperties.wartelistenOptionAnzeigeGlobaleWarteliste.ALLEEINTRÄGEDIESENKURS)
            {
                if (guid != Guid.Empty)
                {
                    var mainEntry = K3Daten.dbLookUp.getMaintimelineByGuid(guid);
                    // Without a main timeline entry the course type is unknown, and nothing is
                    // added.
                    if (mainEntry != null)
                    {
                        XPQuery<tblGlobalWaitingList> globaleeinträge = new XPQuery<tblGlobalWaitingList>(XpoDefault.Session);
                        var blub_eintr = globaleeinträge.Where(c => c.Erledigt == false && c.idKursart == mainEntry.KursIDReftblKursPool.IDKursPool);
                        foreach (var a in blub_eintr)
                        {
                            var theTeilnehmer = data.xpTeilnehmerIntern.Lookup(a.idTeilnehmer);
                            if (theTeilnehmer != null)
                            {
                                DataRepresentationParticipantslist dr = new DataRepresentationParticipantslist
                                {
                                    GuidKursID = a.GuidSpeziellerKurs.ToString(),
                                    Anrede = theTeilnehmer.Anrede,
                                    Nachname = theTeilnehmer.Nachname,
                                    Vorname = theTeilnehmer.Vorname,
                                    Teamleiter = false,
                                    SortNR = 100000 + a.ID,
                                    WarteListe = true,
                                    Teilnehmer = false,
                                    Assistent = false,
                                    Unentschlossen = false,
                                    TNID = theTeilnehmer.TNID,
                                    Buchungsvermerk = a.Headline + " - " + a.Notiz,
                                    BestaetigungBrief = false,
                                    AutoIDNMTeilnehmerTarife = 0,
                                    globaleWarteliste = true
                                };
                                dtDistinctT.Add(dr);
                            }
                        }
                    }
                }

            }

            // Works like the course-type option, further limited to entries whose location equals
            // the site of the main entry's room. It is skipped when the main entry has no room.
            if (PropertiesClass.TeilnehmerlistenMitGlobalenWartelistenEintraegenAnzeigen ==
              KursOrganizer.CProperties.wartelistenOptionAnzeigeGlobaleWarteliste.ALLEEINTRÄGEDIESENKURS_VERSCHIEDENE_ORTE)
            {
                if (guid != Guid.Empty)
                {
                    var mainEntry = K3Daten.dbLookUp.getMaintimelineByGuid(guid);
                    if (mainEntry != null && mainEntry.KursRaumID != null)
                    {
                        XPQuery<tblGlobalWaitingList> globaleeinträge = new XPQuery<tblGlobalWaitingList>(XpoDefault.Session);
                        var blub_eintr = globaleeinträge.Where(c => c.Erledigt == false && c.idKursart == mainEntry.KursIDReftblKursPool.IDKursPool && c.idLocation == mainEntry.KursRaumID.tblKursstandorte.KursStandortID);
                        foreach (var a in blub_eintr)
                        {
                            var theTeilnehmer = data.xpTeilnehmerIntern.Lookup(a.idTeilnehmer);
                            if (theTeilnehmer != null)
                            {
                                DataRepresentationParticipantslist dr = new DataRepresentationParticipantslist
                                {
                                    GuidKursID = a.GuidSpeziellerKurs.ToString(),
                                    Anrede = theTeilnehmer.Anrede,
                                    Nachname = theTeilnehmer.Nachname,
                                    Vorname = theTeilnehmer.Vorname,
                                    Teamleiter = false,
                                    SortNR = 100000 + a.ID,
                                    WarteListe = true,
                                    Teilnehmer = false,
                                    Assistent = false,
                                    Unentschlossen = false,
                                    TNID = theTeilnehmer.TNID,
                                    Buchungsvermerk = a.Headline + " - " + a.Notiz,
                                    BestaetigungBrief = false,
                                    AutoIDNMTeilnehmerTarife = 0,
                                    globaleWarteliste = true
                                };
                                dtDistinctT.Add(dr);
                            }
                        }
                    }
                }
            }

            // The list is not reordered here; SortNR only carries the key for ordering.
            return dtDistinctT;
        }
        /// <summary>
        /// Date-limited variant. Rows come from procHelper for the given range, then get the same
        /// sort, first-day and global waiting-list handling as the other overload. It differs in
        /// three ways: cancellations are any expired booking of the course with no note-text
        /// filter, there is no empty-guid check, and there is no step that binds rows to their
        /// expired bookings.
        /// </summary>
        List<DataRepresentationParticipantslist> loadDistinctTeilnehmer(Guid guid, DateTime start, DateTime end)
        {
            // Moves end to 23:59 of its day, so an end passed at midnight covers bookings of that
            // whole day; start is cut to its date for the same reason.
            end = end.AddHours(23).AddMinutes(59);

            List<DataRepresentationParticipantslist> dtDistinctT = procHelper.dtMapDistinctTeilnehmerDatumBookingMaske(guid, start.Date, end);


            if (PropertiesClass.TeilnehmerListenSortierung == KursOrganizer.CProperties.Teilnehmerlistensortierung.ORDER_AFTER_KURSGRUPPENBILDUNG)
            {
                foreach (var d in dtDistinctT) d.SortNR = d.Kursgruppenbildung;
            }

            if (PropertiesClass.TeilnehmerListenSortierung == KursOrganizer.CProperties.Teilnehmerlistensortierung.ORDER_AFTER_IDNMTABLE)
            {
                foreach (var d in dtDistinctT)
                {
                    // Same outcome as the other overload, written as a plain either/or: waiting
                    // rows use IDNMTable, all others use the tariff link ID.
                    if (d.WarteListe) d.SortNR = d.IDNMTable;
                    else d.SortNR = d.AutoIDNMTeilnehmerTarife;
                }
            }

            if (PropertiesClass.TeilnehmerListenSortierung == KursOrganizer.CProperties.Teilnehmerlistensortierung.ORDER_AFTER_TARIFID)
            {
                foreach (var d in dtDistinctT) d.SortNR = d.AutoIDNMTeilnehmerTarife;

            }


            // The first course day is computed only for the rows from procHelper, before any
            // cancellation or waiting-list rows are appended.
            XPQuery<tblNMKurseTeilnehmer> timelines = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);

            foreach (DataRepresentationParticipantslist pr in dtDistinctT)
            {
                var theTnID = pr.TNID;
                DateTime? dt = timelines.Where(c => c.RefIDtblTeilnehmer.TNID == theTnID && c.GuidIDKurs == guid)
                .Min(x => x.RefIDtblKursTimeline.StartTime);
                pr.ErsterKursTag = dt;
            }



            if (PropertiesClass.TeilnehmerlistenBuchungsmaskeMitStornosAnzeigen == KursOrganizer.CProperties.TeilnehmerlistenMitStornosAnzeigen.YES)
            {
                XPQuery<tblTarifeTeilnehmer> tariffParticipants = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                // Here every expired booking of the course counts as a cancellation, whatever its
                // note text.
                var abgelaufeneOderStorniert = tariffParticipants.Where(c =>
                 c.GuidIDFromCourse.GuidKursID == guid &&
                 (
                  c.Expired == true
                 )
                );
                foreach (var d in abgelaufeneOderStorniert)
                {
                    // Built exactly like the cancellation rows of the other overload, with SortNR
                    // 999999 and the booking kept in Contract.
                    DataRepresentationParticipantslist dr = new DataRepresentationParticipantslist { GuidKursID = d.GuidIDFromCourse.GuidKursID.ToString(), Anrede = d.RefToTeilnehmer.Anrede, Nachname = d.RefToTeilnehmer.Nachname, Vorname = d.RefToTeilnehmer.Vorname, Teamleiter = false, SortNR = 999999, WarteListe = false, Teilnehmer = false, Assistent = false, Unentschlossen = false, TNID = d.RefToTeilnehmer.TNID, Buchungsvermerk = d.Buchungsvermerk, BestaetigungBrief = d.anmeldungGenerated, AutoIDNMTeilnehmerTarife = d.AutoIDNMTeilnehmerTarife, storno = true, globaleWarteliste = false, Contract = d };
                    dtDistinctT.Add(dr);
                }

            }





            // From here on, the global waiting-list handling matches the other overload block for
            // block, including the 100000 plus ID sort numbers.
            if (PropertiesClass.TeilnehmerlistenMitGlobalenWartelistenEintraegenAnzeigen ==
                KursOrganizer.CProperties.wartelistenOptionAnzeigeGlobaleWarteliste.ALLEEINTRÄGE)
            {
                if (guid != Guid.Empty)
                {
                    XPQuery<tblGlobalWaitingList> globaleeinträge = new XPQuery<tblGlobalWaitingList>(XpoDefault.Session);
                    var blub_eintr = globaleeinträge.Where(c => c.Erledigt == false && c.GuidSpeziellerKurs == guid);
                    foreach (var a in blub_eintr)
                    {
                        var theTeilnehmer = data.xpTeilnehmerIntern.Lookup(a.idTeilnehmer);
                        if (theTeilnehmer != null)
                        {
                            DataRepresentationParticipantslist dr = new DataRepresentationParticipantslist
                            {
                                GuidKursID = a.GuidSpeziellerKurs.ToString(),
                                Anrede = theTeilnehmer.Anrede,
                                Nachname = theTeilnehmer.Nachname,
                                Vorname = theTeilnehmer.Vorname,
                                Teamleiter = false,
                                SortNR = 100000 + a.ID,
                                WarteListe = true,
                                Teilnehmer = false,
                                Assistent = false,
                                Unentschlossen = false,
                                TNID = theTeilnehmer.TNID,
                                Buchungsvermerk = a.Headline + " - " + a.Notiz,
                                BestaetigungBrief = false,
                                AutoIDNMTeilnehmerTarife = 0,
                                globaleWarteliste = true
                            };
                            dtDistinctT.Add(dr);
                        }
                    }
                }
            }

            if (PropertiesClass.TeilnehmerlistenMitGlobalenWartelistenEintraegenAnzeigen ==
               KursOrganizer.CProperties.wartelistenOptionAnzeigeGlobaleWarteliste.ALLEEINTRÄGEDIESENKURS)
            {
                if (guid != Guid.Empty)
                {
                    var mainEntry = K3Daten.dbLookUp.getMaintimelineByGuid(guid);
                    if (mainEntry != null)
                    {
                        XPQuery<tblGlobalWaitingList> globaleeinträge = new XPQuery<tblGlobalWaitingList>(XpoDefault.Session);
                        var blub_eintr = globaleeinträge.Where(c => c.Erledigt == false && c.idKursart == mainEntry.KursIDReftblKursPool.IDKursPool);
                        foreach (var a in blub_eintr)
                        {
                            var theTeilnehmer = data.xpTeilnehmerIntern.Lookup(a.idTeilnehmer);
                            if (theTeilnehmer != null)
                            {
                                DataRepresentationParticipantslist dr = new DataRepresentationParticipantslist
                                {
                                    GuidKursID = a.GuidSpeziellerKurs.ToString(),
                                    Anrede = theTeilnehmer.Anrede,
                                    Nachname = theTeilnehmer.Nachname,
                                    Vorname = theTeilnehmer.Vorname,
                                    Teamleiter = false,
                                    SortNR = 100000 + a.ID,
                                    WarteListe = true,
                                    Teilnehmer = false,
                                    Assistent = false,
                                    Unentschlossen = false,
                                    TNID = theTeilnehmer.TNID,
                                    Buchungsvermerk = a.Headline + " - " + a.Notiz,
                                    BestaetigungBrief = false,
                                    AutoIDNMTeilnehmerTarife = 0,
                                    globaleWarteliste = true
                                };
                                dtDistinctT.Add(dr);
                            }
                        }
                    }
                }

            }

            if (PropertiesClass.TeilnehmerlistenMitGlobalenWartelistenEintraegenAnzeigen ==
              KursOrganizer.CProperties.wartelistenOptionAnzeigeGlobaleWarteliste.ALLEEINTRÄGEDIESENKURS_VERSCHIEDENE_ORTE)
            {
                if (guid != Guid.Empty)
                {
                    var mainEntry = K3Daten.dbLookUp.getMaintimelineByGuid(guid);
                    if (mainEntry != null && mainEntry.KursRaumID != null)
                    {
                        XPQuery<tblGlobalWaitingList> globaleeinträge = new XPQuery<tblGlobalWaitingList>(XpoDefault.Session);
                        var blub_eintr = globaleeinträge.Where(c => c.Erledigt == false && c.idKursart == mainEntry.KursIDReftblKursPool.IDKursPool && c.idLocation == mainEntry.KursRaumID.tblKursstandorte.KursStandortID);
                        foreach (var a in blub_eintr)
                        {
                            var theTeilnehmer = data.xpTeilnehmerIntern.Lookup(a.idTeilnehmer);
                            if (theTeilnehmer != null)
                            {
                                DataRepresentationParticipantslist dr = new DataRepresentationParticipantslist
                                {
                                    GuidKursID = a.GuidSpeziellerKurs.ToString(),
                                    Anrede = theTeilnehmer.Anrede,
                                    Nachname = theTeilnehmer.Nachname,
                                    Vorname = theTeilnehmer.Vorname,
                                    Teamleiter = false,
                                    SortNR = 100000 + a.ID,
                                    WarteListe = true,
                                    Teilnehmer = false,
                                    Assistent = false,
                                    Unentschlossen = false,
                                    TNID = theTeilnehmer.TNID,
                                    Buchungsvermerk = a.Headline + " - " + a.Notiz,
                                    BestaetigungBrief = false,
                                    AutoIDNMTeilnehmerTarife = 0,
                                    globaleWarteliste = true
                                };
                                dtDistinctT.Add(dr);
                            }
                        }
                    }
                }
            }

            return dtDistinctT;
        }
        #region EVENT_HANDLER
        #region Rechnungsempfänger
        /// <summary>
        /// Edits the invoice receiver's address. When InvoiceReceiver is set, its first stored
        /// address is edited in place. Otherwise the first selected row of the duplicate grid is
        /// the target, and the dialog is prefilled from invoiceReceiverData. Either way, the label
        /// and the memo get the same text: full name, a blank line, the reduced address and the
        /// e-mail, each ending in a new line.
        /// </summary>
        private void layoutControlGroup1_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            frmAdress frmadr = new frmAdress();
            if (InvoiceReceiver != null)
            {
                var tnAdress = InvoiceReceiver.TeilnehmerAdresse.FirstOrDefault();
                // Without a stored address there is nothing to edit, so the dialog is not opened.
                if (tnAdress == null) return;
                frmadr.initForm(tnAdress, globaleWerte.Instance().dsLegacy.Tables["Adressart"], false, (int)PropertiesClass.Landeskennzeichen);
                if (frmadr.ShowDialog(this) == DialogResult.OK)
                {
                    // The edited fields are assigned to the receiver's address object. This branch
                    // does not call Save; the grid branch below does.
                    tnAdress.Strasse = frmadr.tbladresse.Strasse;
                    tnAdress.PLZ = frmadr.tbladresse.PLZ;
                    tnAdress.Ort = frmadr.tbladresse.Ort;
                    tnAdress.Landeskennzeichen = frmadr.tbladresse.Landeskennzeichen;
                    tnAdress.Hausnummer = frmadr.tbladresse.Hausnummer;

                    string output = string.Empty;
                    output = output + InvoiceReceiver.DisplayNameFullTitels + Environment.NewLine + Environment.NewLine;
                    if (tnAdress != null)
                        output = output + tnAdress.htmlAdressReduced1 + Environment.NewLine;
                    output = output + InvoiceReceiver.getEMail + Environment.NewLine;

                    lblInvoiceReceiverData.Text = output;

                    memoAdresseUndKontakt.Text = output;
                }
            }
            else
            {
                int[] SelRowIndices = gridViewTeilnehmerDoubletten.GetSelectedRows();
                // No selection means no target participant, so nothing happens.
                if (SelRowIndices.Length == 0) return;
                var tn = (tblTeilnehmer)gridViewTeilnehmerDoubletten.GetRow(SelRowIndices[0]);
                // The prefill comes from invoiceReceiverData; the null-conditional reads leave
                // every field null when it has no address. Its Wohnort maps to the dialog's Ort.
                tblAdresse virtualAdr = new tblAdresse()
                {
                    Hausnummer = invoiceReceiverData.address?.Hausnummer,
                    PLZ = invoiceReceiverData.address?.PLZ,
                    Landeskennzeichen = invoiceReceiverData.address?.Landeskennzeichen,
                    Ort = invoiceReceiverData.address?.Wohnort,
                    Strasse = invoiceReceiverData.address?.Strasse
                };

                frmadr.initForm(virtualAdr, globaleWerte.Instance().dsLegacy.Tables["Adressart"], false, (int)PropertiesClass.Landeskennzeichen);
                // The participant's own address is looked up only after the dialog is confirmed.
                // So the dialog can open for a participant who has none, and then nothing changes.
                if (frmadr.ShowDialog(this) == DialogResult.OK)
                {
                    // FirstOrDefault yields null when the participant has no address.
                    var tnAdress = tn.TeilnehmerAdresse.FirstOrDefault();
                    if (tnAdress == null) return;
                    tnAdress.Strasse = frmadr.tbladresse.Strasse;
                    tnAdress.PLZ = frmadr.tbladresse.PLZ;
                    tnAdress.Ort = frmadr.tbladresse.Ort;
                    tnAdress.Landeskennzeichen = frmadr.tbladresse.Landeskennzeichen;
                    tnAdress.Hausnummer = frmadr.tbladresse.Hausnummer;
                    // Persists the edited address of the selected participant.
                    tnAdress.Save();

                    string output = string.Empty;
                    output = output + tn.DisplayNameFullTitels + Environment.NewLine + Environment.NewLine;
                    if (tnAdress != null)
                        output = output + tnAdress.htmlAdressReduced1 + Environment.NewLine;
                    output = output + tn.getEMail + Environment.NewLine;

                    lblInvoiceReceiverData.Text = output;

                    memoAdresseUndKontakt.Text = output;

                }
            }
        }
        #endregion

        /// <summary>
        /// Edits the address held by SelectedSingleTeilnehmer. Both it and its address must be
        /// non-null, since both are dereferenced directly. Changes go only to that address object;
        /// no Save is called here.
        /// </summary>
        private void layoutControlGroup3_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            var frmadr = new frmAdress();


            // Adressart is fixed to Hauptadresse for the dialog. The dialog's Ort maps to the
            // participant's Wohnort in both directions.
            tblAdresse virtualAdr = new tblAdresse()
            {
                Adressart = "Hauptadresse",
                Hausnummer = SelectedSingleTeilnehmer.address.Hausnummer,
                Landeskennzeichen = SelectedSingleTeilnehmer.address.Landeskennzeichen,
                Ort = SelectedSingleTeilnehmer.address.Wohnort,
                PLZ = SelectedSingleTeilnehmer.address.PLZ,
                Strasse = SelectedSingleTeilnehmer.address.Strasse
            };

            frmadr.initForm(virtualAdr, globaleWerte.Instance().dsLegacy.Tables["Adressart"], false, (int)PropertiesClass.Landeskennzeichen);

            if (frmadr.ShowDialog(this) == DialogResult.OK)
            {
                SelectedSingleTeilnehmer.address.Strasse = frmadr.tbladresse.Strasse;
                SelectedSingleTeilnehmer.address.PLZ = frmadr.tbladresse.PLZ;
                SelectedSingleTeilnehmer.address.Wohnort = frmadr.tbladresse.Ort;
                SelectedSingleTeilnehmer.address.Landeskennzeichen = frmadr.tbladresse.Landeskennzeichen;
                SelectedSingleTeilnehmer.address.Hausnummer = frmadr.tbladresse.Hausnummer;

                string adr = string.Empty;
                // Builds the memo text in three lines: "Anrede Nachname, Vorname", then "Strasse
                // Hausnummer", then "PLZ Wohnort", each ending with CRLF.
                adr = adr + SelectedSingleTeilnehmer.Anrede + " " + SelectedSingleTeilnehmer.Nachname + ", " + SelectedSingleTeilnehmer.Vorname + "\r\n";
                adr = adr + SelectedSingleTeilnehmer.address.Strasse + " " + SelectedSingleTeilnehmer.address.Hausnummer + "\r\n";
                adr = adr + SelectedSingleTeilnehmer.address.PLZ + " " + SelectedSingleTeilnehmer.address.Wohnort + "\r\n";
                memoEditEinzelTeilnehmer.Text = adr;
            }
        }

        /// <summary>
        /// Sends a confirmation for one participant of course main. A given tarif leads to a
        /// booking confirmation. Without one, the participant's first waiting-list registration in
        /// the course is used for a waiting-list notice. Step one collects exactly one of the two,
        /// step two reports an empty result or lets the user pick e-mail addresses, and step three
        /// has documentCreator build and send the documents.
        /// </summary>
        private void lblBestaetigung_Click(tblKursTimelineMainEntry main, tblTeilnehmer teil, tblTarifeTeilnehmer tarif)
        {
            // Which of tarife and Contracts ends up non-empty decides the document type built in
            // step three.
            List<tblTarifeTeilnehmer> tarife = new List<tblTarifeTeilnehmer>();
            List<int> Contracts = new List<int>();          //Falls Warteliste z.B.
            List<tblNMKurseTeilnehmer> refAnmeldungen = new List<tblNMKurseTeilnehmer>();
            List<tblTeilnehmer> recipients = new List<tblTeilnehmer>();




            #region Schritt 1 Daten sammeln
            //1. Wenn Tarif existiert dann steht fest, dass er bestätigt / der Rechnung zugeordnet werden soll
            if (tarif != null)
            {
                tarife.Add(tarif);
                recipients.Add(tarif.RefToTeilnehmer);
            }
            else
            {
                //2. Wenn keine Tarifzuordnung besteht, dann soll der Warteliste des ausgewählten Kurses file generiert werden
                XPQuery<tblNMKurseTeilnehmer> xpNMKursteilnehmer = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                // Matches on the course guid through the timeline, the waiting-list flag and
                // teil's TNID; only the first match is used.
                var therefAnm = xpNMKursteilnehmer.Where(c => c.RefIDtblKursTimeline.GuidKursID.GuidKursID == main.GuidKursID && c.WarteListe && c.RefIDtblTeilnehmer.TNID == teil.TNID)
                                                        .FirstOrDefault();
                if (therefAnm != null)
                {
                    // Only the registration ID goes into Contracts; the registration itself goes
                    // into refAnmeldungen for the document call.
                    Contracts.Add(therefAnm.AutoIDNMKursTeilnehmer);
                    refAnmeldungen.Add(therefAnm);
                    recipients.Add(therefAnm.RefIDtblTeilnehmer);
                }
            }
            #endregion

            #region Schritt2 Messages

            // When neither a booking nor a waiting registration was found, only a message is
            // shown.
            if (Contracts.Count == 0 && tarife.Count == 0)
            {
                XtraMessageBox.Show(this, "Es wurden keine gebuchten Personen gefunden, die eine Bestätigung erhalten könnten");
            }
            else
            {
                if (Contracts.Count > 0 && tarife.Count > 0)
                {
                    XtraMessageBox.Show(this, "Error");
                }

                // With extended e-mail selection, the wait form is closed before the modal
                // selector opens and is reopened afterwards. Cancel stops before any document is
                // made and leaves the wait form closed.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeErweiterteEmailAuswahlBeiVersand)
                {
                    if (splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.CloseWaitForm();
                    var frm = new MITETOR.Modules.eMailSelector(recipients);
                    var Selection = frm.ShowDialog(this);
                    if (Selection == DialogResult.Cancel) return;
                    if (!splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();
                }


                #region Schritt 3 PDFs generieren
                //1. Print PDFs
                if (tarife.Count > 0 && Contracts.Count == 0)
                {
                    // Applies the course's attachment rules before the booking confirmation is
                    // built.
                    checkAttachmentRules(main.GuidKursID);
                    // Builds Kursanmeldung documents for the collected booking.
                    MITETOR.classes.documentCreator.createDocumentsAndEMail(tarife, splashScreenManager1, PropertiesClass, Word.documentsProcessorInterchange.Rechnungsformular.Kursanmeldung, this);
                }

                if (tarife.Count == 0 && Contracts.Count > 0)
                {
                    // For the waiting-list notice the tariff list is empty, and the recipients
                    // come from refAnmeldungen.
                    MITETOR.classes.documentCreator.createDocumentsAndEMail(tarife, splashScreenManager1, PropertiesClass, Word.documentsProcessorInterchange.Rechnungsformular.BenachrichtigungWarteliste, this, false, refAnmeldungen);

                }
                #endregion
            }
            #endregion
        }
    }
    #endregion
}
