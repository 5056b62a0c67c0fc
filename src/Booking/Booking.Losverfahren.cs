/*
 * Runs a lottery over a course's waiting participants and books each drawn participant through the
 * mass booking path. The click handler loads the course's distinct participants and hands those
 * flagged WarteListe or Warten to LotteryBookingMethods. For each entry in the resulting
 * BookingList it builds a one-item SelectedMassBookings list carrying copied custom data, voucher
 * code, referrer and payment method, then books it. After each booking the course is re-entered
 * into the web course list and that participant's waiting-list rows are deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using K3Daten;
using KursOrganizer;

namespace MITETOR.Booking
{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, IUpdateStateOnActivate, IUpdateStateOnActivateStammaten

    {
        private void losverfahrenAnwendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var datasource = loadDistinctTeilnehmer(getKursTimelineMainEntry(false).GuidKursID, getKursTimelineMainEntry(true).StartTimePersistent, getKursTimelineMainEntry(false).EndTimePersistent);
            // The lottery engine and the queries below read BookingMethods.SessionToUse, so it is
            // set before any of them run.
            BookingMethods.SessionToUse = DevExpress.Xpo.XpoDefault.Session;
            var lotteryEngine = new K3Daten.LotteryBookingMethods();

            // Only participants on the waiting list or marked as waiting enter the draw.
            lotteryEngine.SetLotteryData(datasource.Where(x => x.WarteListe || x.Warten).ToList(), getKursTimelineMainEntry(false));

            lotteryEngine.CalculateLottery();

            var bookingList = lotteryEngine.BookingList;


            // The shared mass list is cleared once, before the loop, not per participant.
            MassListHolder.massList.Clear();
            // Each drawn participant is booked on its own, with a fresh one-element list.
            foreach (var item in bookingList)
            {
                List<SelectedMassBookings> massBookingList = new List<SelectedMassBookings>();
                SelectedMassBookings mbc = new SelectedMassBookings();
                mbc.CourseGuidID = getKursTimelineMainEntry(false).GuidKursID;
                // If no tblTeilnehmer exists for the TNID, PersonRepGuid stays null.
                mbc.PersonRepGuid = BookingMethods.SessionToUse.GetObjectByKey<tblTeilnehmer>(item.TNID)?.repGuid;

                XPQuery<tblNMKurseTeilnehmer> xPQ = new XPQuery<tblNMKurseTeilnehmer>(BookingMethods.SessionToUse);


                // All three queries match this participant's waiting-list rows for the course.
                // koppelEntry also needs stored custom data, and applicant supplies the voucher
                // and referrer. applicantsToDelete stays unevaluated until ToList runs at the
                // deletion step.
                var koppelEntry = xPQ.Where(c => c.RefIDtblTeilnehmer.TNID == item.TNID && c.RefIDtblKursTimeline.GuidKursID.GuidKursID == mbc.CourseGuidID && c.WarteListe == true && !String.IsNullOrEmpty(c.CustomDataExtensionStorage)).FirstOrDefault();
                var applicant = xPQ.Where(c => c.RefIDtblTeilnehmer.TNID == item.TNID && c.RefIDtblKursTimeline.GuidKursID.GuidKursID == mbc.CourseGuidID && c.WarteListe == true).FirstOrDefault();
                var applicantsToDelete = xPQ.Where(c => c.RefIDtblTeilnehmer.TNID == item.TNID && c.RefIDtblKursTimeline.GuidKursID.GuidKursID == mbc.CourseGuidID && c.WarteListe == true);
                if (koppelEntry != null)
                {
                    // If the JSON storage yields null, no custom data is copied.
                    var importedClassStorage = koppelEntry.GetClassStorageFromJson();
                    if (importedClassStorage != null)
                    {

                        // Every field is copied one to one, retagged with this participant's
                        // repGuid and the course id as a string.
                        foreach (var item2 in importedClassStorage.CustomDataExtension)
                        {

                            CustomDataExtensionsForParticipants customData = new CustomDataExtensionsForParticipants();
                            customData.TeilnehmerRepGuid = mbc.PersonRepGuid;
                            customData.KursID = mbc.CourseGuidID.ToString();
                            customData.AttachedUserGroups = item2.AttachedUserGroups;
                            customData.AttachedUsers = item2.AttachedUsers;
                            customData.Description = item2.Description;
                            customData.DescriptionEN = item2.DescriptionEN;
                            customData.DescriptionFR = item2.DescriptionFR;
                            customData.DescriptionIT = item2.DescriptionIT;
                            customData.ID = item2.ID;
                            customData.isMutliSelectable = item2.isMutliSelectable;
                            customData.isRequired = item2.isRequired;
                            customData.listItems = item2.listItems;
                            customData.listItemsEN = item2.listItemsEN;
                            customData.listItemsFR = item2.listItemsFR;
                            customData.listItemsIT = item2.listItemsIT;
                            customData.orderID = item2.orderID;
                            customData.value = item2.value;
                            customData.valueType = item2.valueType;
                            mbc.CustomDataExtensions.Add(customData);
                        }

                    }


                }

                tblTeilnehmer referrer = null;
                // The referrer is looked up only when the applicant row names one; otherwise null
                // is passed to the booking.
                if (!String.IsNullOrEmpty(applicant?.ApplicantRepGuid)) referrer = dbLookUp.getTeilnehmerByRepID(applicant?.ApplicantRepGuid, BookingMethods.SessionToUse);


                mbc.AlreadyBooked = false;
                mbc.Selected = true;
                mbc.VoucherCode = applicant?.UniqueNoteFromBooking;
                massBookingList.Add(mbc);


                var teilnehmer = BookingMethods.SessionToUse.GetObjectByKey<tblTeilnehmer>(item.TNID);
          
                
                // The payer is the participant's superior or parent, and that payer's chosen
                // payment method is preferred.
                var kostentraeger = teilnehmer?.GetSuperiorOrParent();
                KursOrganizer.paymentItem zahlverfahren = null;
                zahlverfahren = kostentraeger?.CustomersChoosenPaymentMethod;

                                // Without a chosen method, the client configuration entry named
                                // "Bar" is used. If none matches, null is passed on.
                                if (zahlverfahren == null)
                {
                    KursOrganizer.PaymentMethodList paymentlist = globalPaymentMethods.Instance(BookingMethods.SessionToUse).PaymentClient;
                    zahlverfahren = paymentlist.ClientConfiguration.Where(x => x.NameDesZahlverfahrens == "Bar").FirstOrDefault();
                }


                
                
                var kurszeitListe = new XPCollection<tblKursTimelineMainEntry>(globalWerte.webSession);
                // With loading disabled the collection does not fill itself from the data store,
                // so it holds only the entry added next.
                kurszeitListe.LoadingEnabled = false;
                kurszeitListe.Add(globalWerte.webSession.GetObjectByKey<tblKursTimelineMainEntry>(getKursTimelineMainEntry(false).GuidKursID));



                // forcebooking is false, and the payer and referrer found above go with the single
                // booking entry.
                MassBookingClass.ProcessBookingClass(massBookingList, UserIdent.User, forcebooking: false, BookingMethods.SessionToUse, zahlverfahren, kostentraeger , referrer);

                webHelpers.EintragKursListeWebEinfachCoursesOnly(kurszeitListe, globaleWerte.Instance().WebConnect.DataLayer, null, this, true, true, false);

                massBookingList.Clear();

                // Deletion comes after the booking, so the voucher code and referrer from these
                // rows have already been read.
                BookingMethods.SessionToUse.Delete(applicantsToDelete.ToList());

            }



        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
