/*
 * Lets the user set minimum and maximum participant counts and a per-room list of differing
 * maximums for a set of courses, then writes them to every selected course. The grid shows the
 * ClientConfiguration list of locationCollection, so adding rooms, editing cells and pasting all
 * act on that one object. Load fills the room lookup from the active room details, and the add
 * buttons turn lookup entries into grid rows. Saving copies the spin values and the converted room
 * list into each course, then saves and commits it. Copy and paste move the whole room list
 * through a JSON file in the assembly directory.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using K3Daten;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MITETOR.classes;

namespace MITETOR.helperForms
{
    public partial class KursStoreParticipantsNumberEdit : XtraForm
    {
        /// <summary>
        /// Its ClientConfiguration is the grid's data source, so whenever this field is replaced
        /// the grid must be rebound to the new list.
        /// </summary>
        private abweichendeTeilnehmerAnzahlJeLocation locationCollection;
        private List<tblKursPool> selecteditems;
        private globaleWerteZentral _globeWerteZentral;
        private BindingList<TeilnehmerAnzahlJeLocation> teilnehmerJeLocationListe;
        /// <summary>
        /// Set to true only by the constructor that receives an existing list.
        /// </summary>
        private bool locationswerdenbearbeitet = false;
        /// <summary>
        /// Sets neither the course list, the room list nor the central values; only the other two
        /// constructors bind the grid.
        /// </summary>
        public KursStoreParticipantsNumberEdit()
        {
            InitializeComponent();
            this.LocalizeNow();
        }
        /// <summary>
        /// Starts with an empty room list for the given courses.
        /// </summary>
        public KursStoreParticipantsNumberEdit(List<tblKursPool> si)
        {
            InitializeComponent();
            selecteditems = si;
            locationCollection = new abweichendeTeilnehmerAnzahlJeLocation();
            dGVAbweichendeTNs.DataSource = locationCollection.ClientConfiguration;
            _globeWerteZentral = globaleWerteZentral.Instance();
        }
        /// <summary>
        /// Binds the grid to the caller's own list, so edits in the grid change that object
        /// directly.
        /// </summary>
        public KursStoreParticipantsNumberEdit(List<tblKursPool> si, abweichendeTeilnehmerAnzahlJeLocation liste)
        {
            InitializeComponent();
            selecteditems = si;
            locationswerdenbearbeitet = true;
            locationCollection = liste;
            dGVAbweichendeTNs.DataSource = locationCollection.ClientConfiguration;
            _globeWerteZentral = globaleWerteZentral.Instance(); ;
        }
        /// <summary>
        /// Loads the active room details, ordered by Reihenfolge, into the lookup. The lookup and
        /// the room column then switch to the same display member chosen by the global setting, so
        /// both show the same text. If no case matches, the lookup keeps DisplayNameMitOrtsname and
        /// the column keeps NameDerLocation.
        /// </summary>
        private void KursStoreParticipantsNumberEdit_Load(object sender, EventArgs e)
        {
            var q1 = new DevExpress.Xpo.XPQuery<tblKursortDetails>(DevExpress.Xpo.XpoDefault.Session);
            var qresult = q1.Where(x => x.Aktiv).OrderBy(x => x.Reihenfolge);
            var la = leAbweichendeTNRaeume as LookUpEdit;
            la.Properties.DisplayMember = "DisplayNameMitOrtsname";
            la.Properties.ValueMember = "IDtblStandortDetails";
            la.Properties.DataSource = qresult.ToList();
            switch (publicProperties.Instance().PropertiesClass.KursplanungAnzeigeDerLocation)
            {
                case CProperties.KursOrtanzeige.DisplayNameOnly:
                    la.Properties.DisplayMember = "DisplayNameReverse";
                    colVorauswahlRaum.FieldName = "DisplayNameReverse";
                    break;
                case CProperties.KursOrtanzeige.RaumOrtsnameOnly:
                    la.Properties.DisplayMember = "DisplayNameRaumStandort";
                    colVorauswahlRaum.FieldName = "DisplayNameRaumStandort";
                    break;
                case CProperties.KursOrtanzeige.RaumnameotizOnly:
                    la.Properties.DisplayMember = "DisplayNameMitNotiz";
                    colVorauswahlRaum.FieldName = "DisplayNameMitNotiz";
                    break;
                case CProperties.KursOrtanzeige.RaumnameStandortnameotizOnly:
                    la.Properties.DisplayMember = "DisplayNameRaumStandortMitNotiz";
                    colVorauswahlRaum.FieldName = "DisplayNameRaumStandortMitNotiz";
                    break;
                case CProperties.KursOrtanzeige.komplettAnzeigen:
                    la.Properties.DisplayMember = "DisplayNameKomplett";
                    colVorauswahlRaum.FieldName = "DisplayNameKomplett";
                    break;
                case CProperties.KursOrtanzeige.nurOrtAnzeigen:
                    la.Properties.DisplayMember = "DisplayName";
                    colVorauswahlRaum.FieldName = "DisplayName";
                    break;
            }
        }

        /// <summary>
        /// Does nothing when no room is selected. EditValue holds IDtblStandortDetails, which is
        /// the lookup's ValueMember. A new row starts at max 1 and min 0. The list is not checked
        /// for the room, so the same room can be added twice.
        /// </summary>
        private void btnRaumhinzufügen_Click(object sender, EventArgs e)
        {
            var la = leAbweichendeTNRaeume as LookUpEdit;
            if (la.EditValue == null) return;
            var nOfD = new TeilnehmerAnzahlJeLocation();
            nOfD.anzahlTeilnehmer = 1;
            nOfD.MinAnzahlTeilnehmer = 0;
            var locid = (int)la.EditValue;
            var locDetails = dbLookUp.getKursOrtDetailsByID(locid);
            nOfD.NameDerLocation = locDetails.DisplayName;
            nOfD.locID = locid;
            nOfD.Raumname = locDetails.Raum;
            nOfD.Notiz = locDetails.KurzNotiz;
            nOfD.locOrtID = locDetails.refTotblKurstandorte.KursStandortID;
            locationCollection.ClientConfiguration.Add(nOfD);
            dGVAbweichendeTNs.RefreshDataSource();
        }

        private void btnRaumentfernen_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Adds one row for every active room and never checks the existing rows, so a second click
        /// doubles the list.
        /// </summary>
        private void btnAddAllRooms_Click(object sender, EventArgs e)
        {
            var q1 = new DevExpress.Xpo.XPQuery<tblKursortDetails>(DevExpress.Xpo.XpoDefault.Session);
            var qresult = q1.Where(x => x.Aktiv).OrderBy(x => x.Reihenfolge);
            foreach (var item in qresult)
            {
                var nOfD = new TeilnehmerAnzahlJeLocation();
                nOfD.anzahlTeilnehmer = 1;
                nOfD.MinAnzahlTeilnehmer = 0;
                nOfD.Raumname = item.Raum;
                nOfD.Notiz = item.KurzNotiz;
                nOfD.NameDerLocation = item.DisplayName;
                nOfD.locID = item.IDtblStandortDetails;
                nOfD.locOrtID = item.refTotblKurstandorte.KursStandortID;
                locationCollection.ClientConfiguration.Add(nOfD);
            }
            dGVAbweichendeTNs.RefreshDataSource();

        }

        /// <summary>
        /// The dialog text is the TLS_Speichern message, and the caption is the question.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            var dialogresult = MessageBox.Show(
             TLS_Speichern,
             "Für alle gewählten Kurse ändern?",
             MessageBoxButtons.YesNo,
             MessageBoxIcon.Question);
            if (dialogresult == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // The same room list is converted again for each course.
            foreach (var kurs in selecteditems)
            {
                // A zero spin value means keep the course's current value. For example, min 0 and
                // max 25 changes only TeilnehmerLimit to 25 and clears TeilnehmerUnlimited.
                if (spinEdit1.Value != 0)
                {
                    kurs.TeilnehmerMin = (int)spinEdit1.Value;
                }
                if (spinEdit2.Value != 0)
                {
                    kurs.TeilnehmerLimit = (int)spinEdit2.Value;
                    kurs.TeilnehmerUnlimited = false;
                }
                try
                {
                    kurs.AbweichendeMaxTeilnehmer = _globeWerteZentral.convertAbweichendeMaxTN(locationCollection);
                }
                catch
                {
                    locationCollection = new abweichendeTeilnehmerAnzahlJeLocation();
                    kurs.AbweichendeMaxTeilnehmer = _globeWerteZentral.convertAbweichendeMaxTN(locationCollection);

                }

                kurs.Save();
                // A course in a plain session is already stored by Save. Any exception from the
                // commit is shown, and the dialog stays open without handling the remaining
                // courses.
                try
                {
                    (kurs.Session as DevExpress.Xpo.UnitOfWork)?.CommitChanges();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            Close();
        }

        /// <summary>
        /// Writes the whole collection to locPerCourse.json next to the assembly, replacing the
        /// previous copy.
        /// </summary>
        private void kopiereDatenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HelperClassStreamHelper.WriteToJsonFile(Path.Combine(streamHelper.AssemblyDirectory, "locPerCourse.json"), locationCollection, false);
        }

        private void kopiereDatenToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Belongs to the menu of the second grid but reads into the field shown by the first grid.
        /// </summary>
        private void einfügenDerDatenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing or unreadable file is ignored, and the previous list stays bound.
                locationCollection = HelperClassStreamHelper.ReadFromJsonFile<abweichendeTeilnehmerAnzahlJeLocation>(Path.Combine(streamHelper.AssemblyDirectory, "locPerCourse.json"));
                dGVAbweichendeTNs.DataSource = locationCollection.ClientConfiguration;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces the collection with the stored copy and rebinds the grid, because the old list
        /// object is no longer the one that gets saved.
        /// </summary>
        private void einfügenDerDatenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                locationCollection = HelperClassStreamHelper.ReadFromJsonFile<abweichendeTeilnehmerAnzahlJeLocation>(Path.Combine(streamHelper.AssemblyDirectory, "locPerCourse.json"));
                dGVAbweichendeTNs.DataSource = locationCollection.ClientConfiguration;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Message shown in the save confirmation.
        /// </summary>
        private static string TLS_Speichern = "Die Änderungen werden auf alle ausgewählten Kurse angewendet. Möchten Sie wirklich speichern?";
    }
}
