/*
 * Lets staff work through web registration forms (tblAnmeldeformular records) held in the web
 * database session WebSession. The grid lists the forms, and its layout can be saved to and
 * restored from central-storage records with the extension '.WEBAnsichten'. Double-clicking a form
 * locks it for the current user and loads it for booking. Context-menu actions change a form's
 * lock, processed and approval flags, save it and rebuild the list through reloadAnmeldeListe. The
 * host must assign WebSession before any list action. When the approval setting is on,
 * FreigabeProzessNormalDaten decides whether the grid shows normal registrations or those awaiting
 * a superior.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using MITETOR;
using MITETOR.classes;
using K3Daten;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace MITETOR.Booking
{
	[System.Drawing.ToolboxBitmap(typeof(DevExpress.XtraEditors.XtraUserControl))]
	public partial class WebAnmeldungBuchenNewInterface : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Read once, when the control is constructed, from the shared publicProperties instance;
		/// Load uses it for the customer-name check.
		/// </summary>
		private readonly CProperties PropertiesClass = MITETOR.classes.publicProperties.Instance().PropertiesClass;

		/// <summary>
		/// Builds the designer controls first, so that LocalizeNow has the created child controls
		/// to work on.
		/// </summary>
		public WebAnmeldungBuchenNewInterface()
		{
			InitializeComponent();
			LocalizeExtension.LocalizeNow(this);
		}

		/// <summary>
		/// Runs once the control is loaded. Participant entry and booking stay disabled until a
		/// form is taken into work, and the grid starts in normal mode. Two document labels are
		/// renamed for a matching customer, the saved grid views are loaded and the start view is
		/// applied. Finally the approval-process controls are shown or hidden to match the setting.
		/// </summary>
		private void WebAnmeldungBuchenNewInterface_Load(object sender, EventArgs e)
		{
			layoutControlGroupTeilnehmerDaten.Enabled = false;
			btnBuchen.Enabled = false;
			// True selects the normal registrations; this only affects the grid while the
			// approval-process setting is on.
			FreigabeProzessNormalDaten = true;

			// The empty check comes first so ToLower is never called on null. Because the name is
			// lower-cased, the match ignores case: "TSV Musterverein" matches and so does
			// "MUSTERVEREIN Nord".
			if (!String.IsNullOrEmpty(PropertiesClass.NameDesKunden) && PropertiesClass.NameDesKunden.ToLower().Contains("musterverein"))
			{
				chkDokumentOderFamilienpass.Text = "Familienpass";
				btnShowDoc.Text = "Familienpass anzeigen";
				chk2Document.Text = "AHV / IV u.a.";
				btn2DocumentBetrachten.Text = "AHV / IV Doc anzeigen";
			}

			// Created only once, on a new session from the web connection, so a second Load reuses
			// the same collection.
			if (this.cent == null)
				this.cent = new DevExpress.Xpo.XPCollection<K3Daten.centralStorageEngine>(K3Daten.globaleWerte.Instance().WebConnect.GetNewSession());

			// The pattern has no wildcard, so only records whose extension equals '.WEBAnsichten'
			// are selected, which are the views saved by lblSaveAnsicht_Click.
			this.cent.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("docExt like '.WEBAnsichten'");

			// Reload when the collection is already loaded, so that views saved since the last
			// load are included.
			if (this.cent.IsLoaded)
				this.cent.Reload();
			else
				this.cent.Load();

			// When several views are flagged as the start view, the first in collection order
			// wins. When none is flagged, the grid keeps its designer layout.
			var objAnsicht = (from c in cent where c.isStartAnsicht select c).FirstOrDefault();
			if (objAnsicht != null)
			{
				// The stored bytes of the view are read back into the grid as a layout.
				using (MemoryStream ms = new MemoryStream(objAnsicht.doc))
				{
					gridAnmeldungen.RestoreLayoutFromStream(ms);
					ms.Close();
					ms.Dispose();
				}
			}

			// When the setting is on, the menu item that switches modes and the mode label are
			// both shown. When it is off, both are hidden, and reloadAnmeldeListe then binds the
			// whole collection without any filter.
			if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeFreigabeProzessBeiWebanmeldungen == true)
			{
				switchFreigabeprozessToolStripMenuItem.Visible = true;
				layoutControlItemFreigabeProzess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				layoutControlItemFreigabeProzess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				switchFreigabeprozessToolStripMenuItem.Visible = false;
			}
		}

		/// <summary>
		/// Coming back to the screen shows the current state of the registration list.
		/// </summary>
		private void WebAnmeldungBuchenNewInterface_VisibleChanged(object sender, EventArgs e)
		{
			// Reloads only when the control becomes visible, and only after the host has set
			// WebSession; until then nothing is queried.
			if (this.Visible && WebSession != null)
				reloadAnmeldeListe();
		}

		private void lblRefreshGrid_Click(object sender, EventArgs e)
		{
			// Manual refresh that goes through the same filtering as every other reload.
			reloadAnmeldeListe();
		}

		/// <summary>
		/// Switches the list between the normal registrations and those still awaiting the approval
		/// of a superior.
		/// </summary>
		private void switchFreigabeprozessToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Toggles the mode, puts the new mode into the label and rebuilds the grid with the
			// matching filter.
			FreigabeProzessNormalDaten = !FreigabeProzessNormalDaten;
			lblFreigabeProzessInfo.Text = FreigabeProzessNormalDaten ? "Normale Anmeldungen" : "Anmeldungen im Freigabeprozess";
			reloadAnmeldeListe();
		}

		/// <summary>
		/// Opens the overview of all registration forms, one row per attendee, which exports them.
		/// </summary>
		private void exportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog gets the same web session. The using block disposes it once the modal
			// dialog has closed.
			using (MITETOR.helperForms.WebAnmeldungenAnzeigen anzeige = new MITETOR.helperForms.WebAnmeldungenAnzeigen(WebSession))
			{
				anzeige.ShowDialog(this);
			}
		}

		/// <summary>
		/// Saves the layout of the registration list as a view ('.WEBAnsichten') under a name the
		/// user picks; nothing is written to disk.
		/// </summary>
		private void lblSaveAnsicht_Click(object sender, EventArgs e)
		{
			// The file dialog is only used to pick a name. The folder is thrown away and only the
			// bare file name is kept, e.g. "C:\Temp\Kurse.WEBAnsichten" gives "Kurse".
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = K3Daten.globaleWerte.Instance().Produktname + " GridTemplate (*.WEBAnsichten)|*.WEBAnsichten";
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				string name = Path.GetFileNameWithoutExtension(dialog.FileName);
				// The record is created in the session of cent so it belongs with the loaded
				// views. docExt gets the extension that the Load criteria filter by. Adding it to
				// cent lets Ansicht_ItemClick find it without a reload. Saving a name that already
				// exists creates a second record. The menu lists that name once, and a click
				// applies the first matching record.
				K3Daten.centralStorageEngine ansicht = new K3Daten.centralStorageEngine(cent.Session);
				ansicht.topic = name + ".WEBAnsichten";
				ansicht.DocName = name + ".WEBAnsichten";
				ansicht.docExt = ".WEBAnsichten";
				ansicht.doc = K3Daten.HelperClassStreamHelper.GetBuffer(gridAnmeldungen);
				ansicht.Save();
				cent.Add(ansicht);
			}
		}

		/// <summary>
		/// Lists the saved views of the registration list, one menu item per name.
		/// </summary>
		private void lblAnsichtenLaden_MouseClick(object sender, MouseEventArgs e)
		{
			// Links and the name set are cleared on every opening, so the menu reflects the
			// current records and lists no entry twice.
			popupMenu1.ItemLinks.Clear();
			barDict.Clear();
			if (cent.IsLoaded)
				cent.Reload();
			else
				cent.Load();
			foreach (K3Daten.centralStorageEngine ansicht in cent)
			{
				// Removes the extension from the stored name, e.g. "Kurse.WEBAnsichten" becomes
				// "Kurse". Ansicht_ItemClick strips names the same way, so the two match.
				string name = ansicht.DocName.Replace(ansicht.docExt, "");
				// barDict is used only as a set of names already added, so each name gets one menu
				// item.
				if (barDict.ContainsKey(name))
					continue;
				barDict.Add(name, name);
				DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem() { Name = name, Tag = name, Caption = name };
				item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Ansicht_ItemClick);
				barManager1.Items.Add(item);
				popupMenu1.ItemLinks.Add(item);
			}
			// Converts the point at the label's lower-left corner to screen coordinates, so the
			// popup opens just below the label.
			popupMenu1.ShowPopup(lblAnsichtenLaden.PointToScreen(new System.Drawing.Point(0, lblAnsichtenLaden.Height)));
		}

		private void Ansicht_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The Tag holds the stripped view name. The first record whose stripped name matches
			// is applied; with no match, the layout stays unchanged.
			string name = e.Item.Tag.ToString();
			K3Daten.centralStorageEngine ansicht = cent.Where(c => c.DocName.Replace(c.docExt, "") == name).FirstOrDefault();
			if (ansicht == null)
				return;
			using (MemoryStream ms = new MemoryStream(ansicht.doc))
			{
				gridAnmeldungen.RestoreLayoutFromStream(ms);
			}
		}

		/// <summary>
		/// Takes the chosen registration form into work. A form that is processed, or that another
		/// user loaded less than 30 minutes ago, stays locked.
		/// </summary>
		private void gridAnmeldungen_DoubleClick(object sender, EventArgs e)
		{
			// GetFocusedRow returns null when no row is focused, and then nothing happens. The
			// form is re-read from the database so that lock flags set by other users count.
			K3Daten.tblAnmeldeformular formular = (K3Daten.tblAnmeldeformular)gridAnmeldungen.GetFocusedRow();
			if (formular == null)
				return;
			WebSession.Reload(formular);
			// The form counts as held by someone else when it is flagged as loaded, the loading
			// user differs from the current login, and AnmeldungverarbeitetAm lies within the last
			// 30 minutes. Example: loaded by another user at 10:00, a double-click at 10:20 is
			// refused but one at 10:31 goes through. A form loaded by the current user is never
			// refused by this test.
			bool vonAnderemGeladen = formular.anmeldungGeladen && formular.anmeldungGeladenVon != Datenbank.Login.frm_login.Instance().User && formular.AnmeldungverarbeitetAm > DateTime.Now.AddMinutes(-30);
			if (formular.anmeldungVerarbeitet || vonAnderemGeladen)
			{
				// The message names the user who loaded the form.
				XtraMessageBox.Show(this, string.Format(TLS_Datensatzverarbeitet, formular.anmeldungGeladenVon));
				return;
			}

			// The wait form is shown only if it is not already open. The finally block closes it
			// even when loading throws.
			if (!splashScreenManager2.IsSplashFormVisible)
				splashScreenManager2.ShowWaitForm();
			splashScreenManager2.SetWaitFormDescription(TLS_Kursdatenwerdengeladen);
			try
			{
				// Clears the state of the previously worked form before loading: the participant
				// record, the entered flag and the person to process. It also re-enables the
				// commit button and the duplicates grid and marks a form as freshly loaded.
				anmelderDatenDatenbankSatz = null;
				anmelderDatenSindEingetragen = false;
				zuVerarbeitendePerson = null;
				btnCommitPersons.Enabled = true;
				dGVDoublettenTeilnehmer.Enabled = true;
				webanmeldungssatzGeradeGeladen = true;
				loadForm(formular);
			}
			finally
			{
				if (splashScreenManager2.IsSplashFormVisible)
					splashScreenManager2.CloseWaitForm();
			}
		}

		/// <summary>
		/// Accepts an entry that waits for the approval of a superior at once.
		/// </summary>
		private void eintragSofortFreigebenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Does nothing when no row is focused or the form is already accepted. Example: with
			// SuperiorTNID 5, setting IsAcceptedFromSuperior moves the form from the approval list
			// to the normal list on reload.
			K3Daten.tblAnmeldeformular formular = (K3Daten.tblAnmeldeformular)gridAnmeldungen.GetFocusedRow();
			if (formular == null || formular.IsAcceptedFromSuperior)
				return;
			formular.IsAcceptedFromSuperior = true;
			formular.Save();
			reloadAnmeldeListe();
		}

		/// <summary>
		/// Unlocks an entry that was loaded but not finished, so it can be worked on again.
		/// </summary>
		private void freigabeFürDieNochmaligeBearbeitungToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A processed form cannot be unlocked and only produces the already-booked message.
			// Otherwise the user must confirm with Yes.
			K3Daten.tblAnmeldeformular formular = (K3Daten.tblAnmeldeformular)gridAnmeldungen.GetFocusedRow();
			if (formular == null)
				return;
			if (formular.anmeldungVerarbeitet)
			{
				XtraMessageBox.Show(this, TLS_Anmeldungbereitsverbucht);
				return;
			}
			if (XtraMessageBox.Show(this, TLS_Eintragfreischalten, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
			anmeldungEntsperren(formular);
		}

		/// <summary>
		/// Takes back a manual refusal: the entry can be booked again and counts again as a
		/// participant of the web course.
		/// </summary>
		private void ablehnungZurücknehmenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Only processed forms are considered.
			K3Daten.tblAnmeldeformular formular = (K3Daten.tblAnmeldeformular)gridAnmeldungen.GetFocusedRow();
			if (formular == null || !formular.anmeldungVerarbeitet)
				return;
			// Only a refusal can be taken back, meaning AnmeldungverarbeitetVon ends with
			// "MANUELLE ABLEHNUNG". Any other processed form gets the already-booked message.
			if (string.IsNullOrEmpty(formular.AnmeldungverarbeitetVon) || !formular.AnmeldungverarbeitetVon.EndsWith("MANUELLE ABLEHNUNG"))
			{
				XtraMessageBox.Show(this, TLS_Anmeldungbereitsverbucht);
				return;
			}
			if (XtraMessageBox.Show(this, TLS_Eintragfreischalten, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
			// Both processed fields are cleared before anmeldungEntsperren runs, so its single
			// Save stores these changes together with the cleared lock.
			formular.anmeldungVerarbeitet = false;
			formular.AnmeldungverarbeitetVon = string.Empty;
			anmeldungEntsperren(formular);
			try
			{
				// The web course is looked up by the form's course Guid and re-read before
				// counting up, e.g. 12 participants become 13. Exceptions in this step are
				// swallowed, and the form is already saved as unlocked by then.
				K3Daten.tblKursDetailsProc webKurs = K3Daten.dbLookUp.getWebKursByGuid(formular.GuidKurs, WebSession);
				if (webKurs != null)
				{
					WebSession.Reload(webKurs);
					webKurs.TeilnehmerAnzahl++;
					webKurs.Save();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Marks the entry as processed for good without booking it.
		/// </summary>
		private void endgültigEntwertenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Only unprocessed forms qualify, and the user must confirm. The stamp records the
			// current time and login, the same fields that a booked form carries.
			K3Daten.tblAnmeldeformular formular = (K3Daten.tblAnmeldeformular)gridAnmeldungen.GetFocusedRow();
			if (formular == null || formular.anmeldungVerarbeitet)
				return;
			if (XtraMessageBox.Show(this, TLS_Eintragverarbeiten, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
			formular.anmeldungVerarbeitet = true;
			formular.AnmeldungverarbeitetAm = DateTime.Now;
			formular.AnmeldungverarbeitetVon = Datenbank.Login.frm_login.Instance().User;
			formular.Save();
			reloadAnmeldeListe();
		}

		/// <summary>
		/// Clears the lock flag and the loading user, saves and rebuilds the list.
		/// AnmeldungverarbeitetAm is left unchanged.
		/// </summary>
		private void anmeldungEntsperren(K3Daten.tblAnmeldeformular formular)
		{
			formular.anmeldungGeladen = false;
			formular.anmeldungGeladenVon = string.Empty;
			formular.Save();
			reloadAnmeldeListe();
		}

		private bool _IsTarifBuchung;
		public bool isTarifBuchung
		{
			get
			{
				return _IsTarifBuchung;
			}

			set
			{
				_IsTarifBuchung = value;
			}
		}

		private string _GroupNameForMultiPersonBooking;

		/// <summary>
		/// The group name of the registration loaded last; empty when it has none.
		/// </summary>
		public string GroupNameForMultiPersonBooking
		{
			get
			{
				return _GroupNameForMultiPersonBooking;
			}

			set
			{
				_GroupNameForMultiPersonBooking = value;
			}
		}

		private bool _UseRabatt;
		private bool _SelectedIndexChange;

		private bool _WebanmeldungssatzGeradeGeladen;

		/// <summary>
		/// True while a registration form taken from the list is being worked on; false once its
		/// entries are all booked or skipped.
		/// </summary>
		public bool webanmeldungssatzGeradeGeladen
		{
			get
			{
				return _WebanmeldungssatzGeradeGeladen;
			}

			set
			{
				_WebanmeldungssatzGeradeGeladen = value;
			}
		}

		private bool _AnmelderDatenEintragen;

		public bool anmelderDatenEintragen
		{
			get
			{
				return _AnmelderDatenEintragen;
			}

			set
			{
				_AnmelderDatenEintragen = value;
			}
		}

		/// <summary>
		/// Set to null whenever a new form is taken from the list, together with
		/// anmelderDatenSindEingetragen.
		/// </summary>
		private K3Daten.tblTeilnehmer _AnmelderDatenDatenbankSatz;

		public K3Daten.tblTeilnehmer anmelderDatenDatenbankSatz
		{
			get
			{
				return _AnmelderDatenDatenbankSatz;
			}

			set
			{
				_AnmelderDatenDatenbankSatz = value;
			}
		}

		private bool _AnmelderDatenSindEingetragen;

		public bool anmelderDatenSindEingetragen
		{
			get
			{
				return _AnmelderDatenSindEingetragen;
			}

			set
			{
				_AnmelderDatenSindEingetragen = value;
			}
		}

		private bool _BookingAllowed;

		/// <summary>
		/// Must be set by the host. While it is null, becoming visible triggers no reload; list
		/// reloads and menu actions all use it.
		/// </summary>
		private DevExpress.Xpo.Session _WebSession;

		public DevExpress.Xpo.Session WebSession
		{
			get
			{
				return _WebSession;
			}

			set
			{
				_WebSession = value;
			}
		}

		BinaryFormatter bformatter;
		private DevExpress.Xpo.XPCollection<K3Daten.tblTeilnehmer> doubles;

		/// <summary>
		/// Names already added to the views popup, rebuilt each time the popup opens.
		/// </summary>
		private Dictionary<string, string> barDict = new Dictionary<string, string>();
		private Dictionary<string, string> barKurslisteDict = new Dictionary<string, string>();

		/// <summary>
		/// Backing field of FreigabeProzessNormalDaten: true shows normal registrations, false
		/// shows those awaiting a superior.
		/// </summary>
		private bool freigabeProzessNormalDaten;
		public bool FreigabeProzessNormalDaten
		{
			get { return this.freigabeProzessNormalDaten; }
			set { this.freigabeProzessNormalDaten = value; }
		}

		/// <summary>
		/// Session handed to loadForm(Session); it is used for the query of forms whose load has
		/// gone stale.
		/// </summary>
		private DevExpress.Xpo.Session ses;
		/// <summary>
		/// All forms in WebSession. reloadAnmeldeListe creates it once and reuses it, while
		/// reloadAnmeldeListeWithOtherSession replaces it.
		/// </summary>
		private DevExpress.Xpo.XPCollection<K3Daten.tblAnmeldeformular> xpAnmeldungenGesamt;
		private string _ZusatzCharakteristikaString;
		private string _NewsletterString;

		private K3Daten.tblTeilnehmer _AusgewaehlteDoublette;
		private K3Daten.tblTeilnehmer _zuVerarbeitendePerson;
		private K3Daten.webanmeldung selectedWebanmeldung;
		private mitDoublettenAuswahl doubletteNutzen;

		private bool _InaktiveDatensaetzeVorhanden;

		/// <summary>
		/// Saved grid views, limited by the Load criteria to the '.WEBAnsichten' extension.
		/// </summary>
		private DevExpress.Xpo.XPCollection<K3Daten.centralStorageEngine> cent;

		public System.Windows.Forms.CheckBox verarbeitet = new System.Windows.Forms.CheckBox();
		private bool multiPersonAnmeldung = false;
		private int anzahlAnmeldungen = 0;
		public List<string> NewsletterList = new List<string>();
		public List<string> zusatzCharakteristikaList = new List<string>();
		private K3Daten.globaleWerte globalWerte = K3Daten.globaleWerte.Instance();
		public DevExpress.XtraEditors.CheckEdit showSplashScreen = new DevExpress.XtraEditors.CheckEdit();
		private string newsletterEintraege = string.Empty;
		private string zusatzCharakter = string.Empty;
		private bool doubletteClicked = false;
		public System.ComponentModel.BindingList<K3Daten.webanmeldung> webanmeldungenList = new System.ComponentModel.BindingList<K3Daten.webanmeldung>();
		private bool multiAnmeldungForRelations = false;
		private bool alreadyLoaded = false;
		private bool ktoRequired = false;
		private bool zahlArtReload = true;
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.DateEdit dateBirthday;
		private DevExpress.XtraEditors.SimpleButton btnBuchen;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private DevExpress.XtraEditors.SimpleButton btnBuchungKomplettAblehnen;
		private DevExpress.XtraEditors.TextEdit txtVorname;
		private DevExpress.XtraEditors.TextEdit txtNachname;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNAchname;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVorname;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnBuchungKomplettAblehnen;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnAbbrechen;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnBuchen;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBirthday;
		private DevExpress.XtraGrid.GridControl dGVDoublettenTeilnehmer;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewTeilnehmerDoubletten;
		private DevExpress.XtraEditors.MemoEdit memoAdresseUndKontakt;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemmemoAdresseUndKontakt;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDoubletten;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtKurs;
		private DevExpress.XtraEditors.SimpleButton btnShowDoc;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTeilnehmerDaten;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDokumentansehen;
		private DevExpress.XtraEditors.SimpleButton btnCommitPersons;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPersonenEintragen;
		private DevExpress.XtraEditors.CheckEdit chkDokumentOderFamilienpass;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnBirthday;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnKdNr;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkDokumentOderFamilienpass;
		private DevExpress.XtraEditors.SimpleButton btnGetLostData;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnGetLostData;
		private DevExpress.XtraEditors.SimpleButton btn2DocumentBetrachten;
		private DevExpress.XtraEditors.CheckEdit chk2Document;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchk2Document;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtn2DocumentBetrachten;
		private DevExpress.XtraEditors.SimpleButton btnShowMitteilung;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnShowMitteilung;
		private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraEditors.MemoEdit memoMitteilung;
		private DevExpress.XtraGrid.GridControl dGVAnmeldungen;
		private DevExpress.XtraGrid.Views.Grid.GridView gridAnmeldungen;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnmeldungenGrid;
		private DevExpress.XtraEditors.LabelControl lblAnsichtenLaden;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblAnsichtenLaden;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraGrid.Columns.GridColumn colBank;
		private DevExpress.XtraGrid.Columns.GridColumn colBlz;
		private DevExpress.XtraGrid.Columns.GridColumn colKonto;
		private DevExpress.XtraGrid.Columns.GridColumn colKontoInhaber;
		private DevExpress.XtraGrid.Columns.GridColumn colOrt;
		private DevExpress.XtraGrid.Columns.GridColumn colAutoID;
		private DevExpress.XtraGrid.Columns.GridColumn colAnrede;
		private DevExpress.XtraGrid.Columns.GridColumn colVorname;
		private DevExpress.XtraGrid.Columns.GridColumn colNachname;
		private DevExpress.XtraGrid.Columns.GridColumn colGeburtsdatum;
		private DevExpress.XtraGrid.Columns.GridColumn colHausnummer;
		private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
		private DevExpress.XtraGrid.Columns.GridColumn colEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colStrasse;
		private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
		private DevExpress.XtraGrid.Columns.GridColumn colWohnort;
		private DevExpress.XtraGrid.Columns.GridColumn colKrankenkasse;
		private DevExpress.XtraGrid.Columns.GridColumn colRisikenCheckbox;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colRisikentextbox;
		private DevExpress.XtraGrid.Columns.GridColumn colNeukunde;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditNeukunde;
		private DevExpress.XtraGrid.Columns.GridColumn colFamilienpass;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditErstesDokument;
		private DevExpress.XtraGrid.Columns.GridColumn colAnderesDokument;
		private DevExpress.XtraGrid.Columns.GridColumn colMitteilung;
		private DevExpress.XtraGrid.Columns.GridColumn colNewsletter;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditNewsletter;
		private DevExpress.XtraGrid.Columns.GridColumn colAGB;
		private DevExpress.XtraGrid.Columns.GridColumn colGuidKurs;
		private DevExpress.XtraGrid.Columns.GridColumn colAnmelderVorname;
		private DevExpress.XtraGrid.Columns.GridColumn colAnmelderNachname;
		private DevExpress.XtraGrid.Columns.GridColumn colAnmelderAnrede;
		private DevExpress.XtraGrid.Columns.GridColumn colAnmelderGeburtsdatum;
		private DevExpress.XtraGrid.Columns.GridColumn colDateiname;
		private DevExpress.XtraGrid.Columns.GridColumn colDateiformat;
		private DevExpress.XtraGrid.Columns.GridColumn colDateinameZusatz;
		private DevExpress.XtraGrid.Columns.GridColumn colDateiformatZusatz;
		private DevExpress.XtraGrid.Columns.GridColumn colLandeskennzeichen;
		private DevExpress.XtraGrid.Columns.GridColumn colAnmeldungVom;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditAnmdeldungVom;
		private DevExpress.XtraGrid.Columns.GridColumn colAnmeldungverarbeitetVon;
		private DevExpress.XtraGrid.Columns.GridColumn colAnmeldungverarbeitetAm;
		private DevExpress.XtraGrid.Columns.GridColumn colanmeldungVerarbeitet;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditAnmeldungVerarbeitet;
		private DevExpress.XtraGrid.Columns.GridColumn colanmeldungGeladen;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditAnmeldungGeladen;
		private DevExpress.XtraGrid.Columns.GridColumn colanmeldungGeladenVon;
		private DevExpress.XtraGrid.Columns.GridColumn colnutzeTarifBuchung;
		private DevExpress.XtraGrid.Columns.GridColumn colTarifBuchungsID;
		private DevExpress.XtraGrid.Columns.GridColumn colHandy;
		private DevExpress.XtraGrid.Columns.GridColumn colTelefon2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplayedKursName;
		private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
		private DevExpress.XtraGrid.Columns.GridColumn colKursgruppe;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraEditors.LabelControl lblSaveAnsicht;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblSaveAnsicht;
		private DevExpress.XtraEditors.LabelControl lblRefreshGrid;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblRefreshGrid;
		private DevExpress.XtraEditors.LabelControl lblAbweichendenKontaktVerarbeiten;
		private DevExpress.XtraEditors.LabelControl lblAdressenUeberarbeiten;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemmemoEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChangeAdress;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChangeContacts;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		public DevExpress.XtraEditors.TextEdit txtKurs;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem eintragSofortFreigebenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ablehnungZurücknehmenToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripTeilnehmer;
		private System.Windows.Forms.ToolStripMenuItem stammdatenLadenToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripAnmelder;
		private System.Windows.Forms.ToolStripMenuItem stammdatenLadenToolStripMenuItem1;
		private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
		private DevExpress.XtraEditors.SimpleButton btnShowNotizenDerDoublette;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNotizenBeiDoubletten;
		private DevExpress.XtraEditors.LabelControl lblTakeChangeVorname;
		private DevExpress.XtraEditors.LabelControl lblTakeChangedNachname;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblTakeChangedNachname;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblTakeChangeVorname;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnzusatzCharakteristika;
		private DevExpress.XtraEditors.SimpleButton btnQualifizierungsdaten;
		private System.Windows.Forms.ToolStripMenuItem adressqualifizierungToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem adressqualifizierungToolStripMenuItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQualifizierungsdaten;
		private DevExpress.XtraEditors.ListBoxControl lstWebAnmeldungsliste;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListbox;
		private DevExpress.XtraEditors.ComboBoxEdit cbRelationText;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBeziehungsfeld;
		private DevExpress.XtraEditors.CheckEdit chkHaupteintrag;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkHaupteintrag;
		private DevExpress.XtraEditors.CheckedListBoxControl lstNewsletter;
		private DevExpress.XtraEditors.CheckedListBoxControl lstZusatzKategorien;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewsletter;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlstZusatzKategorien;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMoeglicheDoublette;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnweisunglabel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDatenFeld;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkSammelrechnung;
		public DevExpress.XtraEditors.CheckEdit chkSammelrechnung;
		private DevExpress.XtraEditors.ComboBoxEdit cboZahlart;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZahlart;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnStartDate;
		private DevExpress.XtraEditors.LabelControl labelControlKontodaten;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlabelControlKontodaten;
		private System.Windows.Forms.ToolStripMenuItem endgültigEntwertenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem freigabeFürDieNochmaligeBearbeitungToolStripMenuItem;
		private DevExpress.XtraEditors.TextEdit txtFirmenname;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCompanyName;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistorie;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private System.Windows.Forms.ToolStripMenuItem historieUndNotizenAnschauenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gesamtesAdressbuchAnzeigenToolStripMenuItem;
		private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager2;
		private DevExpress.XtraEditors.SimpleButton btnShowCustomDataExtensionItems;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowCustomdataExtension;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem switchFreigabeprozessToolStripMenuItem;
		private DevExpress.XtraEditors.LabelControl lblFreigabeProzessInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFreigabeProzess;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAllDownData;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;

		/// <summary>
		/// Refreshes the forms collection and binds it to the grid, filtered by mode when the
		/// approval setting is on. Any exception ends the reload without a message.
		/// </summary>
		public void reloadAnmeldeListe()
		{
			try
			{
				// The collection is created on the first call and stays bound to the session
				// WebSession held then.
				if (xpAnmeldungenGesamt == null)
					xpAnmeldungenGesamt = new DevExpress.Xpo.XPCollection<K3Daten.tblAnmeldeformular>(WebSession);

				if (xpAnmeldungenGesamt.IsLoaded)
					xpAnmeldungenGesamt.Reload();
				else
					xpAnmeldungenGesamt.Load();

				// Forms that are neither loaded nor processed are re-read one by one so their
				// fields show current database values.
				var anmeldungenZuveraktualisieren = xpAnmeldungenGesamt.Where(c => c.anmeldungGeladen == false && c.anmeldungVerarbeitet == false);
				foreach (var item in anmeldungenZuveraktualisieren)
				{
					WebSession.Reload(item);
				}

				if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeFreigabeProzessBeiWebanmeldungen == true)
				{
					// Normal mode shows forms that a superior accepted (with SuperiorTNID above 0)
					// plus forms never sent to a superior. Approval mode shows unaccepted forms
					// with SuperiorTNID above 0. Example: a form sent to a superior, not accepted
					// and with SuperiorTNID 0 matches neither filter. ToList binds a snapshot, so
					// the grid sees later changes only on the next reload.
					if (this.FreigabeProzessNormalDaten)
						dGVAnmeldungen.DataSource = xpAnmeldungenGesamt.Where(x => (x.IsAcceptedFromSuperior == true && x.SuperiorTNID > 0) || x.HasBeenProcessedToSuperior == false).ToList<tblAnmeldeformular>();
					else
						dGVAnmeldungen.DataSource = xpAnmeldungenGesamt.Where(x => x.IsAcceptedFromSuperior == false && x.SuperiorTNID > 0).ToList<tblAnmeldeformular>();

					dGVAnmeldungen.RefreshDataSource();
				}
				else
				{
					// Without the approval setting the whole collection is bound, including
					// processed and loaded forms.
					dGVAnmeldungen.DataSource = xpAnmeldungenGesamt;
					dGVAnmeldungen.RefreshDataSource();
				}
			}
			catch { }
		}

		/// <summary>
		/// Same as reloadAnmeldeListe, except that it builds a new collection on the current
		/// WebSession on every call and uses other filters.
		/// </summary>
		public void reloadAnmeldeListeWithOtherSession()
		{
			try
			{
				// A freshly created collection is normally not loaded yet, so the Load branch
				// below runs.
				xpAnmeldungenGesamt = new DevExpress.Xpo.XPCollection<K3Daten.tblAnmeldeformular>(WebSession);

				if (xpAnmeldungenGesamt.IsLoaded)
					xpAnmeldungenGesamt.Reload();
				else
					xpAnmeldungenGesamt.Load();

				var anmeldungenZuveraktualisieren = xpAnmeldungenGesamt.Where(c => c.anmeldungGeladen == false && c.anmeldungVerarbeitet == false);
				foreach (var item in anmeldungenZuveraktualisieren)
				{
					WebSession.Reload(item);
				}

				if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeFreigabeProzessBeiWebanmeldungen == true)
				{
					// These filters test HasBeenProcessedToSuperior instead of SuperiorTNID.
					// Example: a form sent and accepted goes to the normal list, a form sent and
					// not accepted goes to the approval list, and an unsent form goes to the
					// normal list.
					if (this.FreigabeProzessNormalDaten)
						dGVAnmeldungen.DataSource = xpAnmeldungenGesamt.Where(x => (x.IsAcceptedFromSuperior == true || x.HasBeenProcessedToSuperior == false)).ToList<tblAnmeldeformular>();
					else
						dGVAnmeldungen.DataSource = xpAnmeldungenGesamt.Where(x => (x.IsAcceptedFromSuperior == false && x.HasBeenProcessedToSuperior == true)).ToList<tblAnmeldeformular>();

					dGVAnmeldungen.RefreshDataSource();
				}
				else
				{
					dGVAnmeldungen.DataSource = xpAnmeldungenGesamt;
					dGVAnmeldungen.RefreshDataSource();
				}
			}
			catch { }
		}

		/// <summary>
		/// Stores the session, checks it for stale loaded forms, shows the result on btnGetLostData
		/// and then calls resetTextMask.
		/// </summary>
		public void loadForm(DevExpress.Xpo.Session _ses)
		{
			this.ses = _ses;

			var xpAnmeldungenAlleNichtGeladenen = new DevExpress.Xpo.XPQuery<K3Daten.tblAnmeldeformular>(ses);
			// Finds forms that were loaded but never processed, with AnmeldungverarbeitetAm more
			// than 30 minutes ago. That is the same limit after which the double-click no longer
			// treats a form as held. Example: loaded at 9:00 and checked at 9:45, the form counts.
			var xpafate = xpAnmeldungenAlleNichtGeladenen.Where(c => c.anmeldungVerarbeitet == false && c.anmeldungGeladen == true && c.AnmeldungverarbeitetAm < DateTime.Now.AddMinutes(-30));

			// Count runs the query. Any hit sets inaktiveDatensaetzeVorhanden and gives the button
			// the active star; none gives the inactive star.
			if (xpafate.Count() > 0)
			{
				this.inaktiveDatensaetzeVorhanden = true;
				this.btnGetLostData.Image = MITETOR.Properties.Resources.ActiveStar;
			}
			else
			{
				this.inaktiveDatensaetzeVorhanden = false;
				this.btnGetLostData.Image = MITETOR.Properties.Resources.InActiveStar;
			}

			// Runs after the check, once the flag and the button image are set.
			resetTextMask();
		}
	}
}
