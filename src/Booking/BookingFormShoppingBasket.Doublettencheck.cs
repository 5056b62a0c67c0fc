/*
 * Runs the duplicate check that ties a shopping basket booking to address book entries. First the
 * invoice receiver is either taken from a picked duplicate or created as a new entry. Then each
 * distinct participant is matched to a found duplicate or created. Each match sets KnownUser and
 * Tnid in formatXML, which WriteKursCartItems writes back under InternalOrderID. The handlers
 * share formatXML, InvoiceReceiver, DistinctParticipants, ausgewaehlteDoublette and
 * SelectedSingleTeilnehmer, and tab page 2 is enabled only once no distinct participant is left
 * unknown. addPersonToCourse books one person into a course: it runs the predecessor check, calls
 * the booking helper, adjusts follow-up invoicing flags and updates the course status.
 */
namespace MITETOR.Booking {
    using BookingFormatXML;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using MITETOR;
    using MITETOR.classes;
    using K3Daten;
    using K3Daten.Data;
    using KursOrganizer;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class BookingFormShoppingBasket :XtraUserControl
    {
        /// <summary>
        /// Takes the duplicate picked in gridViewTeilnehmerDoubletten as InvoiceReceiver. Without a
        /// pick it shows a message and stays on the page. A ZusatzID is generated and saved only
        /// when the entry has none, so an existing value is kept.
        /// </summary>
        private void simpleButtonProceed_Click(object sender , EventArgs e)
        {
            if (ausgewaehlteDoublette == null)
            {
                XtraMessageBox.Show(this , TLS_Doubletteauswaehlen);
                return;
            }
            else
            {
                InvoiceReceiver = ausgewaehlteDoublette;
                if (string.IsNullOrEmpty(InvoiceReceiver.ZusatzID))
                {
                    InvoiceReceiver.ZusatzID = MITETOR.classes.CHelperClasses.Kundennummer(InvoiceReceiver , MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung , MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                    InvoiceReceiver.Save();
                }
                // The current page is disabled before the switch. After the index changes,
                // SelectedTabPage refers to page 1, so the second Enabled line enables the
                // participant page rather than re-enabling the old one.
                tabbedControlGroup1.SelectedTabPage.Enabled = false;
                // Participants equal to the chosen receiver are marked known before the
                // participant page opens.
                IsParticipantAlsoInvoiceReceiverEqualityComparer();
            
                tabbedControlGroup1.SelectedTabPageIndex = 1;
                tabbedControlGroup1.SelectedTabPage.Enabled = true;
            }
        }

        /// <summary>
        /// Returns address book candidates for one name set in one of two modes. Company mode runs
        /// when CompanyName is non-empty or Salutation is "Firma". Otherwise person mode requires
        /// SoundEX equality on both Nachname and Vorname against the in-memory xpTeilnehmerIntern
        /// collection. vorname, nachname and CompanyName must be non-null because each is trimmed.
        /// The birth argument takes no part in the match.
        /// </summary>
        private List<tblTeilnehmer> check(string vorname , string nachname , string CompanyName , string Salutation , DateTime birth)
        {
            // The doubles field is replaced on each call, so the returned list stays reachable
            // through the field until the next check.
            doubles = new List<tblTeilnehmer>();
            vorname = vorname.Trim();
            nachname = nachname.Trim();
            CompanyName = CompanyName.Trim();
            if (!string.IsNullOrEmpty(CompanyName) || Salutation == "Firma")
            {
                var teile = new DevExpress.Xpo.XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                var query = from c in teile where c.OrganisationName == CompanyName select c;
                // Exact OrganisationName hits from the database session end the search, and no
                // phonetic matches are added to them.
                if (query.Count() > 0)
                {
                    doubles.AddRange(query.ToList());
                    return doubles;
                }
                else
                {
                    // Phonetic fallback: every cached entry whose OrganisationName gives the same
                    // SoundEX value as CompanyName is collected. The collection is not reloaded
                    // here, unlike in the person branch.
                    foreach(tblTeilnehmer te in centralTempDataStore.Instance().xpTeilnehmerIntern)
                    {
                        if(HelperClassStreamHelper.SoundEX(CompanyName) == HelperClassStreamHelper.SoundEX(te.OrganisationName))
                        {
                            doubles.Add(te);
                        }
                    }
                    return doubles;
                }
            }
            else
            {
                // The collection is reloaded first so that entries saved since the last load, such
                // as ones created in this workflow, are compared too.
                centralTempDataStore.Instance().xpTeilnehmerIntern.Reload();
                foreach(tblTeilnehmer te in centralTempDataStore.Instance().xpTeilnehmerIntern)
                {
                    if (HelperClassStreamHelper.SoundEX(nachname) == HelperClassStreamHelper.SoundEX(te.Nachname))
                    {
                        // Both names must agree phonetically. A matching Nachname with a different
                        // Vorname is not a candidate.
                        if (HelperClassStreamHelper.SoundEX(vorname) == HelperClassStreamHelper.SoundEX(te.Vorname))
                        {
                            doubles.Add(te);
                        }
                    }
                }
                return doubles;
               
            }
        }

        /// <summary>
        /// Written by both duplicate grids' click handlers and read by simpleButtonProceed_Click,
        /// so a pick on either grid is what Proceed uses.
        /// </summary>
        public tblTeilnehmer ausgewaehlteDoublette
        {
            get { return _AusgewaehlteDoublette; }
            set { _AusgewaehlteDoublette = value; }
        }

        public tblTeilnehmer zuVerarbeitendePerson
        {
            get { return _zuVerarbeitendePerson; }
            set { _zuVerarbeitendePerson = value; }
        }

        /// <summary>
        /// Stores the focused invoice-receiver duplicate and builds its preview: name, a Geb line,
        /// the first address, the e-mail, and one line per contact detail as "methodName:
        /// itemContent". With no focused row the text stays empty, which clears memoEdit11.
        /// </summary>
        private void gridViewTeilnehmerDoubletten_Click(object sender , EventArgs e)
        {
            ausgewaehlteDoublette = (tblTeilnehmer)gridViewTeilnehmerDoubletten.GetFocusedRow();
            string StringtoDisplay = string.Empty;

            if (ausgewaehlteDoublette != null)
            {
                StringtoDisplay += ausgewaehlteDoublette.DisplayNameFullTitels + Environment.NewLine + Environment.NewLine;
                StringtoDisplay += "Geb: "+invoiceReceiverData.Geburtsdatum + Environment.NewLine;
                // Only the first address is shown, and its line is left out when the entry has
                // none.
                tblAdresse address = ausgewaehlteDoublette.TeilnehmerAdresse.FirstOrDefault();
                if (address != null)
                StringtoDisplay += address.htmlAdressReduced1 + Environment.NewLine;
                StringtoDisplay += ausgewaehlteDoublette.getEMail + Environment.NewLine;
                foreach (tblContactDetails cd in ausgewaehlteDoublette.TeilnehmerKontaktDetails)
                {
                    StringtoDisplay +=  cd.methodName + ": " + cd.itemContent + Environment.NewLine;
                }
            }
            memoEdit11.Text = StringtoDisplay;
            
        }

        /// <summary>
        /// After a Yes, creates a new address book entry from formatXML as invoice receiver.
        /// Reference and GroupIndex are set to its TNID and GroupIndexRepGuid to its repGuid, so
        /// the entry is its own group. After the ZusatzID is generated, these values are set again
        /// and saved. The entry's repGuid then goes into the XML, the distinct participant list is
        /// rebuilt, and the view moves to the participant page.
        /// </summary>
        private void simpleButton1_Click(object sender , EventArgs e)
        {
            if (XtraMessageBox.Show(this , TLS_Kontaktneuanlegen , TranslationStrings.TLS_MessageBoxTitleQ ,
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.CreateInvoiceReceiverDataInAdressbook(this.formatXML , true);
                this.InvoiceReceiver.Save();
                this.InvoiceReceiver.Reference = Convert.ToInt32(this.InvoiceReceiver.TNID);
                this.InvoiceReceiver.GroupIndex = Convert.ToInt32(this.InvoiceReceiver.TNID);
                this.InvoiceReceiver.GroupIndexRepGuid = this.InvoiceReceiver.repGuid;
                this.InvoiceReceiver.Save();
                tabbedControlGroup1.SelectedTabPage.Enabled = false;
                InvoiceReceiver.ZusatzID = MITETOR.classes.CHelperClasses.Kundennummer(InvoiceReceiver , MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung , MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                this.InvoiceReceiver.Save();
                InvoiceReceiver.Reference = Convert.ToInt32(InvoiceReceiver.TNID);
                InvoiceReceiver.GroupIndex = Convert.ToInt32(InvoiceReceiver.TNID);
                InvoiceReceiver.GroupIndexRepGuid = InvoiceReceiver.repGuid;
                InvoiceReceiver.Save();
                // A failure to add the entry to the shared cache is ignored. The entry itself is
                // already saved at this point.
                try
                {
                    centralTempDataStore.Instance().xpTeilnehmerIntern.Add(InvoiceReceiver);
                }
                catch
                {
                }
                // The XML stores repGuid, not TNID, as the receiver's Tnid.
                formatXML.InvoiceReceiverData.Tnid = this.InvoiceReceiver.repGuid;
                formatXML.InvoiceReceiverData.KnownUser = true;
                // The receiver change is written before participants are matched.
                // IsParticipantAlsoInvoiceReceiverEqualityComparer writes again for each booking
                // item that has participants.
                XMLSerializerHelper.WriteKursCartItems(formatXML , InternalOrderID , sessionOriginal, false);
                IsParticipantAlsoInvoiceReceiverEqualityComparer();
                // DistinctParticipants is refilled from the updated XML. The grid source goes to
                // null and back so that the grid binds to the refilled list inside one update
                // block.
                DistinctParticipants.Clear();
                LoadDistinctParicipantsFromBasket(formatXML);
                gridParticipantsProcessor.BeginUpdate();
                gridParticipantsProcessor.DataSource = null;
                gridParticipantsProcessor.DataSource = DistinctParticipants;
                gridParticipantsProcessor.EndUpdate();
                tabbedControlGroup1.SelectedTabPageIndex = 1;
                // Refreshes other open address book views. Any error there is ignored so the
                // booking flow continues.
                try
                {
                    loadedFormsWithAdressbookItems.RunRefreshs();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Marks as known every participant whose Anrede, Nachname and Vorname equal the receiver's
        /// exactly, with case and spaces counted, and gives each the receiver's repGuid as Tnid. It
        /// then rebuilds the shared dynamicExtensionsFromXmlFormat list from all participants.
        /// InvoiceReceiver must be set whenever any participant exists, because its fields are read
        /// for each one.
        /// </summary>
        public void IsParticipantAlsoInvoiceReceiverEqualityComparer()
        {
            tblTeilnehmer CustomerReceiver = this.InvoiceReceiver;
            foreach (BookingFormatXML.bookingsBookinbgItem item in this.formatXML.BookingItems.Where(x => x.Participants != null && x.Participants.Length > 0))
			{
				foreach (BookingFormatXML.bookingsBookinbgItemParticipant p in item.Participants)
				{
					if (p != null)
					{
						if (p.Anrede == CustomerReceiver.Anrede && p.Nachname == CustomerReceiver.Nachname && p.Vorname == CustomerReceiver.Vorname)
						{
							p.KnownUser = true;
							p.Tnid = CustomerReceiver.repGuid;
						}
					}
				}
				// Runs once per booking item with participants. With no such item, nothing is
				// written here.
				XMLSerializerHelper.WriteKursCartItems(formatXML , InternalOrderID , sessionOriginal, false);
			}

			// Cleared first, so the list holds only the extensions of the current XML and repeated
			// calls do not duplicate entries.
			centralTempDataStore.Instance().dynamicExtensionsFromXmlFormat.Clear();
			foreach (bookingsBookinbgItem item in this.formatXML.BookingItems.Where(z => z.Participants != null))
			{
				foreach (bookingsBookinbgItemParticipant participant in item.Participants.Where(y => y.DynamicExtensions != null))
				{
					foreach (bookingsBookinbgItemParticipantDynamicExtension dyn in participant.DynamicExtensions)
					{
						CustomDataExtensionsForParticipants cdefp = new CustomDataExtensionsForParticipants();
						cdefp.KursID = item.Guid;
						// Links the extension to the participant's current Tnid. This is the
						// repGuid set above for a matched participant, and otherwise whatever Tnid
						// the participant already had.
						cdefp.TeilnehmerRepGuid = participant.Tnid;
						cdefp.ID = dyn.ID;
						cdefp.orderID = dyn.orderID;
						cdefp.Description = dyn.Description;
						cdefp.value = dyn.value;
						// The enum is mapped by its integer value, so both enums must list their
						// members in the same numeric order. For example, value 2 in the XML type
						// becomes the datatypes member whose value is 2.
						int enumIndex = (int)dyn.valueType;
                        cdefp.valueType = (CustomDataExtensions.datatypes)enumIndex;
						cdefp.isMutliSelectable = dyn.isMutliSelectable;
						cdefp.isRequired = dyn.isRequired;
						cdefp.listItems = dyn.listItems;
                        centralTempDataStore.Instance().dynamicExtensionsFromXmlFormat.Add(cdefp);
					}
				}
			}

        }

        /// <summary>
        /// Links the focused participant to the focused address book duplicate. Both rows must be
        /// focused, otherwise nothing happens. Every participant in every booking item with the
        /// same Nachname and Vorname gets KnownUser and the duplicate's repGuid. Names are compared
        /// after TrimEnd and ToLower, so "Meier " matches "meier", and Anrede is not compared.
        /// </summary>
        private void btnTakeDoubletteParticipant_Click(object sender , EventArgs e)
        {
            tblTeilnehmer SelectedAdressbookPerson = (tblTeilnehmer)gridViewParticipantsDoubletten.GetFocusedRow();
            BookingFormatXML.bookingsBookinbgItemParticipant processedSingleTeilnehmer
                = (BookingFormatXML.bookingsBookinbgItemParticipant)gridViewParticipantsProcessor.GetFocusedRow();
            if (processedSingleTeilnehmer == null)
                return;
            if (SelectedAdressbookPerson == null)
                return;

            foreach (BookingFormatXML.bookingsBookinbgItem BookingItem in this.formatXML.BookingItems)
            {
                // A booking item with null Participants is skipped.
                foreach (BookingFormatXML.bookingsBookinbgItemParticipant p in BookingItem.Participants ?? Enumerable.Empty<BookingFormatXML.bookingsBookinbgItemParticipant>())
                {
                    // Null-conditional calls keep a null name on the booking side as null. Such a
                    // name never equals the focused participant's lowered name, and that name must
                    // be non-null because it is trimmed without a null check.
                    string pnachname = p.Nachname?.TrimEnd();
                    pnachname = pnachname?.ToLower();
                    string pvornanme = p.Vorname?.TrimEnd();
                    pvornanme = pvornanme?.ToLower();
                    string spnachanme = processedSingleTeilnehmer.Nachname.TrimEnd();
                    spnachanme = spnachanme.ToLower();
                    string spvornanme = processedSingleTeilnehmer.Vorname.TrimEnd();
                    spvornanme = spvornanme.ToLower();
                    if (pnachname == spnachanme && pvornanme == spvornanme)
                    {
                        p.KnownUser = true;
                        p.Tnid = SelectedAdressbookPerson.repGuid;
                        ProcessedListOfSingleTeilnehmer.Add(p);
                    }
                }
            }
            XMLSerializerHelper.WriteKursCartItems(formatXML , InternalOrderID , sessionOriginal, false);
            // Tab page 2 becomes available and selected only when every distinct participant is
            // known. Otherwise it stays disabled.
            int DistincParticipantsUnknown = this.DistinctParticipants.Where(c => c.KnownUser == false).Count();
            if (DistincParticipantsUnknown == 0)
            {
                tabbedControlGroup1.TabPages[2].Enabled = true;
                tabbedControlGroup1.SelectedTabPageIndex = 2;
            }
            else
            {
                tabbedControlGroup1.TabPages[2].Enabled = false;
            }
            // Redraws the focused row so the UserKnown column shows the new state.
            gridViewParticipantsProcessor.RefreshRow(gridViewParticipantsProcessor.FocusedRowHandle);
            getNextUnprocessedParticipantInGridView();
            
        }

        /// <summary>
        /// Scans the rows in order and focuses the first participant that is still unknown. It then
        /// opens the duplicate check for that row by calling the double-click handler directly.
        /// When all rows are known, focus and the panels stay as they are.
        /// </summary>
        void getNextUnprocessedParticipantInGridView()
        {
            for (int i = 0; i < gridViewParticipantsProcessor.RowCount; i++)
            {
                BookingFormatXML.bookingsBookinbgItemParticipant item = (BookingFormatXML.bookingsBookinbgItemParticipant)gridViewParticipantsProcessor.GetRow(i);
                if (item.KnownUser == false)
                {
                    gridViewParticipantsProcessor.FocusedRowHandle = i;
                    gridViewParticipantsProcessor_DoubleClick(this , EventArgs.Empty);
                    return;
                }
            }
            
        }

        /// <summary>
        /// Creates an address book entry from SelectedSingleTeilnehmer, the participant last opened
        /// by double-click, which is not necessarily the focused row. It returns when nothing is
        /// selected or creation gives null. Matching participants get KnownUser and the new
        /// repGuid, and then the same tab rule and advance as in btnTakeDoubletteParticipant_Click
        /// follow.
        /// </summary>
        private void btnNewParticipant_Click(object sender , EventArgs e)
        {
            BookingFormatXML.bookingsBookinbgItemParticipant processedSingleTeilnehmer
                = (BookingFormatXML.bookingsBookinbgItemParticipant)gridViewParticipantsProcessor.GetFocusedRow();
            if (SelectedSingleTeilnehmer == null)
                return;

            tblTeilnehmer newP = this.CreateParticipantsDataInAdressbook(SelectedSingleTeilnehmer , true);
            if (newP == null)
                return;
            centralTempDataStore.Instance().xpTeilnehmerIntern.Add(newP);
            foreach (BookingFormatXML.bookingsBookinbgItem BookingItem in this.formatXML.BookingItems)
            {
                foreach (BookingFormatXML.bookingsBookinbgItemParticipant p in BookingItem.Participants ?? Enumerable.Empty<BookingFormatXML.bookingsBookinbgItemParticipant>())
                {
                    // Marking happens only if DistinctParticipants holds an entry with the new
                    // person's Anrede, Vorname and Nachname. This lookup does not depend on p, so
                    // it gives the same result on each pass.
                    BookingFormatXML.bookingsBookinbgItemParticipant itemFromDistinctParticipatns = DistinctParticipants.Where(c => c.Anrede == newP.Anrede && c.Vorname == newP.Vorname && c.Nachname == newP.Nachname).FirstOrDefault();
                    if (itemFromDistinctParticipatns != null)
                    {
                        // Exact, case-sensitive comparison, unlike the trimmed lowercase match
                        // used when a duplicate is taken.
                        if (p.Nachname == newP.Nachname && p.Vorname == newP.Vorname)
                        {
                            p.KnownUser = true;
                            p.Tnid = newP.repGuid;
                            this.ProcessedListOfSingleTeilnehmer.Add(p);
                        }
                    }
                }
            }
            XMLSerializerHelper.WriteKursCartItems(formatXML , InternalOrderID , sessionOriginal, false);
            XMLSerializerHelper.WriteKursCartItems(formatXML , InternalOrderID , sessionOriginal, false);
            // Same completion rule: page 2 is enabled and selected once no distinct participant is
            // unknown.
            int DistincParticipantsUnknown = this.DistinctParticipants.Where(c => c.KnownUser == false).Count();
            if (DistincParticipantsUnknown == 0)
            {
                tabbedControlGroup1.TabPages[2].Enabled = true;
                tabbedControlGroup1.SelectedTabPageIndex = 2;
            }
            else
            {
                tabbedControlGroup1.TabPages[2].Enabled = false;
            }
            gridViewParticipantsProcessor.RefreshRow(gridViewParticipantsProcessor.FocusedRowHandle);
            getNextUnprocessedParticipantInGridView();
            try
            {
                // An error while refreshing the other open address book views is ignored.
                loadedFormsWithAdressbookItems.RunRefreshs();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the duplicate check for the focused participant. Known participants are skipped
        /// with a message. Without its own address, the first address of the invoice recipient is
        /// shown. A Geburtsdatum that does not parse as a date is passed as DateTime.MinValue.
        /// </summary>
        private void gridViewParticipantsProcessor_DoubleClick(object sender , EventArgs e)
        {
            SelectedSingleTeilnehmer = (BookingFormatXML.bookingsBookinbgItemParticipant)gridViewParticipantsProcessor.GetFocusedRow();
            if (SelectedSingleTeilnehmer == null)
                return;
            if (SelectedSingleTeilnehmer.KnownUser)
            {
                XtraMessageBox.Show(TLS_Datensatzbereitsbekannt);
                return;
            }
            string StringtoDisplay = string.Empty;
            // Clears the preview of a duplicate picked for the previous participant.
            memoEditDoubletteTeilnehmer.ResetText();
            StringtoDisplay += SelectedSingleTeilnehmer.Anrede + " " + SelectedSingleTeilnehmer.Nachname + ", " + SelectedSingleTeilnehmer.Vorname + Environment.NewLine;
            if(SelectedSingleTeilnehmer.address == null)
            {
                // The fallback uses the null-conditional chain, so a receiver without an address
                // adds only a line break. The bold tags of htmlAdress are removed for the plain
                // memo.
                StringtoDisplay += InvoiceReceiver.TeilnehmerAdresse?.FirstOrDefault()?.htmlAdress + Environment.NewLine;
                StringtoDisplay = StringtoDisplay.Replace("<b>", "");
                StringtoDisplay = StringtoDisplay.Replace("</b>", "");
            } else
            {
                StringtoDisplay += SelectedSingleTeilnehmer.address.Strasse + " " + SelectedSingleTeilnehmer.address.Hausnummer + Environment.NewLine;
                StringtoDisplay += SelectedSingleTeilnehmer.address.PLZ + " " + SelectedSingleTeilnehmer.address.Wohnort + Environment.NewLine;
            }
            StringtoDisplay += SelectedSingleTeilnehmer.Email + Environment.NewLine;
            
            memoEditEinzelTeilnehmer.Text = StringtoDisplay;
            // BeginUpdate and EndUpdate wrap the rebinding so the duplicate grid is refreshed
            // once.
            dgVParticipantsDoubletten.BeginUpdate();
            dgVParticipantsDoubletten.DataSource = null;
            DateTime birth;
            DateTime.TryParse(SelectedSingleTeilnehmer.Geburtsdatum , out birth);
            // An empty company name puts check into person mode, unless Anrede is "Firma", which
            // forces company mode.
            dgVParticipantsDoubletten.DataSource = check(SelectedSingleTeilnehmer.Vorname , SelectedSingleTeilnehmer.Nachname , string.Empty , SelectedSingleTeilnehmer.Anrede , birth);
            dgVParticipantsDoubletten.EndUpdate();
        }

        /// <summary>
        /// Stores the focused participant duplicate in the same field the invoice-receiver grid
        /// uses and shows its name, first address and e-mail. Bold tags are removed from the name
        /// and address before the e-mail is appended.
        /// </summary>
        private void gridViewParticipantsDoubletten_Click(object sender , EventArgs e)
        {
            ausgewaehlteDoublette = (tblTeilnehmer)gridViewParticipantsDoubletten.GetFocusedRow();
            if (ausgewaehlteDoublette == null)
                return;
            string StringtoDisplay = string.Empty;
            StringtoDisplay += ausgewaehlteDoublette.DisplayNameFullTitels + Environment.NewLine;
            tblAdresse address = ausgewaehlteDoublette.TeilnehmerAdresse.FirstOrDefault();
            if (address != null)
                StringtoDisplay += address.htmlAdress + Environment.NewLine;

            StringtoDisplay = StringtoDisplay.Replace("<b>" , "");
            StringtoDisplay = StringtoDisplay.Replace("</b>" , "");

            StringtoDisplay += ausgewaehlteDoublette.getEMail + Environment.NewLine;
            memoEditDoubletteTeilnehmer.Text = StringtoDisplay;
        }

        private void gridViewParticipantsProcessor_RowCellStyle(object sender , RowCellStyleEventArgs e)
        {
		}

        /// <summary>
        /// Supplies the unbound UserKnown column from each participant's KnownUser when the grid
        /// reads it. Writes to the column are ignored.
        /// </summary>
        private void gridViewParticipantsProcessor_CustomUnboundColumnData(object sender , DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "UserKnown" && e.IsGetData)
            {
                bookingsBookinbgItemParticipant pa = (bookingsBookinbgItemParticipant)e.Row;
                e.Value = pa.KnownUser;
            }
        }

        /// <summary>
        /// On entering the participant check page, it jumps to page 2 and enables it when no
        /// distinct participant is unknown. Otherwise it disables page 2 and keeps page 1 selected.
        /// </summary>
        private void tabbedControlGroup1_SelectedPageChanged(object sender , DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
			if (e.Page.Name == "layoutControlGroupDoublettenchekTN")
            {
                int DistincParticipantsUnknown = this.DistinctParticipants.Where(c => c.KnownUser == false).Count();
                if (DistincParticipantsUnknown == 0)
                {
                    // Page 2 is selected first, so the Enabled line applies to page 2.
                    tabbedControlGroup1.SelectedTabPageIndex = 2;
                    tabbedControlGroup1.SelectedTabPage.Enabled = true;
                }
                if (DistincParticipantsUnknown > 0)
                {
                    tabbedControlGroup1.TabPages[2].Enabled = false;
                    tabbedControlGroup1.SelectedTabPageIndex = 1;
                }
            }
        }

        private void btnBookSelectedPerson_Click(object sender , EventArgs e)
        {
        }

        /// <summary>
        /// Passed to the course booking helper in addPersonToCourse.
        /// </summary>
        Guid IDGuidFromWarteListe
        {
            get { return fIDGuidFromWarteListe; }
            set { fIDGuidFromWarteListe = value; }
        }

        /// <summary>
        /// Books teil into course main. It validates main, refreshes main and loads its timelines,
        /// asks for confirmation when a predecessor condition is not met, and calls the shared
        /// booking helper with InvoiceReceiver as BestellerID. If the helper returns
        /// eingeteiltWechselsichtbaarkeit, the method ends there. Otherwise it clears follow-up
        /// invoicing flags when a tariff or discount was set and updates the course status behind a
        /// wait form. applicant overrides the Applicant field when given.
        /// </summary>
        void addPersonToCourse(tblTeilnehmer teil , tblKursTimelineMainEntry main
            , tblTeilnehmer applicant = null)
        {
            RecurrencingK3AppointmentItemHasChanged = false;

            MITETOR.classes.CHelperClasses.configureBookingForSingleBooking();
            DateTime heute = System.DateTime.Today;
            // Prüfung auf ausgewählte .....

            if (main == null)
            {
                XtraMessageBox.Show(this , TLS_BitteKurswaehlen);
                this.Cursor = Cursors.Default;
                return;
            }
            // Calculated fields are updated and main is reloaded from the session, so the checks
            // below use current data.
            main.updateCalculatedFields();
            DevExpress.Xpo.XpoDefault.Session.Reload(main);

            if (xpSelectedTimeLine == null)
                xpSelectedTimeLine = new DevExpress.Xpo.XPCollection<tblKursTimeline>();
            // In every branch xpSelectedTimeLine ends as main's KursTimeLine. A StartTime
            // ascending sort is added only when that collection is empty or its first entry
            // belongs to another course.
            xpSelectedTimeLine = main.KursTimeLine;

            if (xpSelectedTimeLine.Count > 0)
            {
                tblKursTimeline timeline = xpSelectedTimeLine[0];
                if (timeline.GuidKursID.GuidKursID != main.GuidKursID)
                {
                    xpSelectedTimeLine = main.KursTimeLine;
                    DevExpress.Xpo.SortProperty sortname = new DevExpress.Xpo.SortProperty("StartTime" , DevExpress.Xpo.DB.SortingDirection.Ascending);
                    xpSelectedTimeLine.Sorting.Add(sortname);
                }
            }
            else
            {
                DevExpress.Xpo.SortProperty sortname = new DevExpress.Xpo.SortProperty("StartTime" , DevExpress.Xpo.DB.SortingDirection.Ascending);
                xpSelectedTimeLine.Sorting.Add(sortname);
                xpSelectedTimeLine = main.KursTimeLine;
            }

            // hier prüfroutine auf erstBedingung"
            predecessorCheckState hasCToPass = CHelperClasses.checkPredecessorCourses(main , teil);
            // jetzt Entscheidung je nach Status

            switch (hasCToPass)
            {
                case predecessorCheckState.notRelevant:
                    break;
                case predecessorCheckState.notFinished:
                    if (XtraMessageBox.Show(this , TLS_Moduleverlangt , TranslationStrings.TLS_MessageBoxTitleQ , MessageBoxButtons.YesNo) == DialogResult.No)
                        return; // diesen subroutinenAufruf verlassen
                    else
                    {
                        break; // die auswendigschleife verlassen und mit der nächsten Bedingung weiterarbeiten.
                    }
                case predecessorCheckState.FinishedButNotPassed:
                    if (XtraMessageBox.Show(this , TLS_Pruefungnichtbestanden , TranslationStrings.TLS_MessageBoxTitleQ , MessageBoxButtons.YesNo) == DialogResult.No)
                        return; // diesen subroutinenAufruf verlassen
                    else
                    {
                        break; // die auswendigschleife verlassen und mit der nächsten Bedingung weiterarbeiten.
                    }
                case predecessorCheckState.ConditionMet:
                    break;
                default:
                    break;
            }

            List<DataRepresentationParticipantslist> Liste = new List<DataRepresentationParticipantslist>();
            // The static BookingMethods fields carry InvoiceReceiver as BestellerID into the
            // helper call below.
            BookingMethods.boolNutzeExterneBestellerID = true;
            BookingMethods.BestellerID = InvoiceReceiver;

			bool BookslotsInTimeRange = false;
            int selectedBookingItemIndex = -1;
            // Courses that end before tomorrow load participants within their start and end range.
            // If today is the 10th, an EndTime on the 10th at 18:00 is before the 11th at 00:00
            // and takes that branch. Later courses use the other overload.
            if (main.EndTime < DateTime.Today.AddDays(1))
                Liste = loadDistinctTeilnehmer(main.GuidKursID , main.StartTime , main.EndTime);
            else
                Liste = loadDistinctTeilnehmer(main.GuidKursID , true);
            // The index -1 and BookslotsInTimeRange false are passed unchanged. applicant wins
            // over the Applicant field when it is not null.
            if (MITETOR.classes.CHelperClasses.addPersonToCourse(xpSelectedTimeLine , teil , main , PropertiesClass , false , false , selectedBookingItemIndex , IDGuidFromWarteListe , Liste , splashScreenManager1 , this , BookslotsInTimeRange , applicant ?? Applicant)
                == abschlussDerBuchung.eingeteiltWechselsichtbaarkeit)
            {
				// On this result the status update and wait form below are skipped, and the
				// control is brought to the front.
				globalWerte.setPaymentStatusFromWebBooking = false;
				this.BringToFront();
				return;
            }

            // When a tariff was set, each assignment of teil to this course still flagged
            // NachtraeglicheRechnungslegung is reset and saved. With replication on, a change
            // entry is recorded for each reset row.
            if (BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract != null)
            {
                var dgTabellenDaten = new DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                var queryDatenTabelle = from c in dgTabellenDaten
                                        where
                                        c.RefIDtblKursTimeline.GuidKursID == main
                                        && c.RefIDtblTeilnehmer.TNID == teil.TNID && c.NachtraeglicheRechnungslegung == true
                                        select c;

                foreach (tblNMKurseTeilnehmer item in queryDatenTabelle)
                {
                    item.NachtraeglicheRechnungslegung = false;
                    item.Save();
                    if (centralTempDataStore.Instance().nutzeReplikation)
                    {
                        HelperClassStreamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNmKurseTeilnehmer
                            , replikationsStatus.repStatus.change , item.repGuid);
                    }
                }
            }

			// Same reset when a specific discount was set.
			if (BookingMethods.specificDiscountToSetFromBookingFormForAvoidCreatingContract != null)
			{
				var dgTabellenDaten = new DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
				var queryDatenTabelle = from c in dgTabellenDaten
										where
										c.RefIDtblKursTimeline.GuidKursID == main
										&& c.RefIDtblTeilnehmer.TNID == teil.TNID && c.NachtraeglicheRechnungslegung == true
										select c;

				foreach (tblNMKurseTeilnehmer item in queryDatenTabelle)
				{
					item.NachtraeglicheRechnungslegung = false;
					item.Save();
					if (centralTempDataStore.Instance().nutzeReplikation)
					{
						HelperClassStreamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNmKurseTeilnehmer
							, replikationsStatus.repStatus.change , item.repGuid);
					}
				}
			}

			globalWerte.setPaymentStatusFromWebBooking = false;
			// The wait form is shown only if it is not already visible, which avoids opening it
			// twice.
			if (!splashScreenManager1.IsSplashFormVisible)
				splashScreenManager1.ShowWaitForm();
			splashScreenManager1.SetWaitFormDescription(TLS_UpdatederKursdaten);
			Guid CourseGuidToUpdateCourseData = main.GuidKursID;
			int refreshID1 = Liste.Count;
			// The timeline collection is copied into a list, which is the form changeKursStatus
			// takes.
			List<tblKursTimeline> lstXpSelectedTimeLInes = new List<tblKursTimeline>(this.xpSelectedTimeLine);

			CHelperClasses.changeKursStatus(main , lstXpSelectedTimeLInes);

            // The wait form is closed and the cursor reset only on this path.
            splashScreenManager1.CloseWaitForm();
            Cursor = Cursors.Default;
        }

    }
}
