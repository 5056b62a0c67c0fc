/*
 * Hosts a rich-text editor inside a grid edit form and binds it to one field of the edited row,
 * chosen by the source passed to the constructor. Two label clicks each rebuild a popup menu from
 * scratch and show it. One menu lists stored format styles, read through the default XPO session,
 * and applies the chosen one to the current selection. The other lists markup strings and inserts
 * the chosen one at the caret. Both menus share barManager1, and each rebuild clears every item in
 * it, including the items the other menu was built from.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using MITETOR;
using K3Daten;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraBars;


namespace MITETOR.helperForms
{
    public partial class RTFEditForm : DevExpress.XtraGrid.Views.Grid.EditFormUserControl
    {
        private System.ComponentModel.IContainer components = null;

        public RTFEditForm()
        {
            this.InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// The source decides which row field the editor binds to. KursPool and Mitgliedschaften
        /// both map to Bemerkung. A value with no case leaves the bound field name unchanged, while
        /// the bound property is set to RtfText for every value.
        /// </summary>
        public RTFEditForm(RTFTextEditorGrid.sourceEdit CommonTexFormatParticipants)
        {

            this.InitializeComponent();
            LocalizeExtension.LocalizeNow(this);

            switch (CommonTexFormatParticipants)
            {

                case RTFTextEditorGrid.sourceEdit.KursPool:
                   
                    SetBoundFieldName(richEditControl1, "Bemerkung");
                    break;

                case RTFTextEditorGrid.sourceEdit.Mitgliedschaften:
                    
                    SetBoundFieldName(richEditControl1, "Bemerkung");
                    break;

                case RTFTextEditorGrid.sourceEdit.Produkte:
                    
                    SetBoundFieldName(richEditControl1, "ProductDescription");
                    break;

                case RTFTextEditorGrid.sourceEdit.Teilnehmer:
                   
                    SetBoundFieldName(richEditControl1, "NotizExtension");
                    break;


            }

            SetBoundPropertyName(richEditControl1, "RtfText");

           

        }



        /// <summary>
        /// PointToScreen of (0, Height) converts the label's bottom-left corner to screen
        /// coordinates, so the menu opens directly under the label.
        /// </summary>
        private void labelControl2_Click(object sender, EventArgs e)
        {
            InitializeFontPopUpMenu();
            this.popupMenuFormats.ShowPopup(labelControl2.PointToScreen(new Point(0, labelControl2.Height)));
        }

        private void InitializeFontPopUpMenu()
        {
            // Links and items are cleared before adding, so repeated clicks do not stack duplicate
            // buttons.
            this.popupMenuFormats.ItemLinks.Clear();
            this.barManager1.Items.Clear();
            foreach (MITETOR.Word.FormatPainterStyle format in MITETOR.Word.fonthelper.getAllFormats(XpoDefault.Session))
            {

                string f = string.Empty;

                f = format.styleName;

                BarButtonItem button = new BarButtonItem();

                // The style name is kept in Tag so the click handler can find the style again by
                // name.
                button.Tag = f;
                button.Caption = f;

                button.ItemClick += new ItemClickEventHandler(fonts_ItemClick);

                this.barManager1.Items.Add(button);
                this.popupMenuFormats.ItemLinks.Add(button);

            }
        }

        private void fonts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            string s = e.Item.Tag.ToString();
            // The formats are queried again and matched by name. If several styles share a name,
            // the first one returned is used.
            MITETOR.Word.FormatPainterStyle f = MITETOR.Word.fonthelper.getAllFormats(DevExpress.Xpo.XpoDefault.Session).Where(x => x.styleName == s).FirstOrDefault();

            var r = richEditControl1.Document.Selection;

            // Character and paragraph properties are both opened over the same selection, because
            // UseStyle writes to both. Each End call then applies its set of changes.
            CharacterProperties cp = richEditControl1.Document.BeginUpdateCharacters(r);
            ParagraphProperties pp = richEditControl1.Document.BeginUpdateParagraphs(r);
            f.UseStyle(pp, cp);
            richEditControl1.Document.EndUpdateCharacters(cp);
            richEditControl1.Document.EndUpdateParagraphs(pp);

        }



        private void InitializeJSMarkUpMenu()
        {
            this.popupMenuJSMarkupTags.ItemLinks.Clear();
            // Clearing here also drops the items that back the format menu, and that menu gets
            // them back only on its next rebuild.
            this.barManager1.Items.Clear();
            foreach (string format in webMarkUpItems.markUpItems)
            {

                string f = string.Empty;

                f = format;

                BarButtonItem button = new BarButtonItem();

                button.Tag = f;
                button.Caption = f;

                button.ItemClick += new ItemClickEventHandler(jsMarkUp_ItemClick);

                this.barManager1.Items.Add(button);
                this.popupMenuJSMarkupTags.ItemLinks.Add(button);

            }

        }
        private void jsMarkUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string txt = e.Item.Tag.ToString();
            // The text goes in at the caret position, and any selected text stays in place.
            DocumentPosition p = richEditControl1.Document.CaretPosition;
            richEditControl1.Document.InsertText(p, txt);

        }

        private void lblShowJSMarkupTags_Click(object sender, EventArgs e)
        {
            this.InitializeJSMarkUpMenu();
            this.popupMenuJSMarkupTags.ShowPopup(lblShowJSMarkupTags.PointToScreen(new Point(0, lblShowJSMarkupTags.Height)));
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
    }
}
