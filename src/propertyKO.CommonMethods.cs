/*
 * Loads the program's settings objects from the shared property instance, from BinaryFormatter
 * files and from stored database documents, binds them to property grids and data grids, and
 * writes them back when toolbar items and buttons are clicked. A save takes one of three forms: a
 * BinaryFormatter file, a versioned centralStorageEngine record holding a compressed copy of such
 * a file (usually with a JSON snapshot), or a record whose doc holds the BinaryFormatter bytes of
 * a list directly. loadForm runs each time the control becomes visible, and it creates the shared
 * bformatter that the list save handlers rely on. Bank directories are imported from spreadsheets
 * into tblbank and tblbankSchweiz after the existing rows are deleted.
 */
#region using directives

using CLokalisierung;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Native.Excel;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid.Events;
using MITETOR.classes;
using K3Daten;
using KursOrganizer;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.Json;
using System.Windows.Forms;
using static MITETOR.propertyKO;
using static KursOrganizer.CProperties;
using Path = System.IO.Path;

#endregion using directives

namespace MITETOR
{
    public partial class propertyKO : DevExpress.XtraEditors.XtraUserControl
    {
        #region Methods (Common)

        /// <summary>
        /// Writes PropertiesClass to the settings file exactly as it stands. Unlike savePropFile,
        /// it applies no licence values from the serial data and does not update the shared
        /// publicProperties instance. FileMode.Create empties an existing file before writing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Stream fs = System.IO.File.Open(file, FileMode.Create);
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            binaryFormatter.Serialize(fs, PropertiesClass);
            fs.Close();
        }

        /// <summary>
        /// Replaces the whole tblbank table with the rows of excelDataSource1 once the user
        /// confirms. Column 0 is the deduplication key, and column 7 must be non-null for a row to
        /// be imported. For rows (A, null), (A, X), (A, Y) in columns 0 and 7, the first is skipped
        /// without registering A, the second is saved, and the third is skipped as a duplicate.
        /// </summary>
        private void barButtonItemBankVerzeichnis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, TLS_Bankenverzeichnis, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            // Created without a session argument, so it loads from the default session; the delete
            // below is the only thing that enumerates it.
            XPCollection<K3Daten.tblbank> bankCollection = new XPCollection<K3Daten.tblbank>();

            // Holds the codes already imported in this run; only the keys are looked up, and each
            // value repeats its key.
            Dictionary<string, string> IDhistory = new Dictionary<string, string>();

            excelDataSource1.Fill();
            // Every existing tblbank record is deleted once the Excel source has been read, so a
            // failing Fill keeps them. If a row conversion then throws, the table holds only the
            // rows saved so far until the import is run again.
            DevExpress.Xpo.XpoDefault.Session.Delete(bankCollection.ToList());

