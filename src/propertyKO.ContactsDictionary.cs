/*
 * Event handlers of the settings control that save and load configuration objects. Several save
 * handlers serialise an in-memory object with BinaryFormatter into the doc bytes of a
 * centralStorageEngine record found by DocName, create the record when none matches, and also
 * store an indented JSON copy in JsonValuesFromClasses. The contacts mapper and the ordering are
 * also written to a local file. The language dictionary and the styles have export and import
 * handlers that use only files. Load handlers deserialise into fields or static holders and then
 * rebind the matching grid. The bformatter field is shared: import handlers replace it, and
 * several save handlers serialise through whatever instance it holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;



namespace MITETOR
{
    public partial class propertyKO : DevExpress.XtraEditors.XtraUserControl
    {
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            convertTarifeToSEPAMandate();
        }

        /// <summary>
        /// Stores excludedClientList as the WebShopExcludedClientList record. The lookup uses
        /// Contains, so any DocName that includes this text counts as a match and the first one
        /// returned is updated. A new record with the exact name is created only when nothing
        /// matches. Serialisation goes through the shared bformatter field, so the formatter, and
        /// any Binder set on it by an earlier import, is the one used here.
        /// </summary>
        private void simpleButtonSaveExcludedClients_Click(object sender, EventArgs e)
        {
            XPQuery<K3Daten.centralStorageEngine> c1 = new XPQuery<K3Daten.centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session);
            K3Daten.centralStorageEngine c2 = c1.Where(c => c.DocName.Contains("WebShopExcludedClientList")).FirstOrDefault();
            if (c2 == null)
            {
                K3Daten.centralStorageEngine cse = new K3Daten.centralStorageEngine();
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                bformatter.Serialize(ms, excludedClientList);
                byte[] buffer = ms.GetBuffer();
                cse.doc = buffer;
                ms.Close();
                cse.DocName = "WebShopExcludedClientList";
                cse.Save();
            }
            else
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                bformatter.Serialize(ms, excludedClientList);
                byte[] buffer = ms.GetBuffer();
                c2.doc = buffer;
                ms.Close();

                c2.Save();
            }
        }
        /// <summary>
        /// Writes contactsMapper twice: first to the local file fileContactsMapper, then into the
        /// contactsMapper storage record as binary plus indented JSON. FileMode.Create replaces any
        /// existing file, and the file is written before the record is saved. Unlike the
        /// shared-field handlers, this one serialises through a local formatter.
        /// </summary>
        private void btnSaveKontaktsmapper_Click(object sender, EventArgs e)
        {
            XPQuery<K3Daten.centralStorageEngine> c1 = new XPQuery<K3Daten.centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session);
            K3Daten.centralStorageEngine c2 = c1.Where(c => c.DocName.Contains("contactsMapper")).FirstOrDefault();
           
            System.IO.Stream fs = System.IO.File.Open(fileContactsMapper, System.IO.FileMode.Create);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bFormatter.Serialize(fs, contactsMapper);
            fs.Close();
            // A missing record is created with the exact DocName. An existing one keeps its name
            // and only gets its binary and JSON content replaced.
            if (c2 == null)
            {
                K3Daten.centralStorageEngine cse = new K3Daten.centralStorageEngine();
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                bFormatter.Serialize(ms, contactsMapper);
                byte[] buffer = ms.GetBuffer();
                cse.doc = buffer;
                ms.Close();
                cse.DocName = "contactsMapper";
                cse.JsonValuesFromClasses = JsonConvert.SerializeObject(contactsMapper, Formatting.Indented);
                cse.Save();
            }
            else
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                bFormatter.Serialize(ms, contactsMapper);
                byte[] buffer = ms.GetBuffer();
                c2.doc = buffer;
                ms.Close();
                c2.JsonValuesFromClasses = JsonConvert.SerializeObject(contactsMapper, Formatting.Indented);
                c2.Save();
            }            
        }

        /// <summary>
        /// Same flow as the contacts mapper save, for contactsOrdering. The local file
        /// fileContactsOrdering is rewritten, then the record is created or updated with binary and
        /// JSON forms. Because matching uses Contains, any DocName that merely includes
        /// contactsOrdering would also be picked.
        /// </summary>
        private void btnSaveKontaktsOrdering_Click(object sender, EventArgs e)
        {
            XPQuery<K3Daten.centralStorageEngine> c1 = new XPQuery<K3Daten.centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session);
            K3Daten.centralStorageEngine c2 = c1.Where(c => c.DocName.Contains("contactsOrdering")).FirstOrDefault();

            System.IO.Stream fs = System.IO.File.Open(fileContactsOrdering, System.IO.FileMode.Create);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bFormatter.Serialize(fs, contactsOrdering);
            fs.Close();
            if (c2 == null)
            {
                K3Daten.centralStorageEngine cse = new K3Daten.centralStorageEngine();
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                bFormatter.Serialize(ms, contactsOrdering);
                byte[] buffer = ms.GetBuffer();
                cse.doc = buffer;
                ms.Close();
                cse.DocName = "contactsOrdering";
                cse.JsonValuesFromClasses = JsonConvert.SerializeObject(contactsOrdering, Formatting.Indented);
                cse.Save();
            }
            else
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                bFormatter.Serialize(ms, contactsOrdering);
                byte[] buffer = ms.GetBuffer();
                c2.doc = buffer;
                ms.Close();
                c2.JsonValuesFromClasses = JsonConvert.SerializeObject(contactsOrdering, Formatting.Indented);
                c2.Save();
            }
        }


        /// <summary>
        /// Delegates to fonthelper.setAllFormats with the default XPO session; nothing on this
        /// control is changed here.
        /// </summary>
        private void btnsaveFormats_Click(object sender, EventArgs e)
        {
            MITETOR.Word.fonthelper.setAllFormats(DevExpress.Xpo.XpoDefault.Session);
        }

        /// <summary>
        /// Writes the global language dictionary into the MultiLingualDictionary record, found by
        /// exact DocName match. Unlike the other save handlers, no record is created when it is
        /// absent, so the click has no effect until such a record exists.
        /// </summary>
        private void btnSaveDict_Click(object sender, EventArgs e)
        {

            K3Daten.centralStorageEngine cse = DevExpress.Xpo.XpoDefault.Session.FindObject<K3Daten.centralStorageEngine>(new DevExpress.Data.Filtering.BinaryOperator("DocName", "MultiLingualDictionary"));
            if (cse != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();

                // This local formatter hides the bformatter field, so the shared instance and any
                // Binder on it are not used for this save.
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                bformatter.Serialize(ms, K3Daten.languageChoise.languageDictionary);
                byte[] buffer = ms.GetBuffer();
                cse.doc = buffer;
                ms.Close();
                cse.JsonValuesFromClasses = JsonConvert.SerializeObject(K3Daten.languageChoise.languageDictionary, Formatting.Indented);
                cse.Save();
            }
        }

        /// <summary>
        /// Produces English, French and Italian copies of Legacy.xml. The same file is read into
        /// three separate LegacyData objects: ld for EN, ld2 for FR and ld3 for IT. Each dictionary
        /// entry replaces every cell whose text equals its German description with the matching
        /// translation. Replacement happens in place and in list order, so a later entry whose
        /// German text equals an earlier translation rewrites that cell again. For example, with A
        /// (DE X, EN Y) before B (DE Y, EN Z), a cell holding X ends as Z in the EN copy.
        /// </summary>
        private void btnGenerateLegacyFiles_Click(object sender, EventArgs e)
        {
            LegacyData ld = new LegacyData();
            ld.ReadXml(System.IO.Path.Combine(System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), "Legacy.xml"));


            LegacyData ld2 = new LegacyData();
            ld2.ReadXml(System.IO.Path.Combine(System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), "Legacy.xml"));

            LegacyData ld3 = new LegacyData();
            ld3.ReadXml(System.IO.Path.Combine(System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), "Legacy.xml"));

            // The itemSource of each entry decides which table and column is searched; entries
            // with any other source fall into the default branch and are skipped.
            foreach (var langDictionaryItem in K3Daten.languageChoise.languageDictionary.data)
            {
                switch (langDictionaryItem.itemSource)
                {
                    // Berufsgruppen entries are matched against column 0 of the first table,
                    // addressed by index rather than by name.
                    case KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.Berufsgruppen:
                        {
                            foreach (System.Data.DataRow dr in ld.Tables[0].Rows)
                            {
                                // The == comparison is ordinal and case-sensitive, so text that
                                // differs only in case or spacing stays German.
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionEN;
                            }
                            foreach (System.Data.DataRow dr in ld2.Tables[0].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionFR;
                            }
                            foreach (System.Data.DataRow dr in ld3.Tables[0].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionIT;
                            }
                        }
                        break;
                    // QualifikationenODJoined also searches the first table, but column 1 instead
                    // of column 0.
                    case KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.QualifikationenODJoined:
                        {
                            foreach (System.Data.DataRow dr in ld.Tables[0].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[1].ToString())
                                    dr[1] = langDictionaryItem.descriptionEN;
                            }
                            foreach (System.Data.DataRow dr in ld2.Tables[0].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[1].ToString())
                                    dr[1] = langDictionaryItem.descriptionFR;
                            }
                            foreach (System.Data.DataRow dr in ld3.Tables[0].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[1].ToString())
                                    dr[1] = langDictionaryItem.descriptionIT;
                            }
                        }
                        break;
                    // The named-table cases from here on search column 0 of the table named in the
                    // indexer. DataSet returns null for an unknown table name, and reading Rows on
                    // that null throws.
                    case KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.Qualifikationen:
                        {
                            foreach (System.Data.DataRow dr in ld.Tables["Qualifikationen"].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionEN;
                            }
                            foreach (System.Data.DataRow dr in ld2.Tables["Qualifikationen"].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionFR;
                            }
                            foreach (System.Data.DataRow dr in ld3.Tables["Qualifikationen"].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionIT;
                            }

                        }
                        break;
                    case KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.Relation:
                        {
                            foreach (System.Data.DataRow dr in ld.Tables["Relation"].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionEN;
                            }
                            foreach (System.Data.DataRow dr in ld2.Tables["Relation"].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionFR;
                            }
                            foreach (System.Data.DataRow dr in ld3.Tables["Relation"].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionIT;
                            }

                        }
                        break;
                    case KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.KontaktArt:
                        {
                            foreach (System.Data.DataRow dr in ld.Tables["KontaktArt"].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionEN;
                            }
                            foreach (System.Data.DataRow dr in ld2.Tables["KontaktArt"].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionFR;
                            }
                            foreach (System.Data.DataRow dr in ld3.Tables["KontaktArt"].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionIT;
                            }

                        }
                        break;
                    // BerufsgruppenODJoined reaches its table by the name Berufsgruppen, while the
                    // Berufsgruppen case above uses Tables[0].
                    case KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.BerufsgruppenODJoined:
                        {
                            foreach (System.Data.DataRow dr in ld.Tables["Berufsgruppen"].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionEN;
                            }
                            foreach (System.Data.DataRow dr in ld2.Tables["Berufsgruppen"].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionFR;
                            }
                            foreach (System.Data.DataRow dr in ld3.Tables["Berufsgruppen"].Rows)
                            {
                                if (langDictionaryItem.descriptionDE == dr[0].ToString())
                                    dr[0] = langDictionaryItem.descriptionIT;
                            }

                        }
                        break;
                    default:
                        break;
                }
            }

            // Output goes to the same xml folder beside the assembly and overwrites any existing
            // LegacyEN, LegacyFR and LegacyIT files; Legacy.xml itself is only read.
            ld.WriteXml(System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory + @"\xml", "LegacyEN.xml"));
            ld2.WriteXml(System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory + @"\xml", "LegacyFR.xml"));
            ld3.WriteXml(System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory + @"\xml", "LegacyIT.xml"));
        }

        /// <summary>
        /// Exports the current global language dictionary to fileLanguageDict in binary form and
        /// replaces any existing file; no database record is touched.
        /// </summary>
        private void btnExportMultiLanguageDictionary_Click(object sender, EventArgs e)
        {
            System.IO.Stream fs = System.IO.File.Open(fileLanguageDict, System.IO.FileMode.Create);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bFormatter.Serialize(fs, K3Daten.languageChoise.languageDictionary);
            fs.Close();
        }

        /// <summary>
        /// Loads the language dictionary from fileLanguageDict into the static
        /// K3Daten.languageChoise.languageDictionary. A missing file resets it to a new empty
        /// dictionary, while an existing but empty file leaves the current dictionary as it was.
        /// </summary>
        private void btnImportMultiLanguageDictionary_Click(object sender, EventArgs e)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(fileLanguageDict);
            if (fi.Exists)
            {
                // FileShare.ReadWrite lets this open succeed even while another handle has the
                // file open for reading or writing.
                using (System.IO.FileStream fs = new System.IO.FileStream(fileLanguageDict, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                {
                    // Replaces the shared bformatter field with a new instance that has no Binder,
                    // so later save handlers that use the field also run without one.
                    bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    if (fs.Length > 0)
                    {
                        K3Daten.languageChoise.languageDictionary = (KursOrganizer.classes.multiLingualDictionary)bformatter.Deserialize(fs);
                    }
                    fs.Close();
                }
            }
            else
            {
                K3Daten.languageChoise.languageDictionary = new KursOrganizer.classes.multiLingualDictionary();
            }

            // Clearing DataSource first forces a full rebind, because languageDictionary may now
            // be a different object than the one the grid was bound to.
            dGVMultiLingualDict.DataSource = null;
            dGVMultiLingualDict.DataSource = K3Daten.languageChoise.languageDictionary.data;
            dGVMultiLingualDict.RefreshDataSource();
        }

        /// <summary>
        /// Exports fonthelper.styles.knownFormats to fileStyles and overwrites the file.
        /// </summary>
        private void btnExportStyles_Click(object sender, EventArgs e)
        {
            System.IO.Stream fs = System.IO.File.Open(fileStyles, System.IO.FileMode.Create);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bFormatter.Serialize(fs, MITETOR.Word.fonthelper.styles.knownFormats);
            fs.Close();
        }

        /// <summary>
        /// Imports the style list from fileStyles. Unlike the dictionary import, a missing or empty
        /// file keeps the current knownFormats. The grid is rebound to that list in every case.
        /// </summary>
        private void btnImportStyles_Click(object sender, EventArgs e)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(fileStyles);
            if (fi.Exists)
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(fileStyles, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                {
                    bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    if (fs.Length > 0)
                    {
                        MITETOR.Word.fonthelper.styles.knownFormats = (List<MITETOR.Word.FormatPainterStyle>)bformatter.Deserialize(fs);
                    }
                    fs.Close();
                }
            }

            dGVTExtFormats.DataSource = MITETOR.Word.fonthelper.styles.knownFormats;
        }

        /// <summary>
        /// Saves accountingClasses to the Accounting record, found by exact DocName equality rather
        /// than Contains. The binary form uses the shared bformatter field, and the JSON copy is
        /// written next to it.
        /// </summary>
        private void btnSaveAccounting_Click(object sender, EventArgs e)
        {
            XPQuery<K3Daten.centralStorageEngine> c1 = new XPQuery<K3Daten.centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session);
            K3Daten.centralStorageEngine c2 = c1.Where(c => c.DocName == "Accounting").FirstOrDefault();
            if (c2 == null)
            {
                K3Daten.centralStorageEngine cse = new K3Daten.centralStorageEngine();
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                bformatter.Serialize(ms, accountingClasses);
                byte[] buffer = ms.GetBuffer();
                cse.doc = buffer;
                ms.Close();
                cse.DocName = "Accounting";
                cse.JsonValuesFromClasses = JsonConvert.SerializeObject(accountingClasses, Formatting.Indented);
                cse.Save();
            }
            else
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                bformatter.Serialize(ms, accountingClasses);
                byte[] buffer = ms.GetBuffer();
                c2.doc = buffer;
                ms.Close();
                c2.JsonValuesFromClasses = JsonConvert.SerializeObject(accountingClasses, Formatting.Indented);
                c2.Save();
            }
        }

        private void barButtonItemStartXcopyDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        private void barButtonItemMySQLBackup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the ClearTicketabgleich dialog modally with this control as owner; the using block
        /// disposes it once ShowDialog returns.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            using (MITETOR.helperForms.ClearTicketabgleich clear = new helperForms.ClearTicketabgleich())
            {
                clear.ShowDialog(this);
            }
        }

        /// <summary>
        /// Persists the static multiSelectableItemsList under MultiPurposeItems. It follows the
        /// same create-or-update pattern as the accounting save: binary through the shared
        /// formatter, plus JSON.
        /// </summary>
        private void btnSaveMultiPurposeItems_Click(object sender, EventArgs e)
        {
            XPQuery<K3Daten.centralStorageEngine> c1 = new XPQuery<K3Daten.centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session);
            K3Daten.centralStorageEngine c2 = c1.Where(c => c.DocName == "MultiPurposeItems").FirstOrDefault();
            if (c2 == null)
            {
                K3Daten.centralStorageEngine cse = new K3Daten.centralStorageEngine();
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                bformatter.Serialize(ms, K3Daten.multiPurposeItems.multiSelectableItemsList);
                byte[] buffer = ms.GetBuffer();
                cse.doc = buffer;
                ms.Close();
                cse.DocName = "MultiPurposeItems";
                cse.JsonValuesFromClasses = JsonConvert.SerializeObject(K3Daten.multiPurposeItems.multiSelectableItemsList, Formatting.Indented);
                cse.Save();
            }
            else
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                bformatter.Serialize(ms, K3Daten.multiPurposeItems.multiSelectableItemsList);
                byte[] buffer = ms.GetBuffer();
                c2.doc= buffer;
                ms.Close();
                c2.JsonValuesFromClasses = JsonConvert.SerializeObject(K3Daten.multiPurposeItems.multiSelectableItemsList, Formatting.Indented);
                c2.Save();
            }

        }

        /// <summary>
        /// Loads a CProperties object from a chosen file into PropertiesClass and shows it in the
        /// settings property grid. Only DefaultExt is set, with no Filter, so the dialog lists all
        /// files. A cancelled dialog leaves FileName empty, and the handler returns early.
        /// </summary>
        private void barSubItemPropFromFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.DefaultExt = "pop";
                openFileDialog.ShowDialog(this);
                if (string.IsNullOrEmpty(openFileDialog.FileName))
                    return;
                using (System.IO.Stream fs = System.IO.File.Open(openFileDialog.FileName, System.IO.FileMode.Open))
                {
                    bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // The Binder lets BinaryFormatter resolve each serialised type name through
                    // ProgramTypesBinder. It stays on the shared field, so later saves through
                    // bformatter use this binder too.
                    bformatter.Binder = new MainFrm.ProgramTypesBinder();
                    PropertiesClass = (KursOrganizer.CProperties)bformatter.Deserialize(fs);
                    fs.Close();
                }
                // AutoGenerateRows together with RetrieveFields rebuilds the grid rows for the
                // newly loaded object; CollapseAllRows then leaves only top-level rows open.
                this.propertyGridControlEinstellungen.AutoGenerateRows = true;
                this.propertyGridControlEinstellungen.SelectedObject = PropertiesClass;
                this.propertyGridControlEinstellungen.RetrieveFields();
                this.propertyGridControlEinstellungen.Refresh();
                this.propertyGridControlEinstellungen.CollapseAllRows();
            }
        }

        /// <summary>
        /// Edits the focused common-storage row in EditCustomDataExtension, which starts from the
        /// row's stored class data and its description. On OK, the edited data replaces customData
        /// and is stored both through setClassStorages and as indented JSON. createdBy and
        /// DateCreated are overwritten with the current login user and today's date, so they
        /// reflect the last edit rather than the creation.
        /// </summary>
        private void gridControlCommonData_DoubleClick(object sender, EventArgs e)
        {
            K3Daten.tblCommonStorages cse = (K3Daten.tblCommonStorages)this.gridViewCommonData.GetFocusedRow();
            // GetFocusedRow gives null when no row is focused, for example on an empty grid, and
            // then no dialog opens.
            if (cse == null) return;
            MITETOR.helperForms.EditCustomDataExtension ced = new helperForms.EditCustomDataExtension(cse.getClassStorage(cse.ClassStorage), cse.Description);
            if (ced.ShowDialog(this) == DialogResult.OK)
            {
                this.customData = ced.customDataExtension;
                cse.createdBy = Datenbank.Login.frm_login.Instance().User;
                cse.DateCreated = DateTime.Today;
                cse.Description = ced.txtNameDesFrageBogens.Text;
                cse.setClassStorages(this.customData);
                cse.JsonClassString = JsonConvert.SerializeObject(customData, Formatting.Indented);
                cse.Save();
                gridControlCommonData.RefreshDataSource();
                gridViewCommonData.RefreshData();
            }   
        }

        /// <summary>
        /// Only the Append button is handled here. It opens the editor on a new, empty
        /// CustomDataExtensionListWithWorkFlow and, on OK, saves a fresh tblCommonStorages record
        /// filled the same way as an edited one.
        /// </summary>
        private void controlNavigator10_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType==DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                MITETOR.helperForms.EditCustomDataExtension ced = new helperForms.EditCustomDataExtension(new K3Daten.CustomDataExtensionListWithWorkFlow(), string.Empty);
                if (ced.ShowDialog(this) == DialogResult.OK)
                {
                    this.customData = ced.customDataExtension;
                    K3Daten.tblCommonStorages cse = new K3Daten.tblCommonStorages();
                    cse.createdBy = Datenbank.Login.frm_login.Instance().User;
                    cse.DateCreated = DateTime.Today;
                    cse.Description = ced.txtNameDesFrageBogens.Text;
                    cse.setClassStorages(this.customData);
                    cse.JsonClassString = JsonConvert.SerializeObject(customData, Formatting.Indented);
                    cse.Save();
                    gridControlCommonData.RefreshDataSource();                    
                }
            }

        }

        /// <summary>
        /// Loads CProperties from a file chosen through a .pop filter. An empty name does nothing.
        /// If the named file does not exist, the grid is still rebound, but to the PropertiesClass
        /// already held, so the display is only refreshed.
        /// </summary>
        private void btnGetExternProperties_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "k:3 proPop (*.pop)|*.pop";
                openFileDialog.ShowDialog(this);
                if(!string.IsNullOrEmpty(openFileDialog.FileName))
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(openFileDialog.FileName);
                    if (fi.Exists)
                    {
                        using (System.IO.Stream fs = System.IO.File.Open(openFileDialog.FileName, System.IO.FileMode.Open))
                        {
                            // As in the other loaders, this replaces the shared bformatter and
                            // sets ProgramTypesBinder on it, which carries over to later save
                            // handlers.
                            bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            bformatter.Binder = new MainFrm.ProgramTypesBinder();
                            PropertiesClass = (KursOrganizer.CProperties)bformatter.Deserialize(fs);

                            fs.Close();
                        }
                    }
                    this.propertyGridControlEinstellungen.AutoGenerateRows = true;
                    this.propertyGridControlEinstellungen.SelectedObject = PropertiesClass;
                    this.propertyGridControlEinstellungen.RetrieveFields();
                    this.propertyGridControlEinstellungen.Refresh();
                    this.propertyGridControlEinstellungen.CollapseAllRows();
                }
            }
        }

        /// <summary>
        /// Same load pattern for the contacts mapper: a chosen .pop file is deserialised through
        /// ProgramTypesBinder into contactsMapper and shown in PropertyGridContactMapper. Nothing
        /// is saved here; btnSaveKontaktsmapper_Click is the handler that writes it to the file and
        /// the storage record.
        /// </summary>
        private void btnLoadExternalContactsMapper_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "k:3 contactsMapperPop (*.pop)|*.pop";
                openFileDialog.ShowDialog(this);
                if (!string.IsNullOrEmpty(openFileDialog.FileName))
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(openFileDialog.FileName);
                    if (fi.Exists)
                    {
                        using (System.IO.Stream fs = System.IO.File.Open(openFileDialog.FileName, System.IO.FileMode.Open))
                        {
                            bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            bformatter.Binder = new MainFrm.ProgramTypesBinder();
                            contactsMapper = (KursOrganizer.classes.ContactDetailsMapper)bformatter.Deserialize(fs);
                            fs.Close();
                        }
                    }
                    this.PropertyGridContactMapper.AutoGenerateRows = true;
                    this.PropertyGridContactMapper.SelectedObject = contactsMapper;
                    this.PropertyGridContactMapper.RetrieveFields();
                    this.PropertyGridContactMapper.Refresh();
                    this.PropertyGridContactMapper.CollapseAllRows();
                }
            }

        }

    }
}
