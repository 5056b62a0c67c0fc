/*
 * Shows course pool records in a read-only grid and lets the user save and reload grid layouts
 * ("views") kept in the database, or export the grid to an Excel file. Saving a view writes the
 * layout to a user-chosen file. It stores the file's name and extension plus bytes taken from the
 * grid view as a centralStorageEngine record, then deletes the file. Loading a view rebuilds the
 * popup menu from records with the view extension and restores the chosen layout from the stored
 * bytes. cent1 and barDictTL are filled when the menu is built and read again when a menu item is
 * clicked.
 */
#pragma warning disable CS8618, CS8600, CS8602, CS8604, CS8625, CS9107, CS0169, CS0414, CS1998, CS0246, CS1690, IDE0060, IDE1006
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using K3Daten;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using MITETOR.classes;
using MITETOR;
using KontactInterface;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler;
using DevExpress.Utils;
using DevExpress.Data.Filtering;

namespace MITETOR.helperForms
{
    public partial class CourseBasicsExport : DevExpress.XtraEditors.XtraForm
    {      

        public CourseBasicsExport()
        {
            InitializeComponent();

            this.LocalizeNow();


        }

       

        private void lblAnsichtLaden_Click(object sender, EventArgs e)
        {
            InitializePopupMenu();

            // Converts the label's bottom-left corner to screen coordinates, so the menu opens
            // just below the label.
            popupMenu1.ShowPopup(lblAnsichtLaden.PointToScreen(new System.Drawing.Point(0, lblAnsichtLaden.Height)));

        }

        private void InitializePopupMenu()
        {
            popupMenu1.ItemLinks.Clear();
            // Clearing both the links and the manager's items keeps repeated opens from piling up
            // buttons created earlier.
            barManager1.Items.Clear();

            if (cent1 == null) cent1 = new XPCollection<centralStorageEngine>();
            cent1.Criteria = CriteriaOperator.Parse("docExt like '.KursPoolExportAnsichten'");
            // Reloads on later opens so that views saved since the last open appear in the menu.
            if (cent1.IsLoaded) cent1.Reload(); else cent1.Load();

            barDictTL.Clear();
            foreach (var item in cent1)
            {

                string itemTitel = string.Empty;
                // Strips the extension from the stored name, so "Standard.KursPoolExportAnsichten"
                // gives the title "Standard".
                itemTitel = item.DocName.Replace(item.docExt, "");

                BarButtonItem preview = new BarButtonItem();

                preview.Name = itemTitel;
                preview.Tag = itemTitel;
                preview.Caption = itemTitel;
                preview.ItemClick += preview_ItemClick1;
                // Records with the same title get only one menu entry; the click handler later
                // restores every matching record.
                if (barDictTL.ContainsKey(itemTitel) == false)
                {
                    barDictTL.Add(itemTitel, itemTitel);
                    barManager1.Items.Add(preview);
                    popupMenu1.ItemLinks.Add(preview);
                }


            }
        }

        Dictionary<string, string> barDictTL = new Dictionary<string, string>();

        void preview_ItemClick1(object sender, ItemClickEventArgs e)
        {
            // The button's Tag holds the title, which is compared against each record's name with
            // the extension removed.
            var buttonItem = e.Item.Tag.ToString();

            foreach (var item in cent1)
            {
                // Every record whose title equals the chosen title is restored in turn, so if several
                // match, the last one decides the layout.
                if (item.DocName.Replace(item.docExt, "") == buttonItem)
                {
                    using (MemoryStream ms = new MemoryStream(item.doc))
                    {
                        gridViewExportKursgrundlagen.RestoreLayoutFromStream(ms);
                        ms.Close();
                        ms.Dispose();
                    }
                }
            }
        }

        private void lblAnsichtSpeichern_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "xml");
                sfd.Filter = "KursPoolExportAnsichten (*.KursPoolExportAnsichten)|*.KursPoolExportAnsichten";
                if (sfd.ShowDialog(MITETOR.classes.formControl.mainForm) == DialogResult.Cancel) { return; }
                gridViewExportKursgrundlagen.SaveLayoutToXml(sfd.FileName);

                centralStorageEngine script = new centralStorageEngine();
                FileInfo fi = new FileInfo(sfd.FileName);
                script.topic = fi.Name;
                script.DocName = fi.Name;
                // FileInfo.Extension includes the leading dot, which is the value the menu's
                // filter on docExt looks for.
                script.docExt = fi.Extension;
                script.doc = HelperClassStreamHelper.GetBuffer(gridViewExportKursgrundlagen);
                script.Save();
                // After this delete, the database record is the only copy of the view.
                fi.Delete();
            }
        }

        private void lblExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                string heute;
                DateTime dt = DateTime.Today;
                heute = dt.Date.ToShortDateString();

                // With a dotted short date format, removing the dots leaves only the digits for
                // the default file name.
                heute = heute.Replace(".", "");

                sfd.FileName = string.Format("Kursgrundlagen{0}.xlsx", heute);
                sfd.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                if (sfd.ShowDialog(MITETOR.classes.formControl.mainForm) == DialogResult.OK)
                { 
                    dgvKursgrundlagen.ExportToXlsx(sfd.FileName);
                }
            }
        }
    }
}
