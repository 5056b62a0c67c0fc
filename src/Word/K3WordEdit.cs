using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using K3Daten;

namespace MITETOR.Word
{
    /// <summary>
    /// The program's text editor: templates (Vorlagen) are loaded, their placeholders filled from
    /// the records named in <see cref="globaleWerteTextEditor"/>, and the result stored as a
    /// document of the person (centralGeneratedDocuments), printed, mailed or edited. One shared
    /// instance serves the screens; "new K3WordEdit()" gives a dialog for editing a single text.
    /// </summary>
    public partial class K3WordEdit : XtraForm
    {
        public enum FormCaller
        {
            PureText,
            TeilnahmeBescheinigung,
            anmeldeBestätigung,
            docManager,
            documentsFromKursStoreList,
            forMitgliedschaft,
            frmAdressbook,
            frmParticipants,
            kursProgramm
        }

        public enum FormCallerOtherForms
        {
            CallerMainapplication,
            FormCallerBescheinigung
        }

        /// <summary>Which records the placeholders are filled from: none, all listed, or those changed since.</summary>
        public enum ItemChanged
        {
            noItems,
            allItems,
            itemChanged
        }

        private static K3WordEdit instance;

        private RichEditControl textEditor;
        private readonly LayoutControl layoutControl = new LayoutControl { Dock = DockStyle.Fill };
        private readonly Panel sideMenu = new Panel { Location = new Point(0, 0), Size = new Size(220, 500), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
        private readonly ListBoxControl lstVorlagen = new ListBoxControl { Dock = DockStyle.Fill };
        private readonly ListBoxControl lstDokumente = new ListBoxControl { Dock = DockStyle.Bottom, Height = 200 };
        private readonly FlowLayoutPanel buttonLeiste = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
        private readonly SimpleButton btnOK = new SimpleButton { Text = "Übernehmen", Width = 100 };
        private readonly LayoutControlItem editorItem = new LayoutControlItem();

        public static bool InstanceCreated
        {
            get { return instance != null && !instance.IsDisposed; }
        }

        public static K3WordEdit Instance()
        {
            if (!InstanceCreated) instance = new K3WordEdit();
            return instance;
        }

        public K3WordEdit()
        {
            Text = "Texteditor";
            Size = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterParent;

            layoutControlGroupSideMenu = new LayoutControlGroup { Text = "Vorlagen und Dokumente" };
            layoutControlGroupSideMenu.AddItem(string.Empty, sideMenu);
            layoutControl.Root = new LayoutControlGroup();
            layoutControl.Root.Items.Add(layoutControlGroupSideMenu);
            layoutControl.Root.Items.Add(editorItem);
            layoutControl.Controls.Add(sideMenu);
            sideMenu.Controls.Add(lstVorlagen);
            sideMenu.Controls.Add(lstDokumente);
            sideMenu.VisibleChanged += (s, e) => PlaceEditor();
            layoutControl.Resize += (s, e) => PlaceEditor();
            TextEditor = new RichEditControl();

            AddButton("Vorlage speichern", (s, e) => VorlageSpeichern());
            AddButton("Platzhalter ersetzen", (s, e) => platzhalterErsetzen(false, true));
            AddButton("Als Dokument speichern", (s, e) => DokumentSpeichern());
            AddButton("Drucken", (s, e) => printLoadedDocumentDirect());
            AddButton("Per E-Mail senden", (s, e) => PerEMailSenden());
            btnOK.Click += (s, e) => Uebernehmen();
            btnOK.Visible = false;
            buttonLeiste.Controls.Add(btnOK);

            lstVorlagen.DoubleClick += (s, e) => { if (lstVorlagen.SelectedItem != null) VorlagenLaden(lstVorlagen.SelectedItem.ToString()); };
            lstDokumente.DisplayMember = nameof(centralGeneratedDocuments.DocName);
            lstDokumente.DoubleClick += (s, e) => { if (lstDokumente.SelectedItem is centralGeneratedDocuments d) loadDocID(d.centralStorageID); };

            Controls.Add(layoutControl);
            Controls.Add(buttonLeiste);
            LocalizeExtension.LocalizeNow(this);
        }

        private globaleWerteTextEditor globText
        {
            get { return globaleWerteTextEditor.Instance(); }
        }

        /// <summary>The editor the documents are shown and edited in.</summary>
        public RichEditControl TextEditor
        {
            get { return textEditor; }
            set
            {
                if (textEditor != null) layoutControl.Controls.Remove(textEditor);
                textEditor = value;
                if (textEditor == null) return;
                textEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                editorItem.Control = textEditor;
                layoutControl.Controls.Add(textEditor);
                PlaceEditor();
            }
        }

        /// <summary>The side menu with the lists of templates and documents.</summary>
        public LayoutControlGroup layoutControlGroupSideMenu { get; }

        public FormCaller formCaller { get; set; }

        public ItemChanged itemChanged { get; set; }

        /// <summary>The attendance figures of a certificate of attendance being made.</summary>
        public Teilnahme _Teilnahmedaten { get; set; }

        /// <summary>The edited text as RTF (used by the dialog forms).</summary>
        public string TextEditString
        {
            get { return TextEditor.RtfText; }
            set { TextEditor.RtfText = value ?? string.Empty; }
        }

        /// <summary>Name of the document the docManager dialog stores.</summary>
        public string DocName { get; set; }

        /// <summary>Id of the document the docManager dialog edits; set to the new document's id after a new one is stored.</summary>
        public int docIDToStore { get; set; }

        /// <summary>Id of the stored document that is loaded in the editor (0: none).</summary>
        public int GeladenesKundendokumentID { get; set; }

        public bool isNewDocForDocManager { get; set; }

        private void AddButton(string text, EventHandler click)
        {
            var button = new SimpleButton { Text = text, AutoSize = true };
            button.Click += click;
            buttonLeiste.Controls.Add(button);
        }

        private void PlaceEditor()
        {
            if (textEditor == null) return;
            int left = sideMenu.Visible ? sideMenu.Right + 4 : 0;
            sideMenu.Height = layoutControl.ClientSize.Height;
            textEditor.Bounds = new Rectangle(left, 0, Math.Max(0, layoutControl.ClientSize.Width - left), layoutControl.ClientSize.Height);
        }

        #region loadForm

        /// <summary>Editing one text (a description, a note): no lists, OK takes the text over.</summary>
        public void loadFormForPureText()
        {
            loadFormForPureTextOhneTextLoeschen();
            TextEditor.RtfText = string.Empty;
        }

        public void loadFormForPureTextOhneTextLoeschen()
        {
            layoutControlGroupSideMenu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            btnOK.Visible = true;
        }

        public void loadFormForKonfiguration()
        {
            LadenFuer(null);
        }

        public void loadFormForKonfigurationFromOffenePosten()
        {
            LadenFuer(null);
        }

        public void loadFormForKonfigurationFromTeilnahmeBescheinigung()
        {
            LadenFuer(null);
        }

        public void loadFormForKonfigurationZentraleKurslisteMehrereTNs()
        {
            LadenFuer(null);
        }

        public void loadFormForKonfigurationZentraleKurslisteSingleTN()
        {
            LadenFuer(null);
        }

        public void loadFormForKonfigurationZentralerKalender()
        {
            LadenFuer(null);
        }

        public void loadFormForKonfigurationVertragsVerwaltung()
        {
            LadenFuer(null);
        }

        public void loadFormForAdressbook()
        {
            LadenFuer(null);
        }

        public void loadFormForAdressbook(FormCaller caller)
        {
            formCaller = caller;
            LadenFuer(null);
        }

        public void loadFormForAdressbook(tblTeilnehmer teilnehmer, FormCaller caller, FormCallerOtherForms otherCaller)
        {
            formCaller = caller;
            globText.teilnehmerIDListe.Clear();
            if (teilnehmer != null) globText.teilnehmerIDListe.Add(teilnehmer.TNID);
            LadenFuer(teilnehmer);
        }

        /// <summary>Opens the editor on a stored document of the person.</summary>
        public void loadFormForAdressbookMitDokument(int docID)
        {
            LadenFuer(null);
            loadDocID(docID);
        }

        /// <summary>Fills the side lists: all templates, and the documents of the person (or of the first person of the editor state).</summary>
        private void LadenFuer(tblTeilnehmer teilnehmer)
        {
            layoutControlGroupSideMenu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            btnOK.Visible = false;
            lstVorlagen.Items.Clear();
            foreach (string name in Vorlagen().Select(v => v.DocName).Distinct())
                lstVorlagen.Items.Add(name);
            int tnid = teilnehmer?.TNID ?? globText.teilnehmerIDListe.FirstOrDefault();
            reloadDocList(tnid);
        }

        /// <summary>Shows the documents stored for the person in the side list.</summary>
        public void reloadDocList(int TNID)
        {
            lstDokumente.DataSource = Dokumente(TNID).OrderByDescending(d => d.docDate).ToList();
        }

        #endregion

        private void Uebernehmen()
        {
            if (formCaller == FormCaller.docManager)
                docIDToStore = DokumentFuerDocManagerSpeichern();
            DialogResult = DialogResult.OK;
        }
    }
}
