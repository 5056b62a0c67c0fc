/*
 * Lists, adds, opens and deletes stored documents for one of four contexts: a course pool, a
 * single scheduled course, a course location, or a participant's general documents. A loadForm
 * overload picks the context, records it in DocManagerCall and the matching ID fields, and binds a
 * query result to the grid. The add and delete handlers read that stored state to tag documents,
 * then call the same loadForm overload again to refresh the list, so they rely on loadForm having
 * run first. Opening a document restores its bytes into an editor, a viewer, or a file handed to
 * the system's default program.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Xpo = DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using K3Daten;
using MITETOR.Word;
using Datenbank.Login;
using DevExpress.Data.Filtering.Helpers;
using K3Excel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace MITETOR.userControls
{
    /// <summary>
    /// Grid user control that shows the documents of the context chosen by loadForm and lets the
    /// user attach, create, open and delete them.
    /// </summary>
    [ToolboxItemAttribute(true)]
    [DesignTimeVisibleAttribute(true)]
    public class docManager : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The context the control was loaded for. It decides which documents the grid queries, how
        /// a new document is bound when saved, and which loadForm overload refreshes the list.
        /// </summary>
        public enum docManagerCaller
        {
            Kursgrundlagen,
            SpeziellerKurs,
            Standortverwaltung,
            AllgemeineFirmenDokumente
        }

        /// <summary>
        /// Shown by the Guid overload of loadForm when no course timeline entry exists for the
        /// given Guid.
        /// </summary>
        private static string TLS_KursladenFehler = "Fehler beim laden des Kurses";
        /// <summary>
        /// Shown in SpeziellerKurs mode when the focused document has no single-course Guid, which
        /// means it came from the course pool.
        /// </summary>
        private static string TLS_KeineBerechtigung = "Sie haben keine Berechtigung allgemeine Dokumente zu löschen";
        /// <summary>
        /// Format string for the delete confirmation; {0} receives the document name.
        /// </summary>
        private static string TLS_Dokumentendgueltigloeschen = "Möchten Sie das Dokument: {0} wirklich endgültig löschen?";

        /// <summary>
        /// Holds the instance handed out by Instance(). The constructor is public, so other
        /// instances can still be created alongside it.
        /// </summary>
        static docManager _instance = null;
        /// <summary>
        /// Created in the constructor with loading turned off, so building it does not query the
        /// database.
        /// </summary>
        public Xpo.XPCollection<centralGeneratedDocuments> docs;

        /// <summary>
        /// Set by every loadForm path and read by the add and delete handlers to bind new documents
        /// and to pick the overload that reloads the grid.
        /// </summary>
        public docManagerCaller DocManagerCall { get; set; }
        /// <summary>
        /// Creates the shared instance on first call and returns that same object afterwards.
        /// </summary>
        public static docManager Instance()
        {
            if (_instance == null)
            {
                _instance = new docManager();
            }
            return _instance;
        }

        /// <summary>
        /// Context IDs remembered from the last loadForm call. Each overload resets the ones it
        /// does not use to Guid.Empty or 0.
        /// </summary>
        public Guid GuidToStore { get; set; }
        public int KursPoolIDToStore { get; set; }
        public int LocationID { get; set; }

        /// <summary>
        /// Participant passed to the participant overload of loadForm. New general documents are
        /// linked to it and the list is reloaded with it.
        /// </summary>
        tblTeilnehmer internalTeilnehmer = null;

        public docManager()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            if (docs == null)
                docs = new Xpo.XPCollection<centralGeneratedDocuments>();
            // Turning loading off keeps the collection from fetching rows on its own.
            docs.LoadingEnabled = false;
        }

        /// <summary>
        /// Handles only Kursgrundlagen and Standortverwaltung. KursPoolID means the pool ID for the
        /// first and the location ID for the second, and any other caller leaves the control
        /// unchanged.
        /// </summary>
        public void loadForm(docManagerCaller caller, int KursPoolID)
        {
            if (caller == docManagerCaller.Kursgrundlagen)
            {
                DocManagerCall = caller;
                KursPoolIDToStore = KursPoolID;
                GuidToStore = Guid.Empty;

                // Each call opens a fresh session, so the queried objects do not come from
                // sessions used elsewhere on this control.
                Xpo.XPQuery<centralGeneratedDocuments> xlist = new Xpo.XPQuery<centralGeneratedDocuments>(globaleWerte.Instance().dbConnect.GetNewSession());
                // boundToCourse holds the pool ID as text, so the int is turned into a string
                // before comparing: a KursPoolID of 42 matches rows whose boundToCourse is "42".
                IQueryable<centralGeneratedDocuments> iquerable = from c in xlist
                                                                  where c.boundToCourse == KursPoolID.ToString() && c.isBoundToCourse == true
                                                                  select c;
                dGVDocs.DataSource = iquerable.ToList();
                dGVDocs.RefreshDataSource();

                // The grid is bound before this lookup. If the pool is not found, the method
                // returns with the documents shown but the name box and Tag left as they were.
                tblKursPool kp = dbLookUp.getKursPoolByID(KursPoolIDToStore, xlist.Session);
                if (kp == null)
                    return;

                txtKursname.Text = kp.KursBezeichung;
                // The pool object is kept in Tag so that a file attached later can copy the pool's
                // repGuid onto the new document.
                txtKursname.Tag = kp;

                lblKursdatenSpeziellerKurs.ResetText();
            }
            else if(caller == docManagerCaller.Standortverwaltung)
            {
                DocManagerCall = caller;
                LocationID = KursPoolID;
                KursPoolIDToStore = 0;
                GuidToStore = Guid.Empty;

                // The default-mail-attachment column is hidden in location mode.
                gridColumnuseScriptDocsAsMailAttachement.Visible = false;

                Xpo.XPQuery<centralGeneratedDocuments> xlist = new Xpo.XPQuery<centralGeneratedDocuments>(globaleWerte.Instance().dbConnect.GetNewSession());
                IQueryable<centralGeneratedDocuments> iquerable = from c in xlist
                                                                  where c.isBoundToLocation == true && c.LocationID == this.LocationID
                                                                  select c;
                dGVDocs.DataSource = iquerable.ToList();
                dGVDocs.RefreshDataSource();

                tblKursstandorte kp = dbLookUp.getKursOrtByID(LocationID, xlist.Session);
                if (kp == null)
                    return;

                txtKursname.Text = kp.Standortname;

                lblKursdatenSpeziellerKurs.ResetText();
            }
        }

        /// <summary>
        /// Only AllgemeineFirmenDokumente is acted on. It lists the participant's documents of type
        /// AllgemeineDokumente, and the query runs in the participant's own session.
        /// </summary>
        public void loadForm(docManagerCaller caller, tblTeilnehmer teil)
        {
            if (caller == docManagerCaller.AllgemeineFirmenDokumente)
            {
                internalTeilnehmer = teil;
                DocManagerCall = caller;
                LocationID = 0;
                KursPoolIDToStore = 0;
                GuidToStore = Guid.Empty;

                Xpo.XPQuery<centralGeneratedDocuments> xlist = new Xpo.XPQuery<centralGeneratedDocuments>(teil.Session);
                IQueryable<centralGeneratedDocuments> iquerable = from c in xlist
                                                                  where c.RefTotblTeilnehmerGD.TNID == teil.TNID && c.DocumentType == centralGeneratedDocuments.documentType.AllgemeineDokumente
                                                                  select c;
                dGVDocs.DataSource = iquerable.ToList();
                dGVDocs.RefreshDataSource();

                txtKursname.Text = teil.DisplayNameFullTitelsReverse;

                lblKursdatenSpeziellerKurs.ResetText();
            }
        }

        /// <summary>
        /// Loads a single scheduled course. The caller value is stored without being checked, and
        /// the Guid is used to find the course's timeline entry.
        /// </summary>
        public void loadForm(docManagerCaller caller, Guid GuidKursID)
        {
            string idKP;

            DocManagerCall = caller;
            GuidToStore = GuidKursID;

            KursPoolIDToStore = 0;

            // The pool ID of the timeline's course is read here so the query below can include
            // documents bound to the pool as well as to this course.
            tblKursTimelineMainEntry mTL = dbLookUp.getMaintimelineByGuid(GuidToStore);
            if (mTL != null)
                idKP = mTL.KursIDReftblKursPool.IDKursPool.ToString();
            else
                idKP = string.Empty;


            // Without a timeline entry the method shows an error and returns, leaving the grid and
            // labels as they were before the call.
            if (mTL == null)
            {
                XtraMessageBox.Show(this, TLS_KursladenFehler);
                return;
            }

            // Unlike the other overloads, this query runs in XpoDefault.Session.
            Xpo.XPQuery<centralGeneratedDocuments> xlist = new Xpo.XPQuery<centralGeneratedDocuments>(DevExpress.Xpo.XpoDefault.Session);
            // The query returns documents bound to this course's Guid or to its course pool. For
            // Guid g with pool ID 7, a row with boundToSingleCourseGuid == g.ToString() and a row
            // with boundToCourse == "7" are both listed, provided isBoundToCourse is true.
            IQueryable<centralGeneratedDocuments> iquerable = from c in xlist
                                                              where (c.boundToSingleCourseGuid == GuidKursID.ToString() && c.isBoundToCourse == true) |
                                                                          (c.boundToCourse == idKP && c.isBoundToCourse == true)
                                                              select c;
            // The grid is detached before the new list is bound to it.
            dGVDocs.DataSource = null;
            dGVDocs.DataSource = iquerable.ToList();
            dGVDocs.RefreshDataSource();

            lblKursdatenSpeziellerKurs.ResetText();

            txtKursname.Text = String.Format("{0} - {1}", mTL.Kursnummer, mTL.DisplayedKursName);

            // The label allows HTML strings, so the <u> and <b> tags render as underline and bold.
            // Each line ends in Environment.NewLine.
            string s = "<u><b>Details:</b></u>" + Environment.NewLine;
            s = string.Format("{0}<b>Kursnummer:</b> {1}{2}", s, mTL.Kursnummer, Environment.NewLine);
            s = string.Format("{0}<b>Kursname:</b> {1}{2}", s, mTL.Kursname, Environment.NewLine);
            // The date span starts at StartTime and ends at getRealLastDate. The time line below
            // uses getRealFirstDate and getRealLastDate for its start and end.
            s = string.Format("{0}<b>Kursspanne:</b> {1} - {2}{3}", s, mTL.StartTime.ToShortDateString(), mTL.getRealLastDate.ToShortDateString(), Environment.NewLine);
            s = string.Format("{0}<b>Zeit:</b> {1} - {2}{3}", s, mTL.getRealFirstDate.ToShortTimeString(), mTL.getRealLastDate.ToShortTimeString(), Environment.NewLine);
            s = string.Format("{0}<b>Ort:</b> {1}{2}", s, mTL.KursRaumID.DisplayNameMitOrtsname, Environment.NewLine);
            s += Environment.NewLine;

            lblKursdatenSpeziellerKurs.Text = s;
        }

        /// <summary>
        /// Attaches a file picked from disk. It stores the file compressed, binds the new record to
        /// the current context, saves it and reloads the grid.
        /// </summary>
        private void btnNeuesDocVonHD_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.DefaultExt = "pdf";

                // The picker only offers Office, PDF and image files. The open handler also
                // accepts .tif and .tiff, which this filter does not list.
                ofd.Filter = "erlaubte Formate |*.ppt;*.pptx;*.xls;*.xlsx;*.pdf;*.doc;*.docx;*.png;*.jpg;*.jpeg;*.bmp";
                ofd.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");

                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    centralGeneratedDocuments c = new centralGeneratedDocuments();
                    FileInfo f = new FileInfo(ofd.FileName);
                    // The file name with its extension becomes both topic and DocName. docExt
                    // keeps the leading dot, for example ".pdf", which the open handler switches
                    // on.
                    c.topic = f.Name;
                    c.DocName = f.Name;
                    c.docExt = f.Extension;

                    using (MemoryStream memStr = HelperClassStreamHelper.CreateMemoryStream(ofd.FileName))
                    {
                        // The open handler reverses this step: it decompresses doc and
                        // deserializes the result into a MemoryStream.
                        c.doc = HelperClassStreamHelper.convertToCompressedByte(memStr);
                        memStr.Close();
                        memStr.Dispose();
                    }

                    c.docDate = DateTime.Today;
                    c.Creator = frm_login.Instance().User;

                    // Sets the binding fields that the matching loadForm query filters on, so the
                    // saved record appears when the grid is reloaded.
                    if (DocManagerCall == docManagerCaller.Kursgrundlagen)
                    {
                        c.boundToCourse = KursPoolIDToStore.ToString();
                        // The pool's repGuid is copied only when the Kursgrundlagen overload found
                        // the pool and stored it in Tag.
                        if (txtKursname.Tag != null)
                            c.BoundToCourseRepGuid = ((tblKursPool)txtKursname.Tag).repGuid;
                        c.isBoundToCourse = true;
                        c.isBoundToLocation = false;
                    }
                    else if (DocManagerCall == docManagerCaller.SpeziellerKurs)
                    {
                        c.boundToSingleCourseGuid = GuidToStore.ToString();
                        c.isBoundToCourse = true;
                        c.isBoundToLocation = false;
                    }
                    else if (DocManagerCall == docManagerCaller.Standortverwaltung)
                    {
                        c.LocationID = LocationID;
                        c.isBoundToLocation = true;
                    }
                    else if (DocManagerCall == docManagerCaller.AllgemeineFirmenDokumente)
                    {
                        c.LocationID = 0;
                        c.isBoundToCourse = false;
                        c.isBoundToLocation = false;
                        c.DocumentType = centralGeneratedDocuments.documentType.AllgemeineDokumente;
                        c.RefTotblTeilnehmerGD = internalTeilnehmer;
                    }

                    // The record is saved first so that the loadForm call below finds it.
                    c.Save();

                    if (DocManagerCall == docManagerCaller.Kursgrundlagen)
                        loadForm(DocManagerCall, KursPoolIDToStore);
                    else if (DocManagerCall == docManagerCaller.SpeziellerKurs)
                        loadForm(DocManagerCall, GuidToStore);
                    else if (DocManagerCall == docManagerCaller.Standortverwaltung)
                        loadForm(DocManagerCall, LocationID);
                    else if (DocManagerCall == docManagerCaller.AllgemeineFirmenDokumente)
                        loadForm(DocManagerCall, internalTeilnehmer);


                    gridViewDocs.RefreshData();
                }
            }
        }

        /// <summary>
        /// Creates a new Word document in the editor dialog, then binds the saved document to the
        /// current context.
        /// </summary>
        private void btnNeuesWordDoc_Click(object sender, EventArgs e)
        {
            using (K3WordEdit fK3WordEdit = new K3WordEdit())
            {
                fK3WordEdit.formCaller = K3WordEdit.FormCaller.docManager;
                fK3WordEdit.isNewDocForDocManager = true;
                fK3WordEdit.DocName = string.Empty;
                // Starts at 0 and is read back after the dialog to find the document the editor
                // stored.
                fK3WordEdit.docIDToStore = 0;
                fK3WordEdit.loadFormForPureText();
                fK3WordEdit.TextEditString = "";

                if (fK3WordEdit.ShowDialog(this) == DialogResult.OK)
                {
                    // The record is loaded by the ID the editor set in docIDToStore, and only the
                    // context binding is added before saving it again.
                    centralGeneratedDocuments c = dbLookUp.getDocumentByID(fK3WordEdit.docIDToStore);

                    if (DocManagerCall == docManagerCaller.Kursgrundlagen)
                    {
                        c.boundToCourse = KursPoolIDToStore.ToString();
                        c.isBoundToCourse = true;
                        c.isBoundToLocation = false;
                    }
                    else if (DocManagerCall == docManagerCaller.SpeziellerKurs)
                    {
                        c.boundToSingleCourseGuid = GuidToStore.ToString();
                        c.isBoundToCourse = true;
                        c.isBoundToLocation = false;
                    }
                    else if (DocManagerCall == docManagerCaller.Standortverwaltung)
                    {
                        c.LocationID = LocationID;
                        c.isBoundToLocation = true;
                    }
                    else if (DocManagerCall == docManagerCaller.AllgemeineFirmenDokumente)
                    {
                        c.LocationID = 0;
                        c.isBoundToCourse = false;
                        c.isBoundToLocation = false;
                        c.DocumentType = centralGeneratedDocuments.documentType.AllgemeineDokumente;
                        c.RefTotblTeilnehmerGD = internalTeilnehmer;
                    }

                    c.Save();

                    if (DocManagerCall == docManagerCaller.Kursgrundlagen)
                        loadForm(DocManagerCall, KursPoolIDToStore);
                    else if (DocManagerCall == docManagerCaller.SpeziellerKurs)
                        loadForm(DocManagerCall, GuidToStore);
                    else if (DocManagerCall == docManagerCaller.Standortverwaltung)
                        loadForm(DocManagerCall, LocationID);
                    else if (DocManagerCall == docManagerCaller.AllgemeineFirmenDokumente)
                        loadForm(DocManagerCall, internalTeilnehmer);

                    gridViewDocs.RefreshData();
                }
            }
        }

        #region UIEvents

        /// <summary>
        /// Opens the focused grid row. Word files go to the in-app editor, and other types are
        /// restored and shown in a viewer or the default program.
        /// </summary>
        private void btnOpenDoc_Click(object sender, EventArgs e)
        {
            centralGeneratedDocuments c = (centralGeneratedDocuments)gridViewDocs.GetRow(gridViewDocs.FocusedRowHandle);
            // No focused row gives a null row, and then nothing happens.
            if (c == null)
                return;

            string fileName = string.Empty;
            centralGeneratedDocuments document = null;

            string s = c.docExt;
            // Contains("doc") matches both ".doc" and ".docx", which sends them to the Word editor
            // instead of the switch below.
            if (c.docExt.Contains("doc"))
            {
                using (K3WordEdit fK3WordEdit = new K3WordEdit())
                {
                    fK3WordEdit.formCaller = K3WordEdit.FormCaller.docManager;
                    fK3WordEdit.DocName = c.DocName;
                    fK3WordEdit.docIDToStore = c.centralStorageID;
                    fK3WordEdit.GeladenesKundendokumentID = 0;
                    fK3WordEdit.loadFormForPureTextOhneTextLoeschen();
                    fK3WordEdit.loadDocID(c.centralStorageID);

                    if (fK3WordEdit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // After OK the editor may have changed the stored document, so the grid's
                        // object is reloaded from the default session.
                        DevExpress.Xpo.XpoDefault.Session.Reload(c);
                    }
                }
            }
            else
            {
                // The extension is lowercased before matching. Extensions that are not listed fall
                // to the default case and nothing opens.
                switch (s.ToLower())
                {
                    case ".pdf":
                        try
                        {
                            // Stored bytes are decompressed and then deserialized into a
                            // MemoryStream. MemoryStreamBinder is used as the binder for that
                            // deserialization.
                            IFormatter formatter = new BinaryFormatter();
                            formatter.Binder = new MemoryStreamBinder();
                            document = dbLookUp.getCentralGeneratedDocsByID(c.centralStorageID);

                            using (MemoryStream memStream = new MemoryStream(document.doc))
                            {
                                using (MemoryStream memStr = (MemoryStream)formatter.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(memStream))))
                                {
                                    // The restored file is written to the documents folder under
                                    // its stored name, replacing an existing file of that name if
                                    // the helper overwrites.
                                    fileName = Path.Combine(Path.Combine(streamHelper.AssemblyDirectory, "documents"), document.DocName);

                                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(memStr, fileName);

                                    using (k3PFDFViever.frmPDFViewer aPDFviewer = new k3PFDFViever.frmPDFViewer(fileName, document, false))
                                    {
                                        aPDFviewer.ShowDialog(this);
                                    }

                                    memStr.Close();
                                    memStr.Dispose();
                                }

                                memStream.Close();
                                memStream.Dispose();
                            }
                        }
                        catch
                        {
                            // After a failure, the viewer is tried once more with whatever
                            // fileName and document were set before it. A second failure is
                            // ignored.
                            try
                            {
                                using (k3PFDFViever.frmPDFViewer aPDFviewer = new k3PFDFViever.frmPDFViewer(fileName, document, false))
                                {
                                    aPDFviewer.ShowDialog(this);
                                }
                            }
                            catch { }
                        }

                        break;
                    case ".jpg":
                    case ".jpeg":
                    case ".png":
                    case ".bmp":
                    case ".tif":
                    case ".tiff":
                    case ".ppt":
                    case ".pptx":
                        try
                        {
                            IFormatter formatter = new BinaryFormatter();
                            formatter.Binder = new MemoryStreamBinder();
                            document = dbLookUp.getCentralGeneratedDocsByID(c.centralStorageID);

                            using (MemoryStream memStream = new MemoryStream(document.doc))
                            {
                                using (MemoryStream memStr = (MemoryStream)formatter.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(memStream))))
                                {
                                    fileName = Path.Combine(Path.Combine(streamHelper.AssemblyDirectory, "documents"), document.DocName);

                                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(memStr, fileName);

                                    // The file is started with its path as FileName, so the system
                                    // opens it in the program associated with its extension.
                                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                                    proc.StartInfo.FileName = fileName;
                                    proc.Start();
                                    // Records the written path in the global temp list, and a path
                                    // already listed is not added twice.
                                    if (!globaleWerte.Instance().tempSavedFiles.Contains(fileName.ToString()))
                                        globaleWerte.Instance().tempSavedFiles.Add(fileName.ToString());
                                    memStr.Close();
                                    memStr.Dispose();
                                }

                                memStream.Close();
                                memStream.Dispose();
                            }
                        }
                        catch
                        {
                            // Any failure while restoring or starting the file shows this message
                            // and leaves the handler.
                            XtraMessageBox.Show(this, TranslationStrings.TLS_AcrobatReaderinstallieren);
                            return;
                        }

                        break;

                    case ".xls":
                    case ".xlsx":
                        {
                            try
                            {
                                document = dbLookUp.getCentralGeneratedDocsByID(c.centralStorageID);

                                // Excel files are not written to disk. The viewer receives the
                                // document's own memory stream, and errors are ignored.
                                using (ExcelViewer eV = new ExcelViewer(document.GetMemoryStream(), document, false, false))
                                {
                                    eV.ShowDialog(this);
                                }
                            }
                            catch { }
                        }

                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Deletes the focused document after confirmation, then reloads the grid for the current
        /// context.
        /// </summary>
        private void btnDeleteDoc_Click(object sender, EventArgs e)
        {
            centralGeneratedDocuments c = (centralGeneratedDocuments)gridViewDocs.GetRow(gridViewDocs.FocusedRowHandle);
            if (c == null)
                return;

            // In single-course mode the grid also lists pool documents. These have no
            // single-course Guid, and deleting them from here is refused.
            if (DocManagerCall == docManagerCaller.SpeziellerKurs && string.IsNullOrEmpty(c.boundToSingleCourseGuid))
            {
                XtraMessageBox.Show(this, TLS_KeineBerechtigung);
                return;
            }

            if (XtraMessageBox.Show(this, string.Format(TLS_Dokumentendgueltigloeschen, c.DocName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The grid is unbound before the object is deleted from its session, then filled
                // again by loadForm.
                dGVDocs.DataSource = null;
                c.Session.Delete(c);

                if (DocManagerCall == docManagerCaller.Kursgrundlagen)
                    loadForm(DocManagerCall, KursPoolIDToStore);
                else if (DocManagerCall == docManagerCaller.SpeziellerKurs)
                    loadForm(DocManagerCall, GuidToStore);
                else if (DocManagerCall == docManagerCaller.Standortverwaltung)
                    loadForm(DocManagerCall, LocationID);
                else if (DocManagerCall == docManagerCaller.AllgemeineFirmenDokumente)
                    loadForm(DocManagerCall, internalTeilnehmer);


                gridViewDocs.RefreshData();
            }
        }

        /// <summary>
        /// A double click opens the focused row the same way the open button does.
        /// </summary>
        private void gridViewDocs_DoubleClick(object sender, EventArgs e)
        {
            btnOpenDoc_Click(this, EventArgs.Empty);
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnOpenDoc;
        private DevExpress.XtraEditors.LabelControl lblKursdatenSpeziellerKurs;
        private DevExpress.XtraEditors.TextEdit txtKursname;
        private DevExpress.XtraGrid.GridControl dGVDocs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocs;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentenname;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colErsteller;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVDocs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDetails;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnOpenDoc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKursname;
        private DevExpress.XtraLayout.LayoutControlItem lcilblKursdatenSpeziellerKurs;
        private DevExpress.XtraEditors.SimpleButton btnNeuesDocVonHD;
        private DevExpress.XtraEditors.SimpleButton btnNeuesWordDoc;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnNeuesWordDoc;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnNeuesDocVonHD;
        private DevExpress.XtraEditors.SimpleButton btnDeleteDoc;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnDeleteDoc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnuseScriptDocsAsMailAttachement;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        /// <summary>
        /// Disposes the designer container when disposing, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the grid on the left and, on the right, the name box, the HTML
        /// details label and four buttons. Grid columns bind by FieldName to document properties,
        /// and only the mail-attachment checkbox column can be edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnDeleteDoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnNeuesDocVonHD = new DevExpress.XtraEditors.SimpleButton();
            this.btnNeuesWordDoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenDoc = new DevExpress.XtraEditors.SimpleButton();
            this.lblKursdatenSpeziellerKurs = new DevExpress.XtraEditors.LabelControl();
            this.txtKursname = new DevExpress.XtraEditors.TextEdit();
            this.dGVDocs = new DevExpress.XtraGrid.GridControl();
            this.gridViewDocs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDokumentenname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colErsteller = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnuseScriptDocsAsMailAttachement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVDocs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcibtnOpenDoc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKursname = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblKursdatenSpeziellerKurs = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnNeuesWordDoc = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnNeuesDocVonHD = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnDeleteDoc = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKursname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnOpenDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblKursdatenSpeziellerKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNeuesWordDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNeuesDocVonHD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDeleteDoc)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnDeleteDoc);
            this.layoutControl1.Controls.Add(this.btnNeuesDocVonHD);
            this.layoutControl1.Controls.Add(this.btnNeuesWordDoc);
            this.layoutControl1.Controls.Add(this.btnOpenDoc);
            this.layoutControl1.Controls.Add(this.lblKursdatenSpeziellerKurs);
            this.layoutControl1.Controls.Add(this.txtKursname);
            this.layoutControl1.Controls.Add(this.dGVDocs);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(712, 347);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnDeleteDoc
            // 
            this.btnDeleteDoc.Location = new System.Drawing.Point(439, 275);
            this.btnDeleteDoc.Name = "btnDeleteDoc";
            this.btnDeleteDoc.Size = new System.Drawing.Size(249, 22);
            this.btnDeleteDoc.StyleController = this.layoutControl1;
            this.btnDeleteDoc.TabIndex = 10;
            this.btnDeleteDoc.Text = "Auswahl löschen";
            this.btnDeleteDoc.Click += new System.EventHandler(this.btnDeleteDoc_Click);
            // 
            // btnNeuesDocVonHD
            // 
            this.btnNeuesDocVonHD.Location = new System.Drawing.Point(439, 249);
            this.btnNeuesDocVonHD.Name = "btnNeuesDocVonHD";
            this.btnNeuesDocVonHD.Size = new System.Drawing.Size(249, 22);
            this.btnNeuesDocVonHD.StyleController = this.layoutControl1;
            this.btnNeuesDocVonHD.TabIndex = 9;
            this.btnNeuesDocVonHD.Text = "Andere Dokumente anfügen";
            this.btnNeuesDocVonHD.Click += new System.EventHandler(this.btnNeuesDocVonHD_Click);
            // 
            // btnNeuesWordDoc
            // 
            this.btnNeuesWordDoc.Location = new System.Drawing.Point(439, 223);
            this.btnNeuesWordDoc.Name = "btnNeuesWordDoc";
            this.btnNeuesWordDoc.Size = new System.Drawing.Size(249, 22);
            this.btnNeuesWordDoc.StyleController = this.layoutControl1;
            this.btnNeuesWordDoc.TabIndex = 8;
            this.btnNeuesWordDoc.Text = "Word Dokument erstellen";
            this.btnNeuesWordDoc.Click += new System.EventHandler(this.btnNeuesWordDoc_Click);
            // 
            // btnOpenDoc
            // 
            this.btnOpenDoc.Location = new System.Drawing.Point(439, 301);
            this.btnOpenDoc.Name = "btnOpenDoc";
            this.btnOpenDoc.Size = new System.Drawing.Size(249, 22);
            this.btnOpenDoc.StyleController = this.layoutControl1;
            this.btnOpenDoc.TabIndex = 7;
            this.btnOpenDoc.Text = "Auswahl öffnen";
            this.btnOpenDoc.Click += new System.EventHandler(this.btnOpenDoc_Click);
            // 
            // lblKursdatenSpeziellerKurs
            // 
            this.lblKursdatenSpeziellerKurs.AllowHtmlString = true;
            this.lblKursdatenSpeziellerKurs.Appearance.Options.UseTextOptions = true;
            this.lblKursdatenSpeziellerKurs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblKursdatenSpeziellerKurs.Location = new System.Drawing.Point(439, 84);
            this.lblKursdatenSpeziellerKurs.Name = "lblKursdatenSpeziellerKurs";
            this.lblKursdatenSpeziellerKurs.Size = new System.Drawing.Size(249, 135);
            this.lblKursdatenSpeziellerKurs.StyleController = this.layoutControl1;
            this.lblKursdatenSpeziellerKurs.TabIndex = 6;
            this.lblKursdatenSpeziellerKurs.Text = "labelControl1";
            // 
            // txtKursname
            // 
            this.txtKursname.Location = new System.Drawing.Point(439, 60);
            this.txtKursname.Name = "txtKursname";
            this.txtKursname.Size = new System.Drawing.Size(249, 20);
            this.txtKursname.StyleController = this.layoutControl1;
            this.txtKursname.TabIndex = 5;
            // 
            // dGVDocs
            // 
            this.dGVDocs.Location = new System.Drawing.Point(12, 12);
            this.dGVDocs.MainView = this.gridViewDocs;
            this.dGVDocs.Name = "dGVDocs";
            this.dGVDocs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit1});
            this.dGVDocs.Size = new System.Drawing.Size(411, 323);
            this.dGVDocs.TabIndex = 4;
            this.dGVDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocs});
            // 
            // gridViewDocs
            // 
            this.gridViewDocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDokumentenname,
            this.colDatum,
            this.colErsteller,
            this.colTyp,
            this.gridColumnuseScriptDocsAsMailAttachement});
            this.gridViewDocs.GridControl = this.dGVDocs;
            this.gridViewDocs.Name = "gridViewDocs";
            this.gridViewDocs.DoubleClick += new System.EventHandler(this.gridViewDocs_DoubleClick);
            // 
            // colDokumentenname
            // 
            this.colDokumentenname.Caption = "Dokumentenname";
            this.colDokumentenname.FieldName = "DocName";
            this.colDokumentenname.Name = "colDokumentenname";
            this.colDokumentenname.OptionsColumn.AllowEdit = false;
            this.colDokumentenname.OptionsColumn.ReadOnly = true;
            this.colDokumentenname.Visible = true;
            this.colDokumentenname.VisibleIndex = 0;
            this.colDokumentenname.Width = 389;
            // 
            // colDatum
            // 
            this.colDatum.Caption = "Datum";
            this.colDatum.ColumnEdit = this.repositoryItemDateEdit1;
            this.colDatum.FieldName = "docDate";
            this.colDatum.Name = "colDatum";
            this.colDatum.OptionsColumn.AllowEdit = false;
            this.colDatum.OptionsColumn.ReadOnly = true;
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 2;
            this.colDatum.Width = 159;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colErsteller
            // 
            this.colErsteller.Caption = "Ersteller";
            this.colErsteller.FieldName = "Creator";
            this.colErsteller.Name = "colErsteller";
            this.colErsteller.OptionsColumn.AllowEdit = false;
            this.colErsteller.OptionsColumn.ReadOnly = true;
            this.colErsteller.Visible = true;
            this.colErsteller.VisibleIndex = 3;
            this.colErsteller.Width = 160;
            // 
            // colTyp
            // 
            this.colTyp.Caption = "Typ";
            this.colTyp.FieldName = "docExt";
            this.colTyp.Name = "colTyp";
            this.colTyp.OptionsColumn.AllowEdit = false;
            this.colTyp.OptionsColumn.ReadOnly = true;
            this.colTyp.Visible = true;
            this.colTyp.VisibleIndex = 1;
            this.colTyp.Width = 163;
            // 
            // gridColumnuseScriptDocsAsMailAttachement
            // 
            this.gridColumnuseScriptDocsAsMailAttachement.Caption = "als Standard eMail Anhang";
            this.gridColumnuseScriptDocsAsMailAttachement.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnuseScriptDocsAsMailAttachement.FieldName = "useScriptAsEMailAttachement";
            this.gridColumnuseScriptDocsAsMailAttachement.Name = "gridColumnuseScriptDocsAsMailAttachement";
            this.gridColumnuseScriptDocsAsMailAttachement.Visible = true;
            this.gridColumnuseScriptDocsAsMailAttachement.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVDocs,
            this.layoutControlGroupDetails});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(712, 347);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcidGVDocs
            // 
            this.lcidGVDocs.Control = this.dGVDocs;
            this.lcidGVDocs.CustomizationFormText = "layoutControlItem1";
            this.lcidGVDocs.Location = new System.Drawing.Point(0, 0);
            this.lcidGVDocs.Name = "lcidGVDocs";
            this.lcidGVDocs.Size = new System.Drawing.Size(415, 327);
            this.lcidGVDocs.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVDocs.TextVisible = false;
            // 
            // layoutControlGroupDetails
            // 
            this.layoutControlGroupDetails.CustomizationFormText = "Details";
            this.layoutControlGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcibtnOpenDoc,
            this.layoutControlItemKursname,
            this.lcilblKursdatenSpeziellerKurs,
            this.lcibtnNeuesWordDoc,
            this.lcibtnNeuesDocVonHD,
            this.lcibtnDeleteDoc});
            this.layoutControlGroupDetails.Location = new System.Drawing.Point(415, 0);
            this.layoutControlGroupDetails.Name = "layoutControlGroupDetails";
            this.layoutControlGroupDetails.Size = new System.Drawing.Size(277, 327);
            this.layoutControlGroupDetails.Text = "Details";
            // 
            // lcibtnOpenDoc
            // 
            this.lcibtnOpenDoc.Control = this.btnOpenDoc;
            this.lcibtnOpenDoc.CustomizationFormText = "layoutControlItem3";
            this.lcibtnOpenDoc.Location = new System.Drawing.Point(0, 257);
            this.lcibtnOpenDoc.MinSize = new System.Drawing.Size(90, 26);
            this.lcibtnOpenDoc.Name = "lcibtnOpenDoc";
            this.lcibtnOpenDoc.Size = new System.Drawing.Size(253, 26);
            this.lcibtnOpenDoc.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcibtnOpenDoc.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnOpenDoc.TextVisible = false;
            // 
            // layoutControlItemKursname
            // 
            this.layoutControlItemKursname.Control = this.txtKursname;
            this.layoutControlItemKursname.CustomizationFormText = "Kursname";
            this.layoutControlItemKursname.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemKursname.MinSize = new System.Drawing.Size(97, 40);
            this.layoutControlItemKursname.Name = "layoutControlItemKursname";
            this.layoutControlItemKursname.Size = new System.Drawing.Size(253, 40);
            this.layoutControlItemKursname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKursname.Text = "Kursname";
            this.layoutControlItemKursname.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemKursname.TextSize = new System.Drawing.Size(50, 13);
            // 
            // lcilblKursdatenSpeziellerKurs
            // 
            this.lcilblKursdatenSpeziellerKurs.Control = this.lblKursdatenSpeziellerKurs;
            this.lcilblKursdatenSpeziellerKurs.CustomizationFormText = "layoutControlItem2";
            this.lcilblKursdatenSpeziellerKurs.Location = new System.Drawing.Point(0, 40);
            this.lcilblKursdatenSpeziellerKurs.MinSize = new System.Drawing.Size(67, 17);
            this.lcilblKursdatenSpeziellerKurs.Name = "lcilblKursdatenSpeziellerKurs";
            this.lcilblKursdatenSpeziellerKurs.Size = new System.Drawing.Size(253, 139);
            this.lcilblKursdatenSpeziellerKurs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblKursdatenSpeziellerKurs.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblKursdatenSpeziellerKurs.TextVisible = false;
            // 
            // lcibtnNeuesWordDoc
            // 
            this.lcibtnNeuesWordDoc.Control = this.btnNeuesWordDoc;
            this.lcibtnNeuesWordDoc.CustomizationFormText = "layoutControlItem4";
            this.lcibtnNeuesWordDoc.Location = new System.Drawing.Point(0, 179);
            this.lcibtnNeuesWordDoc.Name = "lcibtnNeuesWordDoc";
            this.lcibtnNeuesWordDoc.Size = new System.Drawing.Size(253, 26);
            this.lcibtnNeuesWordDoc.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnNeuesWordDoc.TextVisible = false;
            // 
            // lcibtnNeuesDocVonHD
            // 
            this.lcibtnNeuesDocVonHD.Control = this.btnNeuesDocVonHD;
            this.lcibtnNeuesDocVonHD.CustomizationFormText = "layoutControlItem5";
            this.lcibtnNeuesDocVonHD.Location = new System.Drawing.Point(0, 205);
            this.lcibtnNeuesDocVonHD.Name = "lcibtnNeuesDocVonHD";
            this.lcibtnNeuesDocVonHD.Size = new System.Drawing.Size(253, 26);
            this.lcibtnNeuesDocVonHD.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnNeuesDocVonHD.TextVisible = false;
            // 
            // lcibtnDeleteDoc
            // 
            this.lcibtnDeleteDoc.Control = this.btnDeleteDoc;
            this.lcibtnDeleteDoc.CustomizationFormText = "layoutControlItem6";
            this.lcibtnDeleteDoc.Location = new System.Drawing.Point(0, 231);
            this.lcibtnDeleteDoc.Name = "lcibtnDeleteDoc";
            this.lcibtnDeleteDoc.Size = new System.Drawing.Size(253, 26);
            this.lcibtnDeleteDoc.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnDeleteDoc.TextVisible = false;
            // 
            // docManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.layoutControl1);
            this.Name = "docManager";
            this.Size = new System.Drawing.Size(712, 347);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKursname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnOpenDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblKursdatenSpeziellerKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNeuesWordDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNeuesDocVonHD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDeleteDoc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