            // Reads the filled data source through its IListSource list; the rows and the
            // PropertyDescriptor columns used below come from this view.
            DevExpress.DataAccess.Native.Excel.DataView view = ((IListSource)excelDataSource1).GetList() as DevExpress.DataAccess.Native.Excel.DataView;
            for (int i = 0; i < view.Count; i++)
            {
                ViewRow row = view[i] as ViewRow;
                string Leitzahl = ((PropertyDescriptor)view.Columns[0]).GetValue(row).ToString();
                object bicValue = ((PropertyDescriptor)view.Columns[7]).GetValue(row);

                if (!IDhistory.ContainsKey(Leitzahl) && bicValue != null)
                {
                    K3Daten.tblbank newBank = new K3Daten.tblbank();
                    // The key check used fixed positions 0 and 7, but the stored values come from
                    // the columns whose names match exactly. A renamed header therefore leaves
                    // that field of the new record unset.
                    foreach (ViewColumn column in view.Columns)
                    {
                        if (column.Name == "Bank-leitzahl")
                        {
                            newBank.BLZ = ((PropertyDescriptor)column).GetValue(row).ToString();
                        }
                        if (column.Name == "Bezeichnung")
                        {
                            newBank.Bank = ((PropertyDescriptor)column).GetValue(row).ToString();
                        }
                        if (column.Name == "BIC")
                        {
                            newBank.bicCode = ((PropertyDescriptor)column).GetValue(row).ToString();
                        }
                    }
                    newBank.Save();
                    // The code is registered only after a successful Save, so a row rejected for a
                    // null column 7 does not block a later row with the same code.
                    IDhistory.Add(Leitzahl, Leitzahl);
                }
            }
        }

        private void barButtonItemSaveProps_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            savePropFile();
        }

        /// <summary>
        /// Publishes PropertiesClass as the program-wide instance and saves it to the settings
        /// file, after bringing the licensed features into line with the serial data. When the
        /// installation is not an old customer version, or is a light version, a message is shown
        /// and each module switch is overwritten from its licence flag, whatever the user entered.
        /// Otherwise the user's values are written unchanged.
        /// </summary>
        private void savePropFile()
        {
            // FileMode.Create empties the file as soon as it is opened, before the message box
            // below, but the settings are serialized only after the licence values have been
            // applied.
            Stream fs = System.IO.File.Open(file, FileMode.Create);
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            MITETOR.classes.InteralSerialStorage item = MITETOR.classes.SerialServiceData.SerialDataInternal;
            // Example: oldCustomerVersion true with hasLightVersion false skips this block, while
            // oldCustomerVersion true with hasLightVersion true still enters it.
            if (item.oldCustomerVersion == false || item.hasLightVersion == true)
            {
                XtraMessageBox.Show(this, TLS_Eingabennichtuebernommen);
                if (item.hasCashAccountBook == true)
                    PropertiesClass.NutzeJournalErzeugung = boolVal.ja;
                else
                    PropertiesClass.NutzeJournalErzeugung = boolVal.nein;
                if (item.hasVoucherModule == true)
                    PropertiesClass.nutzeGutscheinModul = boolVal.ja;
                else
                    PropertiesClass.nutzeGutscheinModul = boolVal.nein;
                if (item.hasEntranceControlInterface == true)
                    PropertiesClass.nutzeEinlassKontrollsystem = boolVal.ja;
                else
                    PropertiesClass.nutzeEinlassKontrollsystem = boolVal.nein;
                if (item.hasEWVInterface == true)
                    PropertiesClass.NutzeEWVSchnittstelle = nutzeEWVSchnittstelle.ja;
                else
                    PropertiesClass.NutzeEWVSchnittstelle = nutzeEWVSchnittstelle.nein;
                // Licence keys are copied only when the feature is licensed and a key is present;
                // otherwise the key already in PropertiesClass stays. The switches in this block,
                // by contrast, are set either way.
                if (item.hasLexwareInterface == true && !String.IsNullOrEmpty(item.LexwareSerialKey))
                {
                    PropertiesClass.LexwareLizenzschlüssel = item.LexwareSerialKey;
                }
                if (item.hasDatevInterface == true && !String.IsNullOrEmpty(item.DatevSerialKey))
                {
                    PropertiesClass.DatevLizenzschlüssel = item.DatevSerialKey;
                }
                if (item.hasAbacusInterface == true && !String.IsNullOrEmpty(item.AbacusSerialKey))
                {
                    PropertiesClass.AbacusSchnittstelle = item.AbacusSerialKey;
                }
                if (item.hasClientExtension == true)
                    PropertiesClass.BWLMandantenVeranstalterAdressen = CProperties.mehrerVeranstalterAdressen.ja;
                else
                {
                    PropertiesClass.BWLMandantenVeranstalterAdressen = CProperties.mehrerVeranstalterAdressen.nein;
                }
                if (item.hasESRRights == true)
                    PropertiesClass.nutzeESR = true;
                else
                    PropertiesClass.nutzeESR = false;
                if (item.hasMultilinugualInterface == true)
                    PropertiesClass.nutzeMultilingualInterface = boolVal.ja;
                else
                    PropertiesClass.nutzeMultilingualInterface = boolVal.nein;
            }

            // Assigned before serializing, so the rest of the program works with the adjusted
            // settings even if writing the file then throws.
            MITETOR.classes.publicProperties.Instance().PropertiesClass = PropertiesClass;

            binaryFormatter.Serialize(fs, PropertiesClass);
            fs.Close();
        }

        /// <summary>
        /// Loads the bank directory shipped beside the executable into excelDataSource1 and shows
        /// it in the grid. Any exception instead shows a message and lets the user pick a file,
        /// which is read through OLE DB from the sheet named Daten. The tab switch and the grid
        /// binding at the end happen even when the dialog is cancelled.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The spreadsheet path is fixed relative to the assembly directory; a failing Fill
                // falls into the catch below.
                excelDataSource1.FileName = Path.Combine(streamHelper.AssemblyDirectory, "externalResources\\blz_2017_03_06_xls.xlsx");
                excelDataSource1.Fill();
                gridControl1.RefreshDataSource();
            }
            catch
            {
                XtraMessageBox.Show(this, TLS_FehlermeldungkeinTreiber, K3Daten.TranslationStrings.TLS_MessageBoxTitleH);
                using (OpenFileDialog fdlg = new OpenFileDialog())
                {
                    if (fdlg.ShowDialog(this) == DialogResult.OK)
                    {
                        String connStr = String.Empty;
                        // The provider is chosen from the lowered path: "Banken.XLSX" becomes
                        // "banken.xlsx" and takes the Excel 12 provider, while "Banken.xls" takes
                        // the Excel 8 provider. The test looks anywhere in the path, not just at
                        // the extension. HDR=Yes makes the first sheet row the column names.
                        if (fdlg.FileName.ToLower().Contains("xlsx"))
                            //This connection is to read an Excel 2010 file format
                            connStr = String.Format("Provider = Microsoft.ACE.OLEDB.12.0; Data Source ={0};Extended Properties = \"Excel 12.0 Xml; H; HDR={1};\"", fdlg.FileName, "Yes");
                        else
                            //This connection is to read an Excel 2003 file format
                            connStr = String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR={1};\"", fdlg.FileName, "Yes");

                        OleDbConnection connExcel = new OleDbConnection(connStr);
                        OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(
                            String.Format("SELECT * FROM [Daten$]"), connExcel);
                        try
                        {
                            // Fill opens and closes the connection itself. A failure is shown as
                            // the bare exception text, and the grid below is bound regardless.
                            oleDbDataAdapter.Fill(dt);
                        }
                        catch (Exception er)
                        {
                            MessageBox.Show(er.Message);
                        }
                    }
                    tabbedControlGroup1.SelectedTabPageIndex = 1;
                }
                gridControl1.DataSource = dt;
            }
        }

        private void propertyGridControl1_FocusedRecordChanged(object sender, IndexChangedEventArgs e)
        {
        }

        /// <summary>
        /// Writes the weekday surcharge object to its own file. Storing a copy in the database is a
        /// separate action, barButtonItemZuschlaegeInDB_ItemClick.
        /// </summary>
        private void barButtonItemSaveEntgeltzuschlaege_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Stream fs = System.IO.File.Open(fileWochenTagsZuschlaege, FileMode.Create);
            BinaryFormatter bformatter = new BinaryFormatter();

            bformatter.Serialize(fs, ZuschlaegeWochentage);
            fs.Close();
        }

        /// <summary>
        /// Writes the Kontenrahmen object to fileKontenrahmen and then stores that file in the
        /// database. The order matters: the stored document is read back from the file just
        /// written, so the database copy matches what was saved.
        /// </summary>
        private void barButtonItemKontenrahmenSpeichern_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Stream fs = System.IO.File.Open(fileKontenrahmen, FileMode.Create);
            BinaryFormatter bformatter = new BinaryFormatter();

            bformatter.Serialize(fs, Kontenrahmen);
            fs.Close();

            using (var mydb = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
            {
                using (var dv = new XPCollection<K3Daten.centralStorageEngine>(mydb))
                {
                    // A LIKE pattern without wildcards, so it selects records whose docExt equals
                    // the text. When several exist, only the first one loaded is updated.
                    CriteriaOperator criteria = CriteriaOperator.Parse("docExt like 'Kontenrahmen'");
                    dv.Criteria = criteria;
                    dv.Load();
                    K3Daten.centralStorageEngine newDoc;

                    // Version numbering: with no record, a new one gets 0 + 1 = 1; an existing
                    // record at VersionsID 4 is overwritten in place with 5, so only the latest
                    // copy is kept.
                    int iVersion = 0;
                    if (dv.Count == 0)
                    {
                        newDoc = new K3Daten.centralStorageEngine(mydb);
                    }
                    else
                    {
                        newDoc = dv[0];
                        iVersion = newDoc.VersionsID;
                    }
                    MemoryStream ms = new MemoryStream();
                    ms = K3Daten.HelperClassStreamHelper.CreateMemoryStream(fileKontenrahmen);
                    newDoc.doc = K3Daten.HelperClassStreamHelper.convertToCompressedByte(ms);
                    // docExt and DocName are rewritten on every save, so a reused record always
                    // ends up with these values.
                    newDoc.docExt = "Kontenrahmen";
                    newDoc.DocName = "Kontenrahmen.Standard";
                    newDoc.VersionsID = iVersion + 1;
                    newDoc.JsonValuesFromClasses = JsonConvert.SerializeObject(contactsOrdering, Formatting.Indented);
                    newDoc.Save();
                    // Nothing reaches the database before this commit. An exception earlier leaves
                    // the unit of work uncommitted, and its changes are discarded when it is
                    // disposed.
                    mydb.CommitChanges();

                    ms.Close();
                }
            }
        }

        /// <summary>
        /// Reads a user-chosen spreadsheet from the sheet BC-Bankenstamm, first row as headers, for
        /// barButtonItemClearingImportieren_ItemClick to import. The Excel 8 provider is used
        /// whatever the file extension. The tab switch and the grid binding happen even when the
        /// dialog is cancelled.
        /// </summary>
        private void barButtonItemClearingDatenLaden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (OpenFileDialog fdlg = new OpenFileDialog())
            {
                if (fdlg.ShowDialog(this) == DialogResult.OK)
                {
                    String connStr = String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR={1};\"", fdlg.FileName, "Yes");

                    OleDbConnection connExcel = new OleDbConnection(connStr);
                    OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(
                        String.Format("SELECT * FROM [BC-Bankenstamm$]"), connExcel);
                    try
                    {
                        oleDbDataAdapter.Fill(dt);
                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(er.Message);
                    }
                }
                tabbedControlGroup1.SelectedTabPageIndex = 1;
            }

            gridControl1.DataSource = dt;
        }

        /// <summary>
        /// Replaces all tblbankSchweiz records with the rows loaded by
        /// barButtonItemClearingDatenLaden_ItemClick. The stored name joins columns 12 and 16 with
        /// " - ", so "A" and "B" give "A - B". An exception on a row is swallowed, so that row is
        /// left out and the import continues with the next one.
        /// </summary>
        private void barButtonItemClearingImportieren_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            K3Daten.tblbankSchweizDB bankCH = new K3Daten.tblbankSchweizDB();
            XPCollection<K3Daten.tblbankSchweiz> bc = new XPCollection<K3Daten.tblbankSchweiz>(SessionToUse);
            // Counts down from the last index: for Count 3 it deletes [2], [1], [0]. If Delete
            // removes items from the collection, no index still to be visited shifts.
            for (int i = bc.Count; i > 0; i--)
            {
                bc[i - 1].Delete();
            }

            Dictionary<string, string> IDhistory = new Dictionary<string, string>();
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    K3Daten.tblbankSchweiz newBank = new K3Daten.tblbankSchweiz();
                    // Compares the string form of the cell, so a DBNull first column also counts
                    // as empty and the row is skipped.
                    if (!dr[0].ToString().Equals(string.Empty))
                    {
                        if (!IDhistory.ContainsKey(dr[0].ToString()))
                        {
                            newBank.BLZ = dr[1].ToString();
                            newBank.Bank = dr[12].ToString() + " - " + dr[16].ToString();
                            newBank.Save();
                            IDhistory.Add(newBank.BLZ, newBank.BLZ);
                        }
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Stores the file xml\pro.pop from the assembly directory as the versioned "prop"
        /// document, compressed, together with a JSON snapshot of the current PropertiesClass. The
        /// JSON reflects the in-memory object, while the doc bytes reflect whatever the file holds.
        /// No exception is caught here.
        /// </summary>
        private void barButtonItemProgrammeigenschaftenDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var mydb = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
            {
                using (var dv = new XPCollection<K3Daten.centralStorageEngine>(mydb))
                {
                    CriteriaOperator criteria = CriteriaOperator.Parse("docExt like 'prop'");
                    dv.Criteria = criteria;
                    dv.Load();
                    K3Daten.centralStorageEngine newDoc;

                    int iVersion = 0;
                    if (dv.Count == 0)
                    {
                        newDoc = new K3Daten.centralStorageEngine(mydb);
                    }
                    else
                    {
                        newDoc = dv[0];
                        iVersion = newDoc.VersionsID;
                    }
                    MemoryStream ms = new MemoryStream();
                    ms = K3Daten.HelperClassStreamHelper.CreateMemoryStream(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\pro.pop"));
                    newDoc.doc = K3Daten.HelperClassStreamHelper.convertToCompressedByte(ms);
                    newDoc.ConvertDocToDocBytes();
                    newDoc.docExt = "prop";
                    newDoc.DocName = "pro.pop";
                    newDoc.VersionsID = iVersion + 1;
                    newDoc.JsonValuesFromClasses = JsonConvert.SerializeObject(PropertiesClass, Newtonsoft.Json.Formatting.Indented);
                    newDoc.Save();
                    mydb.CommitChanges();

                    ms.Close();
                }
            }
        }

        /// <summary>
        /// Uses the same versioned store for xml\Wochentage.zuschlaege, under docExt "zuschlaege",
        /// with a JSON snapshot of ZuschlaegeWochentage. Any exception is reported with
        /// TLS_ErstDateispeichern, and because CommitChanges comes last, nothing is stored in that
        /// case.
        /// </summary>
        private void barButtonItemZuschlaegeInDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var mydb = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
            {
                using (var dv = new XPCollection<K3Daten.centralStorageEngine>(mydb))
                {
                    try
                    {
                        CriteriaOperator criteria = CriteriaOperator.Parse("docExt like 'zuschlaege'");
                        dv.Criteria = criteria;
                        dv.Load();
                        K3Daten.centralStorageEngine newDoc;

                        int iVersion = 0;
                        if (dv.Count == 0)
                        {
                            newDoc = new K3Daten.centralStorageEngine(mydb);
                        }
                        else
                        {
                            newDoc = dv[0];
                            iVersion = newDoc.VersionsID;
                        }
                        MemoryStream ms = new MemoryStream();
                        ms = K3Daten.HelperClassStreamHelper.CreateMemoryStream(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\Wochentage.zuschlaege"));
                        newDoc.doc = K3Daten.HelperClassStreamHelper.convertToCompressedByte(ms);
                        newDoc.docExt = "zuschlaege";
                        newDoc.DocName = "Wochentage.zuschlaege";
                        newDoc.VersionsID = iVersion + 1;
                        newDoc.JsonValuesFromClasses = JsonConvert.SerializeObject(ZuschlaegeWochentage, Newtonsoft.Json.Formatting.Indented);
                        newDoc.Save();
                        mydb.CommitChanges();

                        ms.Close();
                    }
                    catch
                    {
                        XtraMessageBox.Show(this, TLS_ErstDateispeichern);
                    }
                }
            }
        }

        private void barButtonItemKontenrahmenInDBLAden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            savePropFileToDB();
        }

        /// <summary>
        /// Stores fileKontenrahmen, compressed, as the versioned "Kontenrahmen" document with a
        /// JSON snapshot of Kontenrahmen. The doc bytes come from the file as last written, so
        /// edits not yet written to the file reach only the JSON part. Called by the Kontenrahmen
        /// toolbar item and after saving the EWV settings; an exception is reported and leaves the
        /// database unchanged.
        /// </summary>
        private void savePropFileToDB()
        {
            using (var mydb = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
            {
                using (var dv = new XPCollection<centralStorageEngine>(mydb))
                {
                    try
                    {
                        CriteriaOperator criteria = CriteriaOperator.Parse("docExt like 'Kontenrahmen'");
                        dv.Criteria = criteria;
                        dv.Load();
                        centralStorageEngine newDoc;

                        int iVersion = 0;
                        if (dv.Count == 0)
                        {
                            newDoc = new centralStorageEngine(mydb);
                        }
                        else
                        {
                            newDoc = dv[0];
                            iVersion = newDoc.VersionsID;
                        }
                        MemoryStream ms = new MemoryStream();
                        ms = K3Daten.HelperClassStreamHelper.CreateMemoryStream(fileKontenrahmen);
                        newDoc.doc = K3Daten.HelperClassStreamHelper.convertToCompressedByte(ms);
                        newDoc.docExt = "Kontenrahmen";
                        newDoc.DocName = "Kontenrahmen.Standard";
                        newDoc.VersionsID = iVersion + 1;
                        newDoc.JsonValuesFromClasses = JsonConvert.SerializeObject(Kontenrahmen, Newtonsoft.Json.Formatting.Indented);
                        newDoc.Save();
                        mydb.CommitChanges();

                        ms.Close();
                    }
                    catch
                    {
                        XtraMessageBox.Show(this, TLS_ErstDateispeichern);
                    }
                }
            }
        }

        /// <summary>
        /// Reads every settings object anew and binds it to its page. What was never saved yet
        /// starts empty.
        /// </summary>
        private void loadForm()
        {
            // Must come first: ausDatei and ausSpeicher below deserialize with this formatter, and
            // the list save handlers serialize with it.
            bformatter = new BinaryFormatter();

            // Taken from publicProperties rather than from the settings file; savePropFile writes
            // it back there.
            PropertiesClass = publicProperties.Instance().PropertiesClass;
            propertyGridControlEinstellungen.SelectedObject = PropertiesClass;
            // Each object read here replaces the previous one every time the control becomes
            // visible, so grid edits not saved before hiding it are lost. A missing, empty or
            // unreadable source yields a fresh default object.
            ZuschlaegeWochentage = ausDatei<CZuschlaegeWochentage>(fileWochenTagsZuschlaege) ?? new CZuschlaegeWochentage();
            propertyGridZuschlaegeWochentage.SelectedObject = ZuschlaegeWochentage;
            Kontenrahmen = ausDatei<KursOrganizer.CKontenRahmen>(fileKontenrahmen) ?? new KursOrganizer.CKontenRahmen();
            propertyGridControlDatev.SelectedObject = Kontenrahmen;

            // For EWV, Gebiete and payment methods, the key matches the DocName their save buttons
            // write, for example "EWVSettings" in btnSaveEWVSettings_Click.
            EWVClients = ausSpeicher<EWVClientBindiglist>("EWVSettings") ?? new EWVClientBindiglist();
            DgvEWV.DataSource = EWVClients.ClientConfiguration;
            labelControlMACID.Text = "MAC-ID: " + HelperClassStreamHelper.GetMac();
            GebieteClient = ausSpeicher<GebieteBindiglist>("GebietsSettings") ?? new GebieteBindiglist();
            dGV_Gebiete.DataSource = GebieteClient.ClientConfiguration;
            pList = ausSpeicher<PaymentMethodList>("Paymentmethods") ?? new PaymentMethodList();
            dGVPayments.DataSource = pList.ClientConfiguration;
            excludedClientList = ausSpeicher<WebShopExcludedClients>("WebShopExcludedClientList") ?? new WebShopExcludedClients();
            dGV_ExcludedWebshopClients.DataSource = excludedClientList.ClientConfiguration;
            accountingClasses = ausSpeicher<AccountingClasses>("Accounting") ?? new AccountingClasses();
            dgv_Erloeskonten.DataSource = accountingClasses.Accounts;
            dgv_Kostenstellen.DataSource = accountingClasses.CostCentres;

            contactsMapper = publicProperties.Instance().contactMapper;
            PropertyGridContactMapper.SelectedObject = contactsMapper;
            contactsOrdering = publicProperties.Instance().ContactsOrdering;
            bindingSourceContactsOrder.DataSource = contactsOrdering.Configuration;

            // Built only while still null, so later loads reuse the formats already read from the
            // database.
            if (MITETOR.Word.fonthelper.styles == null)
                MITETOR.Word.fonthelper.styles = new MITETOR.Word.FormatStyles { knownFormats = MITETOR.Word.fonthelper.getAllFormats(DevExpress.Xpo.XpoDefault.Session) };
            dGVTExtFormats.DataSource = MITETOR.Word.fonthelper.styles.knownFormats;
            dGVMultiLingualDict.DataSource = K3Daten.languageChoise.languageDictionary.data;
            gridControlMultiSelectPrimary.DataSource = K3Daten.multiPurposeItems.multiSelectableItemsList.dataMultiSelectablePrimary;
            gridControlMultiSelectableSecondary.DataSource = K3Daten.multiPurposeItems.multiSelectableItemsList.dataMultiSelectableSecondary;
            gridControlMultiSelectTertiary.DataSource = K3Daten.multiPurposeItems.multiSelectableItemsList.dataMultiSelectableTertiary;
            gridControlMultiSelectQuaternary.DataSource = K3Daten.multiPurposeItems.multiSelectableItemsList.dataMultiSelectableQuaternary;

            // These lists come from the JSON field rather than BinaryFormatter and are empty when
            // nothing has been stored.
            dienstgruppen_liste = listeAusSpeicher<K3Daten.Data.Dienstgruppen>("dienstgruppen");
            dienstgruppenBindingSource.DataSource = dienstgruppen_liste;
            Unternehmensabschnitt_liste = listeAusSpeicher<K3Daten.Data.Unternehmensabschnitt>("Unternehmensabschnitt_cent");
            unternehmensabschnittBindingSource.DataSource = Unternehmensabschnitt_liste;

            // Saved views are the stored documents named with a file extension (".koChartMoney",
            // ".kopktl", ...); the settings blobs carry a bare docExt.
            AnsichtenSpeicher = new XPCollection<K3Daten.centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session, CriteriaOperator.Parse("docExt like '.%'"));
            // Bound to a live XPCollection on the default session, so btnDeleteAnsicht_Click can
            // remove deleted entries from it directly.
            dGVAnsichten.DataSource = AnsichtenSpeicher;
            // Reloaded on every load, so they reflect the current database rows.
            xpCollectionPublicEnums.Reload();
            xpCollectionCommonData.Reload();
        }

        /// <summary>
        /// The object stored with BinaryFormatter under the document name; null when there is none
        /// or it cannot be read.
        /// </summary>
        private T ausSpeicher<T>(string docName) where T : class
        {
            // Matches by substring and takes the first hit, so a DocName such as "EWVSettings_alt"
            // would also be found for "EWVSettings". Only SerializationException is turned into
            // null; any other exception propagates to loadForm.
            K3Daten.centralStorageEngine eintrag = new XPQuery<K3Daten.centralStorageEngine>(SessionToUse).Where(c => c.DocName.Contains(docName)).FirstOrDefault();
            if (eintrag == null || eintrag.doc == null || eintrag.doc.Length == 0)
                return null;
            try
            {
                using (MemoryStream ms = new MemoryStream(eintrag.doc))
                    return bformatter.Deserialize(ms) as T;
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                return null;
            }
        }

        /// <summary>
        /// Deserializes a BinaryFormatter file and returns null when the file is missing, is empty,
        /// holds an object of another type or fails with a SerializationException.
        /// </summary>
        private T ausDatei<T>(string datei) where T : class
        {
            if (!File.Exists(datei))
                return null;
            try
            {
                // Opened read-only while sharing read and write, so the file can be read even if
                // another handle has it open for writing. An existing but empty file gives null
                // without calling the formatter.
                using (Stream fs = File.Open(datei, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    return fs.Length > 0 ? bformatter.Deserialize(fs) as T : null;
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                return null;
            }
        }

        /// <summary>
        /// The list saved as JSON under the document name (see simpleButton_dienstgruppen_Click);
        /// an empty list when there is none.
        /// </summary>
        private BindingList<T> listeAusSpeicher<T>(string docName)
        {
            // Unlike ausSpeicher, the DocName must match exactly, and the JSON field is used
            // instead of the binary doc. JSON "null" also falls back to an empty list, but
            // malformed JSON throws.
            K3Daten.centralStorageEngine eintrag = new XPQuery<K3Daten.centralStorageEngine>(SessionToUse).Where(c => c.DocName == docName).FirstOrDefault();
            if (eintrag == null || string.IsNullOrEmpty(eintrag.JsonValuesFromClasses))
                return new BindingList<T>();
            return JsonConvert.DeserializeObject<BindingList<T>>(eintrag.JsonValuesFromClasses) ?? new BindingList<T>();
        }

        #endregion Methods (Common)

        #region Eventhandler

        /// <summary>
        /// Deletes the focused saved view after confirmation. A ".kopktl" document is deleted only
        /// together with its partner, found by replacing "kopktl" with "xmlRes" in the name, so
        /// "Liste.kopktl" pairs with "Liste.xmlRes". If no partner is found, an error message is
        /// shown and neither document is deleted.
        /// </summary>
        private void btnDeleteAnsicht_Click(object sender, EventArgs e)
        {
            K3Daten.centralStorageEngine item = (K3Daten.centralStorageEngine)gridAnsichten.GetRow(gridAnsichten.FocusedRowHandle);
            if (item == null)
                return;
            if (XtraMessageBox.Show(this, String.Format(TLS_Wirklichloeschen, item.DocName), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                //Wenn es ein Dokument ist, dann finde gleich das XMLRes schild dazu
                if (item.docExt.Contains(".kopktl"))
                {
                    String PartnerDocName = item.DocName.Replace("kopktl", "xmlRes");
                    K3Daten.centralStorageEngine itemPartner = DevExpress.Xpo.XpoDefault.Session.FindObject<K3Daten.centralStorageEngine>(new DevExpress.Data.Filtering.BinaryOperator("DocName", PartnerDocName));
                    if (itemPartner != null)
                    {
                        item.Delete();
                        itemPartner.Delete();
                        AnsichtenSpeicher.Remove(item);
                        dGVAnsichten.RefreshDataSource();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, K3Daten.TranslationStrings.TLS_MessageBoxTitleE);
                    }
                }
                else
                {
                    item.Delete();
                    AnsichtenSpeicher.Remove(item);
                }
            }
        }

        /// <summary>
        /// Stores xml\legacy.xml from the assembly directory as the versioned "legacy" document,
        /// compressed and without a JSON snapshot, then disconnects the unit of work's connection.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var dbToHandle = (globaleWerte.Instance().dbConnect).GetNewUnitOfWork())
            {
                using (var dv = new XPCollection<K3Daten.centralStorageEngine>(dbToHandle))
                {
                    CriteriaOperator criteria = CriteriaOperator.Parse("docExt like 'legacy'");
                    dv.Criteria = criteria;
                    dv.Load();
                    K3Daten.centralStorageEngine newDoc;

                    int iVersion = 0;
                    if (dv.Count == 0)
                    {
                        newDoc = new K3Daten.centralStorageEngine(dbToHandle);
                    }
                    else
                    {
                        newDoc = dv[0];
                        iVersion = newDoc.VersionsID;
                    }
                    MemoryStream ms = new MemoryStream();
                    ms = K3Daten.HelperClassStreamHelper.CreateMemoryStream(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\legacy.xml"));
                    newDoc.doc = K3Daten.HelperClassStreamHelper.convertToCompressedByte(ms);
                    newDoc.docExt = "legacy";
                    newDoc.DocName = "legacy.xml";
                    newDoc.VersionsID = iVersion + 1;
                    newDoc.Save();
                    dbToHandle.CommitChanges();

                    ms.Close();
                }
                dbToHandle.Disconnect();
            }
        }

        /// <summary>
        /// Reloads every settings object each time the control is shown, then attaches the search
        /// box to the settings property grid.
        /// </summary>
        private void propertyKO_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                loadForm();
                searchControl1.Client = this.propertyGridControlEinstellungen;
                alreadyLoaded = true;
            }
        }

        /// <summary>
        /// Opens one of two about boxes depending on VertriebDurch: the K3 value selects AboutBox1,
        /// and every other value selects AboutBoxPF.
        /// </summary>
        private void barButtonItemAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (globaleWerte.Instance().VertriebDurch == globaleWerte.vertrieb.K3)
            {
               DevExpress.Metro.Navigation.Navigation.GoTo<AboutBox1>(this);
            }
            else
            {
                DevExpress.Metro.Navigation.Navigation.GoTo<AboutBoxPF>(this);
            }
        }

        /// <summary>
        /// Stores the EWV client list as BinaryFormatter bytes in the record whose DocName contains
        /// "EWVSettings", creating that record when none exists; loadForm reads it back through
        /// ausSpeicher with the same key. It then also saves the settings file, with the licence
        /// rules of savePropFile, and the Kontenrahmen document, so one click writes all three.
        /// </summary>
        private void btnSaveEWVSettings_Click(object sender, EventArgs e)
        {
            var searchEWV = new XPQuery<K3Daten.centralStorageEngine>(SessionToUse);
            var settingEWVDB = searchEWV.Where((K3Daten.centralStorageEngine c) => c.DocName.Contains("EWVSettings")).FirstOrDefault();
            if (settingEWVDB == null)
            {
                K3Daten.centralStorageEngine newDoc = new K3Daten.centralStorageEngine();
                MemoryStream Stream = new MemoryStream();
                bformatter.Serialize(Stream, EWVClients);
                byte[] b = Stream.GetBuffer();
                newDoc.doc = b;
                Stream.Close();
                newDoc.DocName = "EWVSettings";
                newDoc.Save();
            }
            else
            {
                K3Daten.centralStorageEngine newDoc = new K3Daten.centralStorageEngine();
                MemoryStream Stream = new MemoryStream();
                bformatter.Serialize(Stream, EWVClients);
                byte[] b = Stream.GetBuffer();
                settingEWVDB.doc = b;
                Stream.Close();
                settingEWVDB.Save();
            }
            savePropFile();
            savePropFileToDB();
        }

        /// <summary>
        /// Follows the same pattern for the Gebiete list under "GebietsSettings", without the extra
        /// property saves.
        /// </summary>
        private void btnSaveGebietsliste_Click(object sender, EventArgs e)
        {
            var searchEWV = new XPQuery<K3Daten.centralStorageEngine>(SessionToUse);
            var settingGebiete = searchEWV.Where((K3Daten.centralStorageEngine c) => c.DocName.Contains("GebietsSettings")).FirstOrDefault();
            if (settingGebiete == null)
            {
                K3Daten.centralStorageEngine newDoc = new K3Daten.centralStorageEngine();
                MemoryStream Stream = new MemoryStream();
                bformatter.Serialize(Stream, GebieteClient);
                byte[] b = Stream.GetBuffer();
                newDoc.doc = b;
                Stream.Close();
                newDoc.DocName = "GebietsSettings";
                newDoc.Save();
            }
            else
            {
                K3Daten.centralStorageEngine newDoc = new K3Daten.centralStorageEngine();
                MemoryStream Stream = new MemoryStream();
                bformatter.Serialize(Stream, GebieteClient);
                byte[] b = Stream.GetBuffer();
                settingGebiete.doc = b;
                Stream.Close();
                settingGebiete.Save();
            }
        }

        /// <summary>
        /// Follows the same pattern for payment methods under "Paymentmethods", but the record also
        /// receives an indented Newtonsoft JSON copy of the list next to the binary one.
        /// </summary>
        private void btnSavePaymentMethods_Click(object sender, EventArgs e)
        {
            var searchPaymentMethod = new XPQuery<K3Daten.centralStorageEngine>(SessionToUse);
            var PMethods = searchPaymentMethod.Where((K3Daten.centralStorageEngine c) => c.DocName.Contains("Paymentmethods")).FirstOrDefault();
            if (PMethods == null)
            {
                K3Daten.centralStorageEngine newDoc = new K3Daten.centralStorageEngine();
                MemoryStream Stream = new MemoryStream();
                bformatter.Serialize(Stream, pList);
                byte[] b = Stream.GetBuffer();
                newDoc.doc = b;
                Stream.Close();
                newDoc.DocName = "Paymentmethods";
                var options = new System.Text.Json.JsonSerializerOptions
                {
                    WriteIndented = true
                };
                newDoc.JsonValuesFromClasses = JsonConvert.SerializeObject(pList, Newtonsoft.Json.Formatting.Indented);
                newDoc.Save();
            }
            else
            {
                K3Daten.centralStorageEngine newDoc = new K3Daten.centralStorageEngine();
                MemoryStream Stream = new MemoryStream();
                bformatter.Serialize(Stream, pList);
                byte[] b = Stream.GetBuffer();
                PMethods.doc = b;
                Stream.Close();
                PMethods.JsonValuesFromClasses = JsonConvert.SerializeObject(pList, Newtonsoft.Json.Formatting.Indented);
                PMethods.Save();
            }
        }

        #endregion Eventhandler
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Shown modally over this control; nothing from the dialog is read back here.
            MITETOR.ParticipantsExtensions.frmBICChecker dlg = new MITETOR.ParticipantsExtensions.frmBICChecker();
            dlg.ShowDialog(this);
        }

        /// <summary>
        /// Assigns SEPA mandate numbers through BookingMethods.setSEPAMandatsnummer to each
        /// participant tariff that is not expired and whose referenced tariff is flagged as none of
        /// Personalabrechnung, Rabattkarte or Storno tariff. The query runs against the default
        /// session and is evaluated when the loop enumerates it.
        /// </summary>
        public void convertTarifeToSEPAMandate()
        {
            var searchTarife = new XPQuery<K3Daten.tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
            IEnumerable<K3Daten.tblTarifeTeilnehmer> activeTarife = searchTarife.Where((K3Daten.tblTarifeTeilnehmer c) => c.Expired == false && c.RefIDToTarif.isPersonalabrechnung == false && c.RefIDToTarif.Rabattkarte == false && c.RefIDToTarif.isStornoTarif == false);
            foreach (K3Daten.tblTarifeTeilnehmer tarif in activeTarife)
            {
                K3Daten.BookingMethods.setSEPAMandatsnummer(tarif);
            }
        }
    }
}
