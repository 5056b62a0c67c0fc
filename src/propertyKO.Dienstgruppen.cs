/*
 * Event handlers of this property control write settings back to the database through XPO units of
 * work. One renumbers the sort order of contact-detail records from the ordering configuration.
 * Two serialize an in-memory list to indented JSON, stage it in a file beside the assembly, and
 * upsert it into a named centralStorageEngine record, both compressed and as raw JSON text.
 * Another runs a UTF-8 upgrade helper after confirmation, and one reads the focused custom-data
 * entry and branches on its usage context. Each database handler opens its own unit of work, so
 * its changes persist only through its own CommitChanges calls.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using K3Daten;
using K3Daten.Data;
using KursOrganizer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Xml;

namespace MITETOR
{
    public partial class propertyKO : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Sets Order on contact-detail records in two passes. Methods named in
        /// contactsOrdering.Configuration get their configured number, and every other method in
        /// the first column of the legacy KontaktArt table gets 100. Records whose method name is
        /// in neither list keep their current order. Example: configuration A→1, B→2 and KontaktArt
        /// rows A, B, C leave A records at 1, B records at 2 and C records at 100.
        /// </summary>
        private void btnOrderContactDetails_Click(object sender, EventArgs e)
        {
            // One unit of work serves both passes, and each CommitChanges persists the saves made
            // since the previous commit; nothing is saved when the user answers No.
            UnitOfWork unitOfWork = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            XPQuery<tblContactDetails> query = new XPQuery<tblContactDetails>(unitOfWork);

            List<string> listOrdered = new List<string>();
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Anwenden?", "FRAGE", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                IQueryable<tblContactDetails> query_InnerLoop;

                //Ordered
                foreach (var OrderItem in contactsOrdering.Configuration)
                {
                    // The base query stays unfiltered, so each configuration entry filters all
                    // contact details afresh by its own method name.
                    query_InnerLoop = query.Where(c => c.methodName == OrderItem.MethodName);

                    listOrdered.Add(OrderItem.MethodName); // list of methods which have been already ordered

                    foreach (tblContactDetails tcd in query_InnerLoop)
                    {
                        tcd.Order = OrderItem.OrderNumber;
                        tcd.Save();
                    }
                    // Committing after each entry means a failure later in the loop leaves the
                    // entries already processed renumbered in the database.
                    unitOfWork.CommitChanges();
                }

                //Others
                foreach (DataRow dr in globaleWerte.Instance().dsLegacy.Tables["KontaktArt"].Rows)
                {
                    // Rows whose method name was handled by the configuration pass are skipped, so
                    // their configured order is not overwritten with 100.
                    if (!listOrdered.Contains<object>(dr[0]))
                    {
                        IQueryable<tblContactDetails> q = query.Where(c => c.methodName == dr[0].ToString());
                        foreach (tblContactDetails tcd in q)
                        {
                            tcd.Order = 100;
                            tcd.Save();
                        }
                        unitOfWork.CommitChanges();
                    }
                }
            }
        }

        private void barButtonItemUTF8Updates_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing runs unless the user confirms with OK. The helper gets the default XPO
            // session rather than a new unit of work, along with the splash screen manager and
            // this control.
            if (XtraMessageBox.Show(this, "Upgrade", TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                HelperClassStreamHelper.SetUTF8Updates(XpoDefault.Session, splashScreenManager1, this);
            }
        }

        private void simpleButton_dienstgruppen_Click(object sender, EventArgs e)
        {
            //----------------------------------------------------
            //Dienstgruppen
            //----------------------------------------------------
            //JasonText für datenbank anzeige der kategorien
            string jsonFilePath = Path.Combine(streamHelper.AssemblyDirectory, "temp.json");
            // The list is written to temp.json next to the assembly because the compressed
            // document is produced by reading that file back into a memory stream. File.Create
            // replaces any earlier file before the text is written.
            string updatedJsonString = JsonConvert.SerializeObject(this.dienstgruppen_liste, Newtonsoft.Json.Formatting.Indented);
            File.Create(jsonFilePath).Close();
            File.WriteAllText(jsonFilePath, updatedJsonString);

            MemoryStream stream = new MemoryStream();
            stream = HelperClassStreamHelper.CreateMemoryStream(jsonFilePath);

            UnitOfWork un = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();

            XPCollection<centralStorageEngine> dbCategories = new XPCollection<centralStorageEngine>(un);

            // The record is looked up by DocName; if none exists, a new one is created with a
            // fresh repGuid. Both branches store the same compressed bytes and JSON text, so the
            // document is effectively upserted.
            centralStorageEngine cse_ListsUnternehmen = dbCategories.Where(x => x.DocName == "dienstgruppen").FirstOrDefault();

            if (cse_ListsUnternehmen != null)
            {
                cse_ListsUnternehmen.doc = HelperClassStreamHelper.convertToCompressedByte(stream);
                cse_ListsUnternehmen.JsonValuesFromClasses = updatedJsonString;
                cse_ListsUnternehmen.Save();
                un.CommitChanges();
                stream.Close();
            }
            else
            {
                cse_ListsUnternehmen = new centralStorageEngine(un);
                cse_ListsUnternehmen.DocName = "dienstgruppen";
                cse_ListsUnternehmen.repGuid = streamHelper.getGuid();
                cse_ListsUnternehmen.doc = HelperClassStreamHelper.convertToCompressedByte(stream);
                cse_ListsUnternehmen.JsonValuesFromClasses = updatedJsonString;
                cse_ListsUnternehmen.Save();
                un.CommitChanges();
                stream.Close();
            }
            //----------------------------------------------------
        }

        private void upgradeAllerBestandsdatenDurchführenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns early when no row is focused; the cast expects the grid rows to be
            // tblPublicEnums entries.
            tblPublicEnums c = (tblPublicEnums)gridViewCustomDataExtension.GetFocusedRow();

            if (c == null) return;

            // Answering No stops here before any unit of work is created.
            if (XtraMessageBox.Show(this, "Möchten Sie alle Daten im laufenden Betrieb anpassen?", "FRAGE", MessageBoxButtons.YesNo) == DialogResult.No) return;

            // For DIFFERENTIAL entries, a fresh unit of work queries project time spendings whose
            // ProcessedBilling is false; CYCLIC entries take a separate branch.
            if (c.UsageContext == tblPublicEnums.formAndControlUsage.DIFFERENTIAL)
            {
                UnitOfWork un = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();

                XPQuery<ProjectsTimeSpendings> query = new XPQuery<ProjectsTimeSpendings>(un);

                IQueryable<ProjectsTimeSpendings> projectTimeSpendings = query.Where(x => x.ProcessedBilling == false);

                foreach (var pts in projectTimeSpendings)
                {
                }
            }
            else if (c.UsageContext == tblPublicEnums.formAndControlUsage.CYCLIC)
            {

            }
        }

        private void simpleButtonSaveUnternehmensbereich_Click(object sender, EventArgs e)
        {
            //----------------------------------------------------
            // Unternehmensabschnititt/Unternehmensbereich
            //----------------------------------------------------
            //JasonText für datenbank anzeige der kategorien
            string jsonFilePath = Path.Combine(streamHelper.AssemblyDirectory, "tempUList.json");
            // Uses the same staging-and-upsert scheme as the service-group handler, but with
            // tempUList.json and the DocName Unternehmensabschnitt_cent.
            string updatedJsonString = JsonConvert.SerializeObject(Unternehmensabschnitt_liste, Newtonsoft.Json.Formatting.Indented);
            File.Create(jsonFilePath).Close();
            File.WriteAllText(jsonFilePath, updatedJsonString);

            MemoryStream stream = new MemoryStream();

            stream = HelperClassStreamHelper.CreateMemoryStream(jsonFilePath);

            UnitOfWork un = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();

            XPCollection<centralStorageEngine> dbCategories = new XPCollection<centralStorageEngine>(un);

            centralStorageEngine cse_ListsUnternehmen = dbCategories.Where(x => x.DocName == "Unternehmensabschnitt_cent").FirstOrDefault();

            if (cse_ListsUnternehmen != null)
            {
                cse_ListsUnternehmen.doc = HelperClassStreamHelper.convertToCompressedByte(stream);
                // In the update branch, JsonValuesFromClasses is serialized from a List copy of
                // the entries instead of reusing updatedJsonString, while doc still comes from the
                // staged file.
                List<Unternehmensabschnitt> test = new List<Unternehmensabschnitt>(Unternehmensabschnitt_liste);
                cse_ListsUnternehmen.JsonValuesFromClasses = JsonConvert.SerializeObject(test, Newtonsoft.Json.Formatting.Indented);
                cse_ListsUnternehmen.Save();
                un.CommitChanges();
                stream.Close();
            }
            else
            {
                cse_ListsUnternehmen = new centralStorageEngine(un);
                cse_ListsUnternehmen.DocName = "Unternehmensabschnitt_cent";
                cse_ListsUnternehmen.repGuid = streamHelper.getGuid();
                cse_ListsUnternehmen.doc = HelperClassStreamHelper.convertToCompressedByte(stream);
                // A new record serializes the list directly; its repGuid comes from
                // streamHelper.getGuid.
                cse_ListsUnternehmen.JsonValuesFromClasses = JsonConvert.SerializeObject(Unternehmensabschnitt_liste, Newtonsoft.Json.Formatting.Indented);
                cse_ListsUnternehmen.Save();
                un.CommitChanges();
                stream.Close();
            }


        }

        private void dienstgruppenBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components and then the base control; any exception thrown during
        /// either step is caught and ignored, so disposal never throws to the caller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }

                base.Dispose(disposing);

            }
            catch { }
        }
    }
}
