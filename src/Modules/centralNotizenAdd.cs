/*
 * Shows a dialog with headline, text, importance and done fields filled from one tblNotizen
 * record. On Accept it writes the fields back, stamps the creating and completing user and time,
 * and saves the record.
 */
using System;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Modules
{
    /// <summary>Writes a new note about a record (person, contract, invoice entry ...) or edits one.</summary>
    public class centralNotizenAdd : PlainDialog
    {
        readonly tblNotizen notiz;
        readonly TextEdit txtHeadline;
        readonly MemoEdit memoNotiz;
        readonly SpinEdit spinWichtigkeit;
        readonly CheckEdit chkErledigt;

        /// <summary>A new note of the given kind about the record with that id.</summary>
        public centralNotizenAdd(tblNotizen.notizGrund grund, int datensatzID)
            : this(new tblNotizen(XpoDefault.Session) { notizQuelle = grund, datensatzID = datensatzID })
        {
        }

        /// <summary>
        /// Builds the rows in display order and keeps the record in notiz for Accept to change; the
        /// record is not written before Accept runs.
        /// </summary>
        public centralNotizenAdd(tblNotizen notiz)
            : base("Notiz", 420)
        {
            this.notiz = notiz;
            AddLabel("Überschrift");
            txtHeadline = AddRow(new TextEdit { Text = notiz.Headline });
            AddLabel("Notiz");
            memoNotiz = AddRow(new MemoEdit { Text = notiz.Notiz }, 160);
            AddLabel("Wichtigkeit");
            spinWichtigkeit = AddRow(new SpinEdit { Value = notiz.wichtigkeit });
            spinWichtigkeit.Properties.IsFloatValue = false;
            chkErledigt = AddRow(new CheckEdit { Text = "Erledigt", Checked = notiz.notizErledigt });
            AddButtons();
        }

        protected override bool Accept()
        {
            string benutzer = Datenbank.Login.frm_login.Instance().User;
            // A zero notizZeit marks a note that was never accepted, so creation time and user are
            // set only once, on the first accept, and later edits keep them.
            if (notiz.notizZeit == DateTime.MinValue)
            {
                notiz.notizZeit = DateTime.Now;
                notiz.notizAufgenommenVon = benutzer;
            }
            // Completion is stamped only when the box goes from unchecked to checked; unchecking
            // it later keeps the earlier date and user on the record.
            if (chkErledigt.Checked && !notiz.notizErledigt)
            {
                notiz.notizErledigtAm = DateTime.Now;
                notiz.notizErledigtVon = benutzer;
            }
            notiz.Headline = txtHeadline.Text;
            notiz.Notiz = memoNotiz.Text;
            notiz.wichtigkeit = (int)spinWichtigkeit.Value;
            notiz.notizErledigt = chkErledigt.Checked;
            notiz.Save();
            return true;
        }
    }
}
