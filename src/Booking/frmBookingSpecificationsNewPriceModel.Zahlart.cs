/*
 * Fills the payment-method combo of the booking form and derives from its choice the payment
 * schedule, the handling costs and whether booking is possible. fillZahlart collects the payment
 * items of the course pool or of a membership into the field pList, filters them into cboZahlart
 * and may set BookingMethods.selectedZahlart. createZahlungstermine later matches the combo's
 * selected item against that same pList, so fillZahlart has to run first. The remaining methods
 * prepare the shared static BookingMethods state for a booking: chosen dates, session, discount
 * and the membership that follows the course.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Login;
using K3Daten;
using KursOrganizer;
using DevExpress.XtraEditors;
using MITETOR.classes;

namespace MITETOR.Booking
{
    public partial class frmBookingSpecificationsNewPriceModel : DevExpress.XtraEditors.XtraForm
    {
        private void fillZahlart(frmBookingSpecificationsNewPriceModel.bookingType type, tblMitgliedschaft mitgliedschaften)
        {
            bool isSEPAOK = false;
            if (type == frmBookingSpecificationsNewPriceModel.bookingType.fromKurs)
            {
                // Course bookings read the payment methods of the course pool. Other booking types
                // read them from mitgliedschaften, which must then be non-null.
                pList = BookingMethods.main.KursIDReftblKursPool.getPaymentMethods(BookingMethods.main.KursIDReftblKursPool.paymentMethods);
                foreach (paymentItem pi in pList.ClientConfiguration)
                {
                    Console.WriteLine(pi.NameDesZahlverfahrens);
                    if (pi.KontoRequired)
                        isSEPAOK = true;
                }
            }
            else
            {
                pList = mitgliedschaften.getPaymentMethods(mitgliedschaften.paymentMethods);
                foreach (paymentItem k in pList.ClientConfiguration)
                    Console.WriteLine(k.NameDesZahlverfahrens);
            }
            // Resets the combo and re-enables the buttons and combo, because an earlier call may
            // have disabled them in the empty-list case further down.
            cboZahlart.Properties.Items.Clear();
            cboZahlart.Text = string.Empty;
            btnAbbrechen.Enabled = true;
            btnBuchung.Enabled = true;
            cboZahlart.Enabled = true;
            // When the orderer already has a chosen payment method, that method is offered first,
            // but only if it is SEPA-based and the participant has at least one bank entry.
            if (BookingMethods.BestellerID != null && BookingMethods.BestellerID.CustomersChoosenPaymentMethod != null)
            {
                if (BookingMethods.BestellerID.CustomersChoosenPaymentMethod.isSEPABased && BookingMethods.BestellerID.TeilnehmerBank.Count > 0)
                    cboZahlart.Properties.Items.Add(BookingMethods.BestellerID.CustomersChoosenPaymentMethod.NameDesZahlverfahrens);
                foreach (paymentItem pi in pList.ClientConfiguration)
                {
                    // While BookingMethods.ktoRequired is set, no configured item is added in this
                    // branch, so the combo holds at most the customer's own method.
                    if (!BookingMethods.ktoRequired)
                    {
                        // Named items are offered only if they need no account. An item with a
                        // null or empty name is added only if it is SEPA-based.
                        if (!string.IsNullOrEmpty(pi.NameDesZahlverfahrens))
                        {
                            try
                            {
                                if (!pi.KontoRequired)
                                    cboZahlart.Properties.Items.Add(pi.NameDesZahlverfahrens);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                if (pi.isSEPABased)
                                    cboZahlart.Properties.Items.Add(pi.NameDesZahlverfahrens);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            else
            {
                // Without a customer choice, the same name and account filter runs for every
                // configured item.
                foreach (paymentItem pi in pList.ClientConfiguration)
                {
                    if (!string.IsNullOrEmpty(pi.NameDesZahlverfahrens))
                    {
                        try
                        {
                            if (!pi.KontoRequired)
                                cboZahlart.Properties.Items.Add(pi.NameDesZahlverfahrens);
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            if (pi.isSEPABased)
                                cboZahlart.Properties.Items.Add(pi.NameDesZahlverfahrens);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            // Empty list: if a billing ID was assigned by selection, its payment method becomes
            // the only, selected entry. Otherwise a hint text fills the disabled combo and booking
            // is blocked, so the combo is never empty after this step.
            if (cboZahlart.Properties.Items.Count == 0)
            {
                if (K3Daten.BookingMethods.verrechnungsIDDurchAuswahlVergeben && K3Daten.BookingMethods.VerrechnungsID != null)
                {
                    cboZahlart.Properties.Items.Clear();
                    cboZahlart.Properties.Items.Add(K3Daten.BookingMethods.VerrechnungsID.paymentMethod);
                    cboZahlart.SelectedIndex = 0;
                    btnBuchung.Enabled = true;
                }
                else
                {
                    cboZahlart.Enabled = false;
                    cboZahlart.Properties.Items.Add("Bitte hinterlegen Sie Kontodaten oder Zahlarten in den Kursgrundlagen!");
                    btnBuchung.Enabled = false;
                }
            }
            // For a web booking, the last entry whose text equals the web payment item's name is
            // selected. If none matches, the selection is not changed here.
            if (globaleWerte.Instance().setPaymentStatusFromWebBooking)
            {
                for (int a = 0; a < cboZahlart.Properties.Items.Count; a++)
                {
                    String itemAsString = cboZahlart.Properties.Items[a].ToString();
                    if (itemAsString == globaleWerte.Instance().paymentItemFromWebBooking.NameDesZahlverfahrens)
                    {
                        cboZahlart.SelectedIndex = a;
                    }
                }
            }
            else
                cboZahlart.SelectedIndex = 0;
            // Only without a customer choice is the selected payment resolved by looking up the
            // combo text in pList.
            if (BookingMethods.BestellerID == null || BookingMethods.BestellerID.CustomersChoosenPaymentMethod == null)
            {
                BookingMethods.selectedZahlart = CHelperClasses.getZahlungsmethode(cboZahlart.Text, pList);
            }
            try
            {
                // Adds the chosen method's handling costs to the extra costs and shows the
                // extra-costs group when they are above zero; this step never hides the group. A
                // thrown exception is swallowed, and dtExtraKosten then keeps its previous value.
                BookingMethods.dtExtraKosten = CHelperClasses.setBearbeitungskostenInExtrakosten(cboZahlart.Text, BookingMethods.dtExtraKosten);
                if (CHelperClasses.getZahlungsmethode(cboZahlart.Text) != null && CHelperClasses.getZahlungsmethode(cboZahlart.Text).BearbeitungskostenZahlungsmethode > 0.00m)
                    layoutControlGroupExtraKosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Checks the first tariff in lstAbrechnung whose membership is AsDefinedByCourse and
        /// stores it as the booking's membership. If no entry qualifies, DefinedByCourse stays
        /// false and noCheck stays true, because noCheck is cleared only on a match.
        /// </summary>
        private void selectFirstKursReflect()
        {
            noCheck = true;
            BookingMethods.DefinedByCourse = false;
            for (int a = 0; a < lstAbrechnung.ItemCount; a++)
            {
                tblMitgliedschaft mit = ((tblNMKurseTarife)lstAbrechnung.GetItemValue(a)).RefIDToTarif;
                if (mit.AsDefinedByCourse)
                {
                    BookingMethods.DefinedByCourse = mit.AsDefinedByCourse;
                    lstAbrechnung.SetItemCheckState(a, CheckState.Checked);
                    BookingMethods.BuchungsIDMitgliedschaft = mit;
                    BookingMethods.IDMitgliedschaft = Convert.ToInt32(mit.AutoIDMitgliedschaft);
                    noCheck = false;
                    return;
                }
            }
        }
        /// <summary>
        /// Builds the payment dates for the item named like the combo's selected item, so a
        /// selection must exist. If no name matches, selectedZahlart keeps its earlier value and
        /// the date table stays empty.
        /// </summary>
        private void createZahlungstermine()
        {
            // Copy gives the rows to scan. Clone gives an empty table with the same columns, which
            // receives only the rows whose Gruppe equals the item's TerminGroup.
            DataTable dt = globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Copy();
            DataTable neueTabelle = globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Clone();
            foreach (paymentItem pI in pList.ClientConfiguration)
            {
                if (pI.NameDesZahlverfahrens == cboZahlart.SelectedItem.ToString())
                {
                    BookingMethods.selectedZahlart = pI;
                    foreach (DataRow drr in dt.Rows)
                    {
                        if (pI.TerminGroup.ToString() == drr["Gruppe"].ToString())
                            neueTabelle.ImportRow(drr);
                    }
                }
            }
            int startMonth = 1;
            int anzahl = 1;
            int anzahlZahlungen = 1;
            string gruppe = string.Empty;
            // These assignments replace the initial values above. For example, a course starting
            // in March gives startMonth 3.
            startMonth = BookingMethods.main.StartTime.Month;
            anzahl = neueTabelle.Rows.Count;
            anzahlZahlungen = BookingMethods.selectedZahlart.anzahlZahlungen;
            gruppe = BookingMethods.selectedZahlart.TerminGroup.ToString();
            // tarifHandling.createDate spreads anzahlZahlungen payments from the start month over
            // the group's rows. A copy of its result is stored as the booking's date list.
            BookingMethods.Teminliste = tarifHandling.createDate(startMonth, anzahlZahlungen, gruppe, neueTabelle).Copy();
        }

        /// <summary>
        /// Loads the form for the course dates chosen (the whole course or the days of a partial
        /// booking): they become BookingMethods.xpSelectedTimeLine, from which the units and the
        /// price are counted.
        /// </summary>
        public void loadForm(tblTeilnehmer _teil, tblKursTimelineMainEntry _main, System.Collections.Generic.IEnumerable<tblKursTimeline> xpTL)
        {
            // With LoadingEnabled false, the collection holds only the passed dates instead of
            // loading every tblKursTimeline from the session.
            timeline = new DevExpress.Xpo.XPCollection<tblKursTimeline>(DevExpress.Xpo.XpoDefault.Session) { LoadingEnabled = false };
            foreach (tblKursTimeline termin in xpTL)
                timeline.Add(termin);
            BookingMethods.xpSelectedTimeLine = timeline;
            // The two-argument overload runs after xpSelectedTimeLine is set, so it works on the
            // chosen dates.
            loadForm(_teil, _main);
        }

        /// <summary>
        /// Takes the course's session for the lookups of the booking and clears the discount cards
        /// a previous booking billed to a third party. BookingMethods.main must be set.
        /// </summary>
        private void setProps()
        {
            BookingMethods.SessionToUse = BookingMethods.main.Session;
            // Without this clear, cards from a previous booking on the same form would still be
            // billed onward.
            BookingMethods.RabattKartenMitWeiterberechnung.Clear();
        }

        /// <summary>
        /// Shows the balance of the person's course-unit account beside the units this booking
        /// takes (only with the course-unit counter of the settings).
        /// </summary>
        private void setCourseUnitHints(tblTeilnehmer teil)
        {
            // When the counter is off, the label is left unchanged.
            if (!PropertiesKO.nutzeCourseUnitCounterOnBookingForm) return;
            decimal kontostand = 0m;
            // Sums every counter entry, for example 10 and -2.5 give 7.5. The sum is shown with at
            // most two decimals.
            foreach (K3Daten.CourseUnitCounterItems eintrag in teil.getCourseUnitCounters().data)
                kontostand += eintrag.courseUnits;
            lblUECounter.Text = string.Format("Kurseinheiten-Konto: <b>{0:0.##}</b> UE - diese Buchung: <b>{1}</b> UE", kontostand, BookingMethods.courseUnitsForCalculation);
        }

        /// <summary>
        /// Starts the discount of a booking at none. For a booking of a membership (fromTarif) its
        /// discountable flag decides which discount fields can be used.
        /// </summary>
        private void fillRabatt(bookingType type, tblMitgliedschaft mitgliedschaft)
        {
            BookingMethods.Rabatt = 0m;
            BookingMethods.addRabattText = string.Empty;
            spinRabattInProzent.EditValue = 0m;
            spinRabattInWaehrung.EditValue = 0m;
            // Discount checkboxes are set only for a membership booking that has a membership.
            // Course bookings keep whatever the checkboxes showed before.
            if (type == bookingType.fromTarif && mitgliedschaft != null) handlecheckBoxesRabatt(mitgliedschaft);
        }

        /// <summary>
        /// The day of a date without its time, as the contract periods are compared.
        /// </summary>
        private static DateTime normalDate(DateTime datum)
        {
            // For example, 14:30 on a day becomes midnight of that same day, so two times on one
            // day compare as equal.
            return datum.Date;
        }

        /// <summary>
        /// The next cash group number; CashNummernCheck and RENummernCheck draw from the same
        /// counter.
        /// </summary>
        private static int CashNummernCheck()
        {
            return HelperClassStreamHelper.CashNummernCheck();
        }

        private static int RENummernCheck()
        {
            return HelperClassStreamHelper.CashNummernCheck();
        }
    }
}
