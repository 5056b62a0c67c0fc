/*
 * Builds and shows the contract lists of the renewal check. The lists are split by
 * globalW.VertragsMaskenFunktion into course contracts, tariff contracts and discount cards. Each
 * list getter fills a new XPCollection with loading turned off, so a grid sees only the rows that
 * the chosen LINQ filter adds, and each getter writes the branch it picks into the shared field
 * selectedFilter. reloadData first calls data.loadAdditionalDataTarife and then binds the running,
 * ended and cancelled lists to their three grids. Navigation and toolbar handlers choose a tab and
 * a radioFilterData value, whose change event reloads the lists, and other handlers tick or clear
 * the Selected flag of the listed contracts and save each one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using K3Daten;
using DevExpress.Xpo;
using KursOrganizer;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.Metro.Navigation;

namespace MITETOR
{
    public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, IUpdateVertragsverwaltung
    {
        #region Declarations
        /// <summary>
        /// Returns cancelled contracts that have not expired yet, queried from the session through
        /// XPQuery instead of from data.dataTarife. selectedFilter is set to nearlyExpired just
        /// below, so each inner switch takes its nearlyExpired branch. Course contracts need a
        /// course Guid. Tariff contracts need no course Guid, no discount card and a tariff not
        /// flagged isPersonalabrechnung. Discount cards need RabattCard true. Calling the getter
        /// also overwrites selectedFilter for every later reader of that field.
        /// </summary>
        private XPCollection<tblTarifeTeilnehmer> getDataQuitByCustomer
        {
            get
            {
                // With LoadingEnabled false the collection does not fetch from the data store by
                // itself, so it holds exactly what AddRange puts in and stays empty if no branch
                // adds anything.
                var tempCol = new XPCollection<tblTarifeTeilnehmer>(XpoDefault.Session);
                tempCol.LoadingEnabled = false;
                selectedFilter = verlaengerungsCheck.filterProLongue.nearlyExpired;

                int days = Convert.ToInt32(spinEditTageBisEnde.EditValue);
                DateTime toDate = DateTime.Today.AddDays(days).Date;
                // The query is built on XpoDefault.Session, the same session the collection was
                // created with, so the objects it yields can be added to tempCol.
                XPQuery<tblTarifeTeilnehmer> query = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                switch (globalW.VertragsMaskenFunktion)
                {
                    case globaleWerte.vertragsMaskenDarstellung.kursVertrag:

                        switch (selectedFilter)
                        {
                            case verlaengerungsCheck.filterProLongue.all:
                                tempCol.AddRange
                                    (
                                    // alle Kursevents
                                    from c1 in query
                                    where c1.GuidIDFromCourse != null
                                    select c1
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.allActive:
                                tempCol.AddRange
                                    (
                                    // alle Kursevents die aktiv sind
                                    from c1 in query
                                    where c1.GuidIDFromCourse != null & c1.Expired == false
                                    select c1
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.expired:
                                tempCol.AddRange
                                    (
                                    // alle
                                    from c1 in query
                                    where c1.GuidIDFromCourse != null & c1.Expired == true
                                    select c1
                                    );
                                return tempCol;

                            case verlaengerungsCheck.filterProLongue.nearlyExpired:
                                tempCol.AddRange
                                    (
                                    // alle Kursvertrage 
                                    from c99 in query
                                    where c99.GuidIDFromCourse != null && c99.Expired == false && c99.QuitByCustomer == true
                                    select c99
                                    );
                                return tempCol;

                            default:
                                break;
                        }
                        break;
                    case globaleWerte.vertragsMaskenDarstellung.tarifVertrag:

                        switch (selectedFilter)
                        {
                            case verlaengerungsCheck.filterProLongue.all:
                                tempCol.AddRange
                                               (
                                               // alle
                                               from c5 in query
                                               where c5.GuidIDFromCourse == null
                                                && c5.RabattCard == false
                                                && c5.RefIDToTarif.isPersonalabrechnung == false
                                               select c5
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.allActive:
                                tempCol.AddRange
                                    (
                                    // alle Tarife die aktiv sind
                                    from c6 in query
                                    where c6.GuidIDFromCourse == null
                         && c6.RabattCard == false & c6.Expired == false
                                    && c6.RefIDToTarif.isPersonalabrechnung == false

                                    select c6
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.expired:
                                tempCol.AddRange
                                    (
                                    // alle
                                    from c3 in query
                                    where c3.GuidIDFromCourse == null
                         && c3.RabattCard == false & c3.Expired == true
                                    && c3.RefIDToTarif.isPersonalabrechnung == false

                                    select c3
                                    );
                                return tempCol;

                            // This branch has the same cancelled-and-unexpired test as the course
                            // branch, plus three more conditions: no course Guid, no discount
                            // card, and a referenced tariff whose isPersonalabrechnung is false.
                            case verlaengerungsCheck.filterProLongue.nearlyExpired:
                                tempCol.AddRange
                                    (
                                    from c99 in query
                                    where c99.GuidIDFromCourse == null &&
                                    c99.RabattCard == false && c99.Expired == false && c99.QuitByCustomer == true
                                    && c99.RefIDToTarif.isPersonalabrechnung == false

                                    select c99
                                    );
                                return tempCol;

                            default:
                                break;
                        }
                        break;

                    // Discount cards are picked by RabattCard alone, whether or not a course Guid
                    // is set.
                    case globaleWerte.vertragsMaskenDarstellung.rabattCardVertrag:

                        switch (selectedFilter)
                        {
                            case verlaengerungsCheck.filterProLongue.all:
                                tempCol.AddRange(
                                                       // alle
                                                       from c7 in query
                                                       where c7.RabattCard == true
                                                       select c7

                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.allActive:
                                tempCol.AddRange
                                    (
                                    // alle Tarife die aktiv sind
                                    from c6 in query
                                    where c6.RabattCard == true & c6.Expired == false
                                    select c6
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.expired:
                                tempCol.AddRange
                                    (
                                    // alle
                                    from c3 in query
                                    where c3.RabattCard == true & c3.Expired == true
                                    select c3
                                    );
                                return tempCol;

                            case verlaengerungsCheck.filterProLongue.nearlyExpired:
                                tempCol.AddRange
                                    (
                                    from c99 in query
                                    where c99.RabattCard == true && c99.Expired == false && c99.QuitByCustomer == true
                                    select c99
                                    );
                                return tempCol;

                            // For an unknown filter the discount-card case returns the empty
                            // collection, while the course and tariff cases break out of the
                            // switch and end at the null below.
                            default:
                                return tempCol;
                        }
                        break;
                }


                // Reached when VertragsMaskenFunktion matches none of the three cases, or when a
                // course or tariff filter falls to default. A grid bound to the result then has no
                // data source.
                return null;
            }
        }

        /// <summary>
        /// Builds the list for the running-contracts grid from data.dataTarife. The radioFilterData
        /// value picks the filter, and each mask function has its own base set: a tariff reference
        /// is set, the contract is not expired and not cancelled. The chosen filter then narrows
        /// that set. The expired filter cannot use the base set, because it holds no expired rows,
        /// so that filter reads data.dataTarife again.
        /// </summary>
        private XPCollection<tblTarifeTeilnehmer> getDataList
        {
            get
            {
                var tempCol = new XPCollection<tblTarifeTeilnehmer>(XpoDefault.Session);
                tempCol.LoadingEnabled = false;

                // The mapping is 0 to nearlyExpired, 1 to expired, 2 to allActive and 3 to all.
                // Any other value leaves selectedFilter as the previous getter left it.
                // Convert.ToInt16 turns a null EditValue into 0, so an unset radio group acts like
                // the soon-ending choice.
                switch (Convert.ToInt16(radioFilterData.EditValue))
                {
                    case 0:
                        selectedFilter = verlaengerungsCheck.filterProLongue.nearlyExpired;
                        break;
                    case 1:
                        selectedFilter = verlaengerungsCheck.filterProLongue.expired;
                        break;
                    case 2:
                        selectedFilter = verlaengerungsCheck.filterProLongue.allActive;
                        break;

                    case 3:
                        selectedFilter = verlaengerungsCheck.filterProLongue.all;
                        break;

                }
                // The spin edit gives the look-ahead in days. With 30 days, and today the 10th of
                // a 31-day month, toDate is the 9th of the next month at midnight. Contracts whose
                // ToDate is on or before that moment count as soon ending. A negative value moves
                // the limit into the past.
                int days = Convert.ToInt32(spinEditTageBisEnde.EditValue);
                DateTime toDate = DateTime.Today.AddDays(days).Date;
                switch (globalW.VertragsMaskenFunktion)
                {

                    case globaleWerte.vertragsMaskenDarstellung.kursVertrag:
                        // Base set for course contracts: a tariff reference and a course Guid are
                        // set, Expired is false and QuitByCustomer is false. The all, allActive
                        // and nearlyExpired branches all draw from this set.
                        var a1 =
                                                    // alle Kursvertrage die noch nicht gekündigt worden sind
                                                    from c1 in data.dataTarife
                                                    where c1.RefIDToTarif != null && c1.GuidIDFromCourse != null && c1.Expired == false && c1.QuitByCustomer == false
                                                    select c1
                                                    ;
                        switch (selectedFilter)
                        {
                            case verlaengerungsCheck.filterProLongue.all:
                                tempCol.AddRange(a1
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.allActive:
                                tempCol.AddRange
                                    (
                                    from c2 in a1
                                    where c2.Expired == false
                                    select c2
                                    );
                                return tempCol;
                            // The query repeats the base conditions but asks for Expired true, so
                            // expired course contracts that were not cancelled are listed.
                            case verlaengerungsCheck.filterProLongue.expired:
                                tempCol.AddRange
                                    (
                                    // alle
                                    from c3 in data.dataTarife
                                    where c3.RefIDToTarif != null && c3.GuidIDFromCourse != null && c3.Expired == true && c3.QuitByCustomer == false
                                    select c3
                                    );
                                return tempCol;

                            case verlaengerungsCheck.filterProLongue.nearlyExpired:
                                    // The limit for contracts paid per event comes from the
                                    // application properties. With a value of 2, a contract with 2
                                    // dates left is listed and one with 3 is not.
                                    int atLeastCountForLongRantingV1 = classes.publicProperties.Instance().PropertiesClass.VertragsverlaengerungDurchfuehrenBeiAnzahlTarifenAbFolgenderAnzahlResteinheiten;
                                // A contract qualifies if it is unexpired and ends by toDate, or
                                // if it is paid per event and has no more than the limit of dates
                                // left. The trailing & keeps cancelled contracts out in both
                                // cases.
                                tempCol.AddRange
                                    (
                                   from c4 in a1
                                       where
                                           ((!c4.Expired && c4.ToDate <= toDate) | (c4.PaymentForSingleEvents && !(c4.CountDatesLeft > atLeastCountForLongRantingV1))) & !c4.QuitByCustomer
                                       select c4
                                    );
                                return tempCol;

                            default:
                                break;
                        }

                        break;

                    case globaleWerte.vertragsMaskenDarstellung.tarifVertrag:
                        
                        // Base set for tariffs: a tariff reference is set, there is no course Guid
                        // and no discount card, the tariff kind is neither allgemeineBelegung nor
                        // SepaCsvAustausch, and the contract is neither expired nor cancelled.
                        var a2 =
                                                   // alle Tarife
                                                   from c5 in data.dataTarife
                                               where c5.RefIDToTarif != null
                                                && c5.GuidIDFromCourse == null
                                                && c5.RabattCard == false
                                                && c5.tarifKind != tblMitgliedschaft.tarifArt.allgemeineBelegung
                                                && c5.tarifKind != tblMitgliedschaft.tarifArt.SepaCsvAustausch
                                                   && c5.Expired == false
                                                   && c5.QuitByCustomer == false
                                                   select c5
                                                                                          ;
                        switch (selectedFilter)
                        {
                            case verlaengerungsCheck.filterProLongue.all:
                                tempCol.AddRange(a2
                                                                                                       );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.allActive:
                                tempCol.AddRange
                                    (
                                    // alle Tarife die aktiv sind
                                    from c6 in a2
                                    where c6.Expired == false
                                    select c6
                                    );
                                return tempCol;
                            // Uses the same exclusions as the base set, except that Expired must
                            // be true, so only ended tariffs that were not cancelled appear.
                            case verlaengerungsCheck.filterProLongue.expired:
                                tempCol.AddRange
                                    (
                                    // alle
                                    from c3 in data.dataTarife
                                    where c3.RefIDToTarif != null
                                     && c3.GuidIDFromCourse == null
                                     && c3.RabattCard == false
                                     && c3.tarifKind != tblMitgliedschaft.tarifArt.allgemeineBelegung
                                     && c3.tarifKind != tblMitgliedschaft.tarifArt.SepaCsvAustausch
                                     && c3.Expired == true
                                     && c3.QuitByCustomer == false
                                    select c3
                                    );
                                return tempCol;



                            // Here the per-event limit is fixed at 1 instead of the property used
                            // for courses: a contract with 1 date left is listed, one with 2 is
                            // not. Either condition is enough, because | joins them, and a2 has
                            // already removed expired and cancelled rows.
                            case verlaengerungsCheck.filterProLongue.nearlyExpired:
                                tempCol.AddRange
                                    (
                                    from c4 in a2

                                    where 
                                    
                                    (!c4.Expired && c4.ToDate <= toDate)
                                    | (c4.PaymentForSingleEvents && !(c4.CountDatesLeft > 1))



                                        select c4
                                    );
                                return tempCol;

                            default:
                                break;
                        }

                        break;
                    case globaleWerte.vertragsMaskenDarstellung.rabattCardVertrag:
                        // Base set for discount cards: a tariff reference is set, RabattCard is
                        // true, and the contract is neither expired nor cancelled. Unlike the
                        // tariff set, no tarifKind is excluded.
                        var a3 =
                            // alle Tarife
                            from c7 in 
                                data.dataTarife
                                    
                            where c7.RefIDToTarif != null
                                 && c7.RabattCard == true
                                 && c7.Expired == false
                                 && c7.QuitByCustomer == false
                            select c7
                            ;
                        switch (selectedFilter)
                        {
                            case verlaengerungsCheck.filterProLongue.all:
                                tempCol.AddRange(a3
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.allActive:
                                tempCol.AddRange
                                    (
                                    // alle Tarife die aktiv sind
                                    from c6 in a3
                                    where c6.Expired == false
                                    select c6
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.expired:
                                tempCol.AddRange
                                    (
                                    // alle
                                    from c3 in data.dataTarife
                                    where c3.RefIDToTarif != null && c3.RabattCard == true && c3.Expired == true && c3.QuitByCustomer == false
                                    select c3
                                    );
                                return tempCol;

                            // && binds tighter than ||, so the clause reads as (unexpired and
                            // ToDate by toDate) or (paid per event with at most 2 units left). A
                            // card with 2 units left therefore shows up whatever its ToDate is.
                            case verlaengerungsCheck.filterProLongue.nearlyExpired:
                                tempCol.AddRange
                                    (
                                    from c4 in a3
                                    where !c4.Expired 
                                     && c4.ToDate <= toDate
                                     //für Pakete
                                    ||(c4.PaymentForSingleEvents 
                                     && !(c4.CountDatesLeft > 2)   // Also bis zur Grenze von 2 Resteinheiten
                                    )
                                    select c4
                                    );
                                return tempCol;

                            // Any other filter value yields the empty collection, not null.
                            default:
                                return tempCol;
                    }
                        break;
                }
                   


                // Reached only when VertragsMaskenFunktion matches none of the three cases.
                return null;
            }
        }



        /// <summary>
        /// Builds the ended list from data.dataTarife: expired contracts of the current mask
        /// function, cancelled ones included, with no test on the tariff reference. selectedFilter
        /// is forced to expired, and each of the four filter cases returns the same set, so the
        /// radio choice does not change this list.
        /// </summary>
        private XPCollection<tblTarifeTeilnehmer> getDataExpiredList
        {
            get
            {
                var tempCol = new XPCollection<tblTarifeTeilnehmer>(XpoDefault.Session);
                tempCol.LoadingEnabled = false;
                selectedFilter = verlaengerungsCheck.filterProLongue.expired;
                int days = Convert.ToInt32(spinEditTageBisEnde.EditValue);
                DateTime toDate = DateTime.Today.AddDays(days).Date;
                switch (globalW.VertragsMaskenFunktion)
                {
                    case globaleWerte.vertragsMaskenDarstellung.kursVertrag:
                        var a1 =
                                                    // alle Kursvertrage
                                                    from c1 in data.dataTarife
                                                    where  c1.GuidIDFromCourse != null
                                                    && c1.Expired == true
                                                    select c1;

                        switch (selectedFilter)
                        {
                            case verlaengerungsCheck.filterProLongue.expired:
                            case verlaengerungsCheck.filterProLongue.all:
                            case verlaengerungsCheck.filterProLongue.allActive:
                            case verlaengerungsCheck.filterProLongue.nearlyExpired:
                                tempCol.AddRange(a1);
                                return tempCol;

                            default:
                                break;
                        }

                        break;
                    case globaleWerte.vertragsMaskenDarstellung.tarifVertrag:

                        // Tariff set for the ended list: no course Guid, no discount card and not
                        // the tariff kind allgemeineBelegung. SepaCsvAustausch is not excluded
                        // here, unlike in the running list. The Expired test is applied in the
                        // branch below.
                        var a2 =
                                                    // alle
                                                    from c5 in data.dataTarife
                                                    where c5.GuidIDFromCourse == null
                                                     && c5.RabattCard == false
                                                     && c5.tarifKind != tblMitgliedschaft.tarifArt.allgemeineBelegung
                                                    
                                                    select c5;
                        switch (selectedFilter)
                        {
                            case verlaengerungsCheck.filterProLongue.expired:
                            case verlaengerungsCheck.filterProLongue.all:
                            case verlaengerungsCheck.filterProLongue.allActive:
                            case verlaengerungsCheck.filterProLongue.nearlyExpired:
                                tempCol.AddRange
                               (
                               // alle
                               from c99 in a2
                                   where c99.Expired == true
                               select c99
                               );
                                return tempCol;

                            default:
                                break;
                        }

                        break;
                    case globaleWerte.vertragsMaskenDarstellung.rabattCardVertrag:

                        // Discount cards need RabattCard and Expired both true. Whether a course
                        // Guid is set does not matter.
                        var a3 =
                                                    from c7 in data.dataTarife
                                                    where 
                                                    c7.RabattCard == true
                                                    && c7.Expired == true
                                                    select c7;

                        switch (selectedFilter)
                        {
                            case verlaengerungsCheck.filterProLongue.expired:
                            case verlaengerungsCheck.filterProLongue.all:
                            case verlaengerungsCheck.filterProLongue.allActive:
                            case verlaengerungsCheck.filterProLongue.nearlyExpired:
                                tempCol.AddRange(a3);
                                return tempCol;

                            // Unknown filter values return the empty collection for discount
                            // cards. For the other mask functions they end at the null below.
                            default:
                                return tempCol;
                        }

                        break;

                }


                // Reached when VertragsMaskenFunktion matches none of the three cases.
                return null;
            }
        }


        /// <summary>
        /// Builds the cancelled list from data.dataTarife: contracts with QuitByCustomer true, per
        /// mask function. selectedFilter is set to nearlyExpired, so each mask function takes the
        /// branch that keeps only unexpired rows. When a cancelled contract expires, it leaves this
        /// list and is shown in the ended list instead.
        /// </summary>
        private XPCollection<tblTarifeTeilnehmer> getDataQuitByCustomerList
        {
            get
            {
                var tempCol = new XPCollection<tblTarifeTeilnehmer>(XpoDefault.Session);
                tempCol.LoadingEnabled = false;
                selectedFilter = verlaengerungsCheck.filterProLongue.nearlyExpired;
                int days = Convert.ToInt32(spinEditTageBisEnde.EditValue);
                DateTime toDate = DateTime.Today.AddDays(days).Date;
                switch (globalW.VertragsMaskenFunktion)
                {

                    case globaleWerte.vertragsMaskenDarstellung.kursVertrag:
                        // Course contracts that the customer cancelled, expired or not. The branch
                        // below drops the expired ones.
                        var a1 =
                                                    // alle Kursvertrage 
                                                    from c1 in data.dataTarife
                                                    where c1.GuidIDFromCourse != null && c1.QuitByCustomer == true
                                                    select c1
                                                    ;
                        switch (selectedFilter)
                        {
                            case verlaengerungsCheck.filterProLongue.all:
                                tempCol.AddRange(a1
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.allActive:
                                tempCol.AddRange
                                    (
                                    from c2 in a1
                                    where c2.Expired == false
                                    select c2
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.expired:
                                tempCol.AddRange
                                    (
                                    from c3 in a1
                                    where c3.Expired == true
                                    select c3
                                    );
                                return tempCol;

                            case verlaengerungsCheck.filterProLongue.nearlyExpired:
                                tempCol.AddRange
                                    (
                                    // alle Kursvertrage 
                                    from c99 in a1
                                    where c99.Expired == false && c99.QuitByCustomer == true
                                    select c99
                                    );
                                return tempCol;
                            default:
                                break;
                        }

                        break;
                    case globaleWerte.vertragsMaskenDarstellung.tarifVertrag:

                        // Tariff set: no course Guid, cancelled, no discount card and not the
                        // tariff kind allgemeineBelegung.
                        var a2 =
                                                   // alle Tarife
                                                   from c5 in data.dataTarife
                                               where c5.GuidIDFromCourse == null
                                                && c5.QuitByCustomer == true
                                                && c5.RabattCard == false
                                                && c5.tarifKind != tblMitgliedschaft.tarifArt.allgemeineBelegung

                                                   select c5
                                                                                          ;
                        switch (selectedFilter)
                        {
                            case verlaengerungsCheck.filterProLongue.all:
                                tempCol.AddRange(a2
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.allActive:
                                tempCol.AddRange
                                    (
                                    from c6 in a2
                                    where c6.Expired == false
                                    select c6
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.expired:
                                tempCol.AddRange
                                    (
                                    from c3 in a2
                                    where c3.Expired == true
                                    select c3
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.nearlyExpired:
                                tempCol.AddRange
                                    (
                                    from c99 in a2
                                    where c99.Expired == false && c99.QuitByCustomer == true
                                    select c99
                                    );
                                return tempCol;
                            default:
                                break;
                        }

                        break;
                    case globaleWerte.vertragsMaskenDarstellung.rabattCardVertrag:

                        // Discount cards the customer cancelled, whatever their Expired value.
                        var a3 =
                                                    from c7 in data.dataTarife
                                                    where 
                                                     c7.RabattCard == true
                                                    && c7.QuitByCustomer == true
                                                    select c7
                        ;
                        switch (selectedFilter)
                        {
                            case verlaengerungsCheck.filterProLongue.all:
                                tempCol.AddRange(a3
                                               
                                    );
                                return tempCol;
                            case verlaengerungsCheck.filterProLongue.allActive:
                                tempCol.AddRange
                                    (
                                    // alle Tarife die aktiv sind
                                    from c6 in a3
                                    where c6.Expired == false
                                    select c6
                                    );
                                return tempCol;
                            // Every row of a3 already has QuitByCustomer true, so only the Expired
                            // test narrows the set here.
                            case verlaengerungsCheck.filterProLongue.expired:
                                tempCol.AddRange
                                    (
                                    // alle
                                    from c3 in a3
                                        
                                    where c3.QuitByCustomer == true & c3.Expired == true
                                    select c3
                                    );
                                return tempCol;

                            case verlaengerungsCheck.filterProLongue.nearlyExpired:
                                tempCol.AddRange
                                    (
                                    from c99 in a3
                                    where c99.Expired == false && c99.QuitByCustomer == true
                                    select c99
                                    );
                                return tempCol;

                            default:
                                // Unknown filter values give the empty collection for discount
                                // cards.
                                return tempCol;
                        }
                        break;
                }


                // Reached when VertragsMaskenFunktion matches none of the three cases.
                return null;
            }
        }

        #endregion
        #region Funktionen

        /// <summary>
        /// Refreshes all three grids. data.loadAdditionalDataTarife must run first, because the
        /// three getters filter data.dataTarife and would otherwise show the rows from the previous
        /// load.
        /// </summary>
        void reloadData()
        {
            data.loadAdditionalDataTarife(XpoDefault.Session);
            dGVVerlaengerung.DataSource = getDataList;
            dGV_Beendet.DataSource = getDataExpiredList;
            // Each getter writes selectedFilter, so after these three assignments the field holds
            // nearlyExpired from the cancelled-list getter, whatever the radio choice was.
            dGV_Kuendigung.DataSource = getDataQuitByCustomerList;
        }

        /// <summary>
        /// Keeps the year and month and drops the day and time. The 17th at 14:30 gives the 1st of
        /// the same month at 00:00, with DateTimeKind Unspecified.
        /// </summary>
        DateTime FirstDateOfTheMonth(DateTime datum)
        {
            return new DateTime(datum.Year, datum.Month, 1);
        }

        /// <summary>
        /// Passes the amount unchanged to BookingMethods.getCurVal and returns its text.
        /// </summary>
        string getCurVal(decimal betrag)
        {
            return BookingMethods.getCurVal(betrag);
        }

        /// <summary>
        /// Passes label, value and sign unchanged to BookingMethods.getFormattedPreisLabel.
        /// </summary>
        string getFormattedPreisLabel(string label, string wert, string vorzeichen)
        {
            return BookingMethods.getFormattedPreisLabel(label, wert, vorzeichen);
        }

        /// <summary>
        /// The view of the tab that is selected.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView aktiveListe
        {
            // The selected page is compared by reference with the two group objects. Any other
            // page, including the running-contracts group, yields gridVerlaengerung.
            get
            {
                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKuendigung)
                    return gridViewKuendigung;
                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupBeendet)
                    return gridViewBeendet;
                return gridVerlaengerung;
            }
        }

        /// <summary>
        /// Shows the running contracts on their tab with the given choice of radioFilterData
        /// (0 soon ending, 2 running, 3 all).
        /// </summary>
        void laufendeVertraegeAnzeigen(short auswahl)
        {
            // Only the tab changes here. The reload below refreshes all three grids, not just this
            // one. When auswahl already equals the current value, assigning it again would raise
            // no change event, which is why reloadData is called directly in that case.
            tabbedControlGroup1.SelectedTabPage = layoutControlGroupLaufendeVertraege;
            // A new choice reloads the lists through radioFilterData_EditValueChanged.
            if (Convert.ToInt16(radioFilterData.EditValue) == auswahl)
                reloadData();
            else
                radioFilterData.EditValue = auswahl;
        }

        /// <summary>
        /// Rebinds only the ended grid and does not call data.loadAdditionalDataTarife, so it shows
        /// data.dataTarife as it was last loaded. The getter also sets selectedFilter to expired.
        /// </summary>
        void beendeteVertraegeAnzeigen()
        {
            tabbedControlGroup1.SelectedTabPage = layoutControlGroupBeendet;
            dGV_Beendet.DataSource = getDataExpiredList;
        }

        /// <summary>
        /// Ticks or clears the selection column (Selected) of every contract the view shows.
        /// </summary>
        void auswahlSetzen(DevExpress.XtraGrid.Views.Grid.GridView view, bool auswahl)
        {
            // DataRowCount counts only the data rows that pass the view's filter. Rows hidden by
            // ActiveFilterString, such as discount cards while their tick is off, are therefore
            // not changed.
            for (int i = 0; i < view.DataRowCount; i++)
            {
                if (view.IsGroupRow(i))
                    continue;
                tblTarifeTeilnehmer tarif = view.GetRow(i) as tblTarifeTeilnehmer;
                // GetRow returns an object; rows that are not tblTarifeTeilnehmer, or are null,
                // are skipped. Rows that already hold the wanted value are skipped too, so they
                // cause no Save call.
                if (tarif == null || tarif.Selected == auswahl)
                    continue;
                tarif.Selected = auswahl;
                // Save is called once for each contract whose flag actually changed, inside the
                // loop.
                tarif.Save();
            }
            // Makes the grid re-read its rows so the new Selected values are displayed.
            view.RefreshData();
        }

        #endregion

        #region Ansichten
        /// <summary>
        /// Value 0 shows the soon-ending work list on the running-contracts tab.
        /// </summary>
        private void navBarItemAktuelleArbeitsliste_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            laufendeVertraegeAnzeigen(0);
        }

        /// <summary>
        /// Value 2 shows the running contracts.
        /// </summary>
        private void navBarItemLaufendeVertraege_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            laufendeVertraegeAnzeigen(2);
        }

        /// <summary>
        /// Value 3 shows all contracts of the base set.
        /// </summary>
        private void navBarItemAlleVertraege_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            laufendeVertraegeAnzeigen(3);
        }

        /// <summary>
        /// Switches to the ended tab and rebinds only that grid.
        /// </summary>
        private void navBarItemBeendeteVertraege_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            beendeteVertraegeAnzeigen();
        }

        /// <summary>
        /// The toolbar entry shows the same soon-ending list as the navigation item.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            laufendeVertraegeAnzeigen(0);
        }

        /// <summary>
        /// The toolbar entry shows the same running list as value 2.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            laufendeVertraegeAnzeigen(2);
        }

        /// <summary>
        /// The toolbar entry shows the same list as value 3.
        /// </summary>
        private void barButtonItemAllContracts_ItemClick(object sender, ItemClickEventArgs e)
        {
            laufendeVertraegeAnzeigen(3);
        }

        /// <summary>
        /// The toolbar entry does the same as the ended-contracts navigation item.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            beendeteVertraegeAnzeigen();
        }

        /// <summary>
        /// Affects gridVerlaengerung only. An empty string removes the filter, and the other value
        /// is a criteria text on the RabattCard column.
        /// </summary>
        private void barCheckItem1_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Without the tick the running list leaves the discount cards out.
            gridVerlaengerung.ActiveFilterString = barCheckItemmitRabattkarten.Checked ? string.Empty : "[RabattCard] = False";
        }

        private void navBarItemSelektieren_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Ticks every visible contract on whichever tab is selected, as aktiveListe resolves
            // it.
            auswahlSetzen(aktiveListe, true);
        }

        /// <summary>
        /// The toolbar entry does the same as the navigation item for the selected tab.
        /// </summary>
        private void barButtonItemAlleAuswaehlen_ItemClick(object sender, ItemClickEventArgs e)
        {
            auswahlSetzen(aktiveListe, true);
        }

        /// <summary>
        /// Clears the flag on every visible contract of the selected tab.
        /// </summary>
        private void navBarItemAlleEintraegeAbwaehlen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            auswahlSetzen(aktiveListe, false);
        }

        /// <summary>
        /// The context menu acts on the running-contracts grid, whatever tab is selected.
        /// </summary>
        private void alleSelektierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            auswahlSetzen(gridVerlaengerung, true);
        }

        /// <summary>
        /// Clears the flag on the running-contracts grid only, whatever tab is selected.
        /// </summary>
        private void alleDeselektierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            auswahlSetzen(gridVerlaengerung, false);
        }
        #endregion


        /// <summary>
        /// Any change of the radio value reloads the source data and all three grids, not only the
        /// running list the value filters.
        /// </summary>
        private void radioFilterData_EditValueChanged(object sender, EventArgs e)
        {
            reloadData();
        }

        /// <summary>
        /// Hands the request to finanzdatenAnzeigen without further checks.
        /// </summary>
        private void finanzenDesVertragesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            finanzdatenAnzeigen();
        }
    }
}
