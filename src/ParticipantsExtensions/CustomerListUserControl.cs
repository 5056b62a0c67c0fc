/*
 * Shows the participant list in a grouped, read-only grid and fills its computed columns on
 * demand. The constructor binds the grid to the shared participant collection and adds one hidden
 * column per contact-detail name. It loads the open shop basket keys when the shop is in use, and
 * fetches Moodle users and builds a guessed user name per participant when Moodle is on. The
 * grid's unbound-data event then answers each computed cell from the participant row, these cached
 * lists or the shared data store. Group rows are drawn by hand, and they are all expanded when the
 * grid is grouped by relation group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using KursOrganizer;
using K3Daten;
using K3Daten.Data;
using MITETOR.classes;
using MITETOR.Properties;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using System.Xml.Linq;
using System.Drawing.Drawing2D;

namespace MITETOR.ParticipantsExtensions

{
    [ToolboxItem(true)]
    public partial class CustomerListUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The field initializers below run before this body, so data, moodleUsers and the other
        /// lists are ready when it uses them.
        /// </summary>
        public CustomerListUserControl()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);

            // BeginUpdate/EndUpdate batch the rebinding, so the grid redraws once rather than on
            // each change.
            this.dGVTeilnehmerliste.BeginUpdate();
            this.dGVTeilnehmerliste.DataSource = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern;
            this.dGVTeilnehmerliste.RefreshDataSource();
            this.dGVTeilnehmerliste.EndUpdate();
            // Must run after the data source is bound and before the grid asks for cell values.
            // The unbound handler only recognises field names that this call has recorded.
            processCustomDataColumns();
            gridViewTeilnehmerListe.ApplyFindFilter(String.Empty);

            colEMail.Caption = "eMail generisch";

            // Either check alone turns the shop on: a web connection with the shop option set, or
            // a customer name that contains the fixed substring below (compared in lower case).
            if (K3Daten.HelperClassStreamHelper.WebIsConnected(false) && K3Daten.globaleWerte.Instance().NutzeWebShop) UseInternetShop = true;
            if (!string.IsNullOrEmpty(MITETOR.classes.publicProperties.Instance().PropertiesClass.NameDesKunden) && MITETOR.classes.publicProperties.Instance().PropertiesClass.NameDesKunden.ToLower().Contains("evmedor"))
            {
                UseInternetShop = true;
            }
            if (UseInternetShop)
            {
                // Fills ShoppingBaskets, which the OpenShoppingbasket column reads; with the shop
                // off that list stays empty and the column shows false for every row.
                loadBasketsFromShop();
            }

            if (!MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeMoodle)
            {
                gridColumnMoodleNameInWeb.Visible = false;
                gridColumnMoodleNameK3.Visible = false;
            }
            else
            {
                // The result is kept for the whole life of the control. The MoodleInWeb and
                // CalculatedMoodleUserName cells are matched against this list, so later changes
                // on the Moodle side show only in a new instance.
                moodleUsers=CHelperClassesMoodle.moodleClient.GetUsersFromWebservice("lastname", "%", "","");

                foreach (tblTeilnehmer tn in K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern)
                {
                    // With no Moodle users nothing could match, so no candidate names are built
                    // and moodlePotentialUSerNames stays empty.
                    if (moodleUsers.Count == 0)
                    {
                        continue;
                    }
                    else
                    {
                        // Derives a candidate login from the reversed display name. For "Muster,
                        // Anna", if the two helper calls leave it unchanged: spaces become dots
                        // ("Muster,.Anna"), commas become dots ("Muster..Anna"), then lower case
                        // gives "muster..anna".
                        string newuserName = string.Empty;
                        newuserName = tn.DisplayNameReverse.Replace(" ", ".");
                        newuserName=StringAndMiscExtensions.Umlaute(newuserName);
                        newuserName = StringAndMiscExtensions.EncodeLatin1(newuserName);
                        newuserName = newuserName.Replace(",", ".");
                        newuserName = newuserName.ToLower();
                        // Dictionary.Add throws on a key it already holds, so each TNID must occur
                        // once in the participant collection.
                        moodlePotentialUSerNames.Add(tn.TNID, newuserName);
                    }
                }
            }

        }
        /// <summary>
        /// Collects the KnownUserID of every shop basket that has such an ID, is not processed, and
        /// whose OrderNote is not the registration marker text. These IDs are later compared with
        /// each participant's repGuid.
        /// </summary>
        public void loadBasketsFromShop()
        {
            try
            {
                XPQuery<tblShoppingBasket> shoppingbaskets = new XPQuery<tblShoppingBasket>(K3Daten.globaleWerte.Instance().WebConnect.GetNewSession());
                // Any failure (no connection, query error) is swallowed, and ShoppingBaskets keeps
                // its previous content, which is empty the first time.
                ShoppingBaskets = shoppingbaskets.Where(c => !string.IsNullOrEmpty(c.KnownUserID) && c.isProcessed == false && (string.IsNullOrEmpty(c.OrderNote) || c.OrderNote != "Teilnehmerregistrierungsdaten")).Select(c => c.KnownUserID).ToList();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Adds one hidden, read-only, unbound column for each name in data.contactDetails. Name
        /// and Caption are the raw name and FieldName carries an "f" prefix, e.g. "Fax" gives
        /// FieldName "fFax". Each call appends a fresh set of columns.
        /// </summary>
        public void processCustomDataColumns()
        {

            foreach (string itemToAdd in data.contactDetails)
            {
                GridColumn gridColumn = new GridColumn() { Name = itemToAdd, Caption = itemToAdd, FieldName = "f" + itemToAdd };
                // Records the prefixed field name so the unbound handler can tell these columns
                // apart from the designer's fixed ones.
                enumFieldsParticpipantsListContactDetails.Add(gridColumn.FieldName);

                gridColumn.Visible = false;
                gridColumn.UnboundType = UnboundColumnType.String;
                gridColumn.OptionsColumn.AllowEdit = false;
                gridColumn.OptionsColumn.ReadOnly = true;
                KursOrganizer.classes.detailsToFunction detail = MITETOR.classes.publicProperties.Instance().contactMapper.data.Where(c => c.methodName == itemToAdd).FirstOrDefault();
                if (detail != null)
                {
                    // Names that the contact mapper marks as Daten become DateTime columns, so
                    // they sort and filter as dates; all others stay strings.
                    if (detail.function == KursOrganizer.classes.detailsToFunction.functionsEnum.Daten)
                    {
                        gridColumn.UnboundType = UnboundColumnType.DateTime;
                    }
                }
                gridViewTeilnehmerListe.Columns.Add(gridColumn);
                gridViewTeilnehmerListe.LayoutChanged();
            }

        }

        private KursOrganizer.CProperties PropertiesKO = MITETOR.classes.publicProperties.Instance().PropertiesClass;
        private centralTempDataStore data = centralTempDataStore.Instance();
        private globaleWerteTextEditor globText = globaleWerteTextEditor.Instance();
        private int selectedTNID;
        /// <summary>
        /// ShoppingBaskets holds the shop user keys with open baskets, filled only by
        /// loadBasketsFromShop.
        /// </summary>
        private Dictionary<string, string> OpenShoppingbaskets = new Dictionary<string, string>();
        private List<string> ShoppingBaskets = new List<string>();
        public bool UseInternetShop = false;
        /// <summary>
        /// moodlePotentialUSerNames maps a TNID to its derived Moodle login; it is filled only when
        /// Moodle is on and users were returned.
        /// </summary>
        Dictionary<int, string> moodlePotentialUSerNames = new Dictionary<int, string>();
        List<MoodleWrapper.User> moodleUsers = new List<MoodleWrapper.User>();
        private CKontenRahmen Kontenrahmen;
        private List<string> enumFieldsParticpipantsList = new List<string>();
        /// <summary>
        /// Prefixed field names of the contact-detail columns, filled by processCustomDataColumns.
        /// </summary>
        private List<string> enumFieldsParticpipantsListContactDetails = new List<string>();
        private List<tblPublicEnums> participantslistItems = new List<tblPublicEnums>();
        /// <summary>
        /// Draws group rows only when grouping by GroupIndex; other grouping columns fall through
        /// to default drawing. Fills a gradient background, draws an arrow image for the expanded
        /// or collapsed state, then draws the label. Setting e.Handled stops the grid from drawing
        /// over it.
        /// </summary>
        private void gridViewTeilnehmerListe_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            if (info.Column.FieldName != "GroupIndex") return;

            Rectangle groupRowRect = info.DataBounds;
            Rectangle glyphRect = info.ButtonBounds;
            Rectangle textRect = e.Bounds;
            textRect.X = glyphRect.Right + 4;
            Brush backBrush = e.Cache.GetGradientBrush(groupRowRect, Color.LemonChiffon, Color.Tan, LinearGradientMode.Horizontal);
            Brush borderBrush = System.Drawing.Brushes.LemonChiffon;
            Brush foreBrush = System.Drawing.Brushes.Black;
            Brush textBrush = System.Drawing.Brushes.White;

            e.Cache.FillRectangle(backBrush, groupRowRect);
            e.Cache.DrawImage(view.GetRowExpanded(e.RowHandle) ? Resources.navigate_down24 : Resources.navigate_right24, glyphRect);
            string groupText = string.Empty;
            try
            {
                // The label comes from the group's first data row; every row in a GroupIndex group
                // shares that value.
                tblTeilnehmer groupTN = (tblTeilnehmer)view.GetRow(view.GetDataRowHandleByGroupRowHandle(e.RowHandle));
                tblTeilnehmer groupParentTN = null;
                // GroupIndex 0 marks participants without a relation. Any other value shows the
                // parent name, plus either the parent city or the company suffix text in brackets,
                // depending on the address-book grouping setting.
                if (groupTN.GroupIndex==0) groupText = "ohne Beziehung";
                else
                {
                    groupText = groupTN.ParentNameIfSet;
                    if (publicProperties.Instance().PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == CProperties.gruppierungAdressbuchErweiterung.Stadt)
                    {
                        groupText = groupText + " (" + groupTN.ParentCityIfSet + ")";
                    }
                    if (publicProperties.Instance().PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == CProperties.gruppierungAdressbuchErweiterung.FirmenZusatzText)
                    {
                        groupText = groupText + " (" + groupTN.FirmenzusatzText + ")";
                    }
                }

                // The text is drawn twice: once in white shifted by one pixel, then in black at
                // its real place, giving a light shadow.
                e.Appearance.DrawString(e.Cache, groupText, new Rectangle(textRect.X + 1, textRect.Y + 1, textRect.Width, textRect.Height), textBrush);
                e.Appearance.DrawString(e.Cache, groupText, textRect, foreBrush);
            }
            catch (Exception ex)
            {
                // If the row cannot be read or cast, the group still gets the "no relation" label
                // instead of an empty band.
                groupText = "ohne Beziehung";
                e.Appearance.DrawString(e.Cache, groupText, new Rectangle(textRect.X + 1, textRect.Y + 1, textRect.Width, textRect.Height), textBrush);
                e.Appearance.DrawString(e.Cache, groupText, textRect, foreBrush);
            }
            e.Handled = true;


        }

        /// <summary>
        /// Supplies values for every unbound column, keyed by FieldName and only when the grid
        /// reads (IsGetData). Each branch reads the participant from e.Row. A column not matched
        /// here gets no value.
        /// </summary>
        private void gridViewTeilnehmerListe_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (enumFieldsParticpipantsListContactDetails.Contains(e.Column.FieldName) && e.IsGetData)
            {
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                if (TN == null) return;
                string valueToEnter = string.Empty;

                // Collectors are matched on the column's Name, which is the raw contact-detail
                // name without the "f" prefix.
                GlobalContactDetailsCollector selectedCollector = GlobalContactDetailsCollectorList.internalList.Where(c => c.CollectionNameOfEmailIdentifier == e.Column.Name).FirstOrDefault();
                if (selectedCollector != null)
                {
                    KursOrganizer.classes.detailsToFunction kokontact = MITETOR.classes.publicProperties.Instance().contactMapper.data.Where(c => c.methodName == e.Column.Name).FirstOrDefault();
                    if (kokontact != null)
                    {
                        // For date-type details, a stored value that parses gives a DateTime, and
                        // a participant with no entry gives DateTime.MinValue. If parsing fails,
                        // control falls through and the raw string is supplied instead.
                        if (kokontact.function == KursOrganizer.classes.detailsToFunction.functionsEnum.Daten)
                        {
                            if (selectedCollector.mailingList.ContainsKey(TN.TNID))
                            {
                                try
                                {
                                    e.Value = DateTime.Parse(selectedCollector.mailingList[TN.TNID].ToString());
                                    return;
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                e.Value = DateTime.MinValue;
                                return;
                            }
                        }
                        if (selectedCollector.mailingList.ContainsKey(TN.TNID)) valueToEnter = selectedCollector.mailingList[TN.TNID];
                    }
                    else
                    {
                        if (selectedCollector.mailingList.ContainsKey(TN.TNID)) valueToEnter = selectedCollector.mailingList[TN.TNID];
                    }
                }
                // Reached for string details and failed date parses; it is empty when there is no
                // collector or no entry for this participant.
                e.Value = valueToEnter;
            }
            if (e.Column.FieldName == "CustomerRights" && e.IsGetData)
            {
                tblTeilnehmer tn = (tblTeilnehmer)e.Row;
                RightsManagementForCustomers rights = tn.getRightsManagement();
                if (rights != null)
                {
                    e.Value = rights.AccountType.ToString();
                }
                else e.Value = string.Empty;
            }
            if (e.Column.FieldName == "eMail" && e.IsGetData)
            {
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                if (!string.IsNullOrEmpty(TN.getEMail)) e.Value = TN.getEMail;
                else e.Value = string.Empty;
            }
            if (e.Column.FieldName == "mobil" && e.IsGetData)
            {
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                if (!string.IsNullOrEmpty(TN.getMobil)) e.Value = TN.getMobil;
                else e.Value = string.Empty;
            }
            if (e.Column.FieldName == "debitorID" && e.IsGetData)
            {
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                // Debtor IDs are looked up by the participant object itself, not by TNID.
                if (data.DebitorenDictionary.ContainsKey(TN)) e.Value = data.DebitorenDictionary[TN];
                else e.Value = string.Empty;
            }
            if (e.Column.FieldName == "plz" && e.IsGetData)
            {
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                e.Value = TN.getPLZ;
            }
            if (e.Column.FieldName == "city" && e.IsGetData)
            {
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                if (!string.IsNullOrEmpty(TN.getCity)) e.Value = TN.getCity;
                else e.Value = string.Empty;
            }
            if (e.Column.FieldName == "colNaceCode" && e.IsGetData)
            {
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                string naceString = String.Empty;
                // Joins the selected NACE entries with a trailing separator each, e.g. codes "A"
                // and "B" give "A;B;"; with none selected the result is empty.
                foreach (MITETOR.classes.naceClass nace in TN.getSelectedNaceValues().data)
                {
                    naceString = naceString + nace.baseCode + ";";
                }
                e.Value = naceString;
            }
            if (e.Column.FieldName == "colNaceName" && e.IsGetData)
            {
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                string naceString = String.Empty;
                foreach (MITETOR.classes.naceClass nace in TN.getSelectedNaceValues().data)
                {
                    naceString = naceString + nace.Name + ";";
                }
                e.Value = naceString;
            }
            if (e.Column.FieldName == "OpenShoppingbasket" && e.IsGetData)
            {
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                // True when some open basket's user key equals this participant's repGuid.
                if (ShoppingBaskets.Contains(TN.repGuid)) e.Value = true;
                else e.Value = false;
            }
            if (e.Column.FieldName == "colCountryCode" && e.IsGetData)
            {
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                if (!string.IsNullOrEmpty(TN.getCountryCode)) e.Value = TN.getCountryCode;
                else e.Value = string.Empty;
            }
            if (e.Column.FieldName == "LastContractDate" && e.IsGetData)
            {
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                // With no tariff rows the cell holds DateTime.MinValue; otherwise it holds the
                // latest ToDate among them.
                if(TN.TarifeTeilnehmer.Count==0) e.Value = DateTime.MinValue;
                else
                {
                    DateTime lastDate = TN.TarifeTeilnehmer.Max(x => x.ToDate);
                    e.Value = lastDate;
                }
            }

            if (e.Column.FieldName == "MoodleInWeb" && e.IsGetData)
            {
                // With no Moodle users the lookup below finds nothing and ends with an empty
                // string anyway.
                if (moodleUsers.Count==0)  e.Value= String.Empty;
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                // Shows the stored Moodle user name only when an identical name exists in the
                // fetched Moodle list.
                MoodleWrapper.User user = moodleUsers.Where(x => x.username == TN.MoodleUserName).FirstOrDefault();
                if (user != null) e.Value=user.username;
                else
                {
                    e.Value = String.Empty;
                }
            }
            if (e.Column.FieldName == "CalculatedMoodleUserName" && e.IsGetData)
            {
                if (moodleUsers.Count == 0) e.Value = String.Empty;
                tblTeilnehmer TN = (tblTeilnehmer)e.Row;
                // Looks up the name derived in the constructor and shows it only if Moodle
                // actually has a user with exactly that name.
                if (moodlePotentialUSerNames.ContainsKey(TN.TNID))
                {
                    string uName = moodlePotentialUSerNames[TN.TNID];
                    MoodleWrapper.User user = moodleUsers.Where(x => x.username == uName).FirstOrDefault();
                    if (user != null) e.Value = user.username;
                    else
                    {
                        e.Value = String.Empty;
                    }
                }
                else e.Value = string.Empty; ;
            }
        }
        private void gridViewTeilnehmerListe_EndGrouping(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // Index 10 in designer order is colGroupIndex; added contact columns are appended
            // after it, so the index still points there. The designer's GroupCount 1 with
            // colGroupIndex as the first sort entry makes it the starting group column.
            if (view.Columns[10].GroupIndex == 0)
            {
                // Expanding all groups inside one update avoids redrawing once per group.
                view.BeginUpdate();
                (sender as GridView).ExpandAllGroups();
                view.EndUpdate();
            }
        }

        /// <summary>
        /// Plain storage for a selected TNID; nothing in this class reads it or sets it.
        /// </summary>
        public int SelectedTNID
        {
            get { return selectedTNID; }
            set { selectedTNID = value; }
        }

    }
}
