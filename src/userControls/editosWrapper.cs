/*
 * Embeds shared singleton editor forms into container controls or dialog windows. Each wrapper
 * class lazily creates one instance of itself through Instance() and, in a field initializer,
 * fetches the singleton of the form it hosts (K3WordEdit, dsBearbeiten1 or docManager). The
 * constructor turns that form into a borderless child docked to fill the wrapper. The
 * VisibleChanged handler puts it back whenever the wrapper is shown. Four wrappers share the
 * single K3WordEdit, and a control has only one parent in WinForms, so adding it to one wrapper
 * takes it out of whichever wrapper held it before.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MITETOR.Word;
using K3Daten;


namespace MITETOR.userControls
{
    /// <summary>
    /// Embeddable control version that hosts the shared K3WordEdit form; the other three K3WordEdit
    /// wrappers hold the same form instance.
    /// </summary>
    public class K3WordEditorWrapper : DevExpress.XtraEditors.XtraUserControl
    {
        private static K3WordEditorWrapper _instance;
        /// <summary>
        /// Creates the wrapper on the first call and returns that same object afterwards; the
        /// constructor stays public, so direct construction gives extra wrappers that all share one
        /// editor.
        /// </summary>
        public static K3WordEditorWrapper Instance()
        {
            if (_instance == null)
            {
                _instance = new K3WordEditorWrapper();
            }
            return _instance;
        }
        /// <summary>
        /// Field initializers run before the constructor body, so the editor singleton is already
        /// fetched when the constructor embeds it.
        /// </summary>
        private K3WordEdit word = K3WordEdit.Instance();
        private System.ComponentModel.IContainer components = null;
        public K3WordEditorWrapper()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the Text and Name values set there are already in
            // place.
            K3Daten.LocalizeExtension.LocalizeNow(this);
            try
            {
                // A Form must stop being top-level before it can join another control's Controls
                // collection; otherwise WinForms throws when it is added.
                word.TopLevel = false;
                word.FormBorderStyle = FormBorderStyle.None;
                // If another wrapper currently hosts the editor, this Add moves it here and leaves
                // the other wrapper empty.
                this.Controls.Add(word);
                word.Dock = DockStyle.Fill;
                word.Show();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Fires on both show and hide; only showing matters, because the editor may have moved to
        /// another wrapper since this one last held it.
        /// </summary>
        private void K3WordEditorWrapper_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            // The Contains check skips a repeated Add when this wrapper still owns the editor.
            if (!this.Controls.Contains(word)) this.Controls.Add(word);
            word.Show();
        }

        /// <summary>
        /// Nothing here creates components, so it stays null and only the base disposal runs.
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
        /// Designer-style setup; it also subscribes the VisibleChanged handler, so the constructor
        /// must call it before the wrapper is ever shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // K3WordEditorWrapper
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(874, 374);
            this.Name = "K3WordEditorWrapper";
            this.Text = "Text Editor";
            this.VisibleChanged += new System.EventHandler(this.K3WordEditorWrapper_VisibleChanged);
            this.ResumeLayout(false);

        }
    }


    /// <summary>
    /// Fixed tool-window dialog, centred on its parent, that hosts the shared K3WordEdit form the
    /// same way the control wrapper does.
    /// </summary>
    public class K3WordEditorWrapperMetroMain : DevExpress.XtraEditors.XtraForm
    {
        private static K3WordEditorWrapperMetroMain _instance;
        public static K3WordEditorWrapperMetroMain Instance()
        {
            if (_instance == null)
            {
                _instance = new K3WordEditorWrapperMetroMain();
            }
            return _instance;
        }
        private K3WordEdit word = K3WordEdit.Instance();
        private System.ComponentModel.IContainer components = null;
        public K3WordEditorWrapperMetroMain()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            try
            {
                word.TopLevel = false;
                word.FormBorderStyle = FormBorderStyle.None;
                this.Controls.Add(word);
                word.Dock = DockStyle.Fill;
                word.Show();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Re-attaches the shared editor on show, for the same parent-moving reason as in
        /// K3WordEditorWrapper.
        /// </summary>
        private void K3WordEditorWrapperMetroMain_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            if (!this.Controls.Contains(word)) this.Controls.Add(word);
            word.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // K3WordEditorWrapperMetroMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(874, 374);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow; 
            this.Name = "K3WordEditorWrapperMetroMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kommunikationszentrale";
            this.VisibleChanged += new System.EventHandler(this.K3WordEditorWrapperMetroMain_VisibleChanged);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Another dialog host for the same K3WordEdit instance; its InitializeComponent reuses the
    /// Name and Text of the control wrapper.
    /// </summary>
    public class K3WordEditorWrapperFinanzen : DevExpress.XtraEditors.XtraForm
    {
        private static K3WordEditorWrapperFinanzen _instance;
        public static K3WordEditorWrapperFinanzen Instance()
        {
            if (_instance == null)
            {
                _instance = new K3WordEditorWrapperFinanzen();
            }
            return _instance;
        }
        private K3WordEdit word = K3WordEdit.Instance();
        private System.ComponentModel.IContainer components = null;
        public K3WordEditorWrapperFinanzen()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            try
            {
                word.TopLevel = false;
                word.FormBorderStyle = FormBorderStyle.None;
                this.Controls.Add(word);
                word.Dock = DockStyle.Fill;
                word.Show();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Takes the editor back when this dialog appears, which takes it out of any other wrapper
        /// that held it.
        /// </summary>
        private void K3WordEditorWrapper_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            if (!this.Controls.Contains(word)) this.Controls.Add(word);
            word.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // K3WordEditorWrapper
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(874, 374);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow; 
            this.Name = "K3WordEditorWrapper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Text Editor";
            this.VisibleChanged += new System.EventHandler(this.K3WordEditorWrapper_VisibleChanged);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Fourth dialog host for the shared K3WordEdit; apart from the class name, its setup matches
    /// K3WordEditorWrapperFinanzen.
    /// </summary>
    public class K3WordEditorWrapperCentralKursListe : DevExpress.XtraEditors.XtraForm
    {
        private static K3WordEditorWrapperCentralKursListe _instance;
        public static K3WordEditorWrapperCentralKursListe Instance()
        {
            if (_instance == null)
            {
                _instance = new K3WordEditorWrapperCentralKursListe();
            }
            return _instance;
        }
        private K3WordEdit word = K3WordEdit.Instance();
        private System.ComponentModel.IContainer components = null;
        public K3WordEditorWrapperCentralKursListe()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            try
            {
                word.TopLevel = false;
                word.FormBorderStyle = FormBorderStyle.None;
                this.Controls.Add(word);
                word.Dock = DockStyle.Fill;
                word.Show();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Same show-time re-attach as the other editor wrappers.
        /// </summary>
        private void K3WordEditorWrapper_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            if (!this.Controls.Contains(word)) this.Controls.Add(word);
            word.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // K3WordEditorWrapper
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(874, 374);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow; 
            this.Name = "K3WordEditorWrapper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Text Editor";
            this.VisibleChanged += new System.EventHandler(this.K3WordEditorWrapper_VisibleChanged);
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// Embeddable control that hosts the dsBearbeiten1 singleton form instead of the word editor;
    /// its designer values reuse the K3WordEditorWrapper name and title.
    /// </summary>
    public class DSLegacyWrapper : DevExpress.XtraEditors.XtraUserControl
    {
        private static DSLegacyWrapper _instance;
        public static DSLegacyWrapper Instance()
        {
            if (_instance == null)
            {
                _instance = new DSLegacyWrapper();
            }
            return _instance;
        }
        private dsBearbeiten1 bearbeiten = dsBearbeiten1.Instance();
        private System.ComponentModel.IContainer components = null;
        public DSLegacyWrapper()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            try
            {
                // Same top-level and border changes as for the editor, so dsBearbeiten1 can sit
                // inside this control.
                bearbeiten.TopLevel = false;
                bearbeiten.FormBorderStyle = FormBorderStyle.None;
                this.Controls.Add(bearbeiten);
                bearbeiten.Dock = DockStyle.Fill;
                bearbeiten.Show();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Re-adds dsBearbeiten1 on show in case other code has moved it to another parent.
        /// </summary>
        private void K3WordEditorWrapper_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            if (!this.Controls.Contains(bearbeiten)) this.Controls.Add(bearbeiten);
            bearbeiten.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // K3WordEditorWrapper
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(874, 374);
            this.Name = "K3WordEditorWrapper";
            this.Text = "Text Editor";
            this.VisibleChanged += new System.EventHandler(this.K3WordEditorWrapper_VisibleChanged);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Dialog that hosts the docManager singleton.
    /// </summary>
    public class DocManagerWrapper : DevExpress.XtraEditors.XtraForm
    {
        private static DocManagerWrapper _instance;
        public static DocManagerWrapper Instance()
        {
            if (_instance == null)
            {
                _instance = new DocManagerWrapper();
            }
            return _instance;
        }
        docManager manager = docManager.Instance();
        private System.ComponentModel.IContainer components = null;
        public DocManagerWrapper()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            // Unlike the form wrappers, there is no TopLevel change and no try/catch here, so an
            // exception from Add reaches whoever constructs this wrapper.
            this.Controls.Add(manager);
            manager.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The constructor does not call manager.Show, so this handler is what shows it the first
        /// time the dialog becomes visible.
        /// </summary>
        private void DocManagerWrapper_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            if (!this.Controls.Contains(manager)) this.Controls.Add(manager);
            manager.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // DocManagerWrapper
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(874, 374);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow; 
            this.Name = "DocManagerWrapper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokumente und Skripte";
            this.VisibleChanged += new System.EventHandler(this.DocManagerWrapper_VisibleChanged);
            this.ResumeLayout(false);

        }
    }

        /// <summary>
        /// Dialog with the same size, name and title as DocManagerWrapper, but its constructor
        /// attaches no hosted control, so its client area stays empty unless other code adds one.
        /// </summary>
        public class ExcelWrapper : DevExpress.XtraEditors.XtraForm
    {
        private static ExcelWrapper _instance;
        public static ExcelWrapper Instance()
        {
            if (_instance == null)
            {
                _instance = new ExcelWrapper();
            }
            return _instance;
        }
        /// <summary>
        /// Fetching the docManager singleton here may create it, but this class never adds it to
        /// its Controls.
        /// </summary>
        docManager manager = docManager.Instance();
        private System.ComponentModel.IContainer components = null;
        public ExcelWrapper()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Wired up in InitializeComponent but has no body, so showing or hiding this dialog does
        /// nothing to its contents.
        /// </summary>
        private void DocManagerWrapper_VisibleChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // DocManagerWrapper
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(874, 374);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow; 
            this.Name = "DocManagerWrapper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokumente und Skripte";
            this.VisibleChanged += new System.EventHandler(this.DocManagerWrapper_VisibleChanged);
            this.ResumeLayout(false);

        }
    }
}
