/*
 * Synchronises settings records kept in a central database table with files under the program
 * directory, and decides whether and how the web shop database is connected. getFilesFromDataStore
 * walks the records in a fixed order: it converts stored payloads, turns two binary-serialized
 * lists into JSON, and moves the holidays file toward whichever side lacks it. It then writes
 * properties, Abacus, Datev, Lexware, contact, surcharge and legacy files from the stored records
 * into the xml, abacus, datev and lexware folders. A local version.pop file holds version numbers,
 * and the properties and legacy files are only rewritten when a record's VersionsID differs from
 * the number held for them. The web shop step sets the useWebShop and dbConnectWeb fields, reading
 * an excluded-client list through ProgramTypesBinder, which limits the types that list may
 * contain.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraEditors;
using MITETOR.classes;
using K3Daten;
using KursOrganizer;
using KursOrganizer.classes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.Json;
using System.Windows.Forms;
using XmlFiles;

namespace MITETOR
{
    public partial class MainFrm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// Runs the whole synchronisation in one pass and reports most failures instead of
        /// throwing. Per-record errors in the first loops go to the console, errors in the version
        /// file setup and in the main block go to a message box, and several sub-steps swallow
        /// their exceptions entirely. The conversion loops and the holidays lookup share one
        /// session, while the steps from the properties file on run in the unit of work held in
        /// work. The version file must be read or created before the properties step, because that
        /// step compares against versionsProperties.
        /// </summary>
        private void getFilesFromDataStore()
        {



            // The query is bound to one new session, and each Where below builds a fresh query on
            // it; nothing is fetched until a foreach or FirstOrDefault runs it.
            XPQuery<centralStorageEngine> centralQuery = new XPQuery<centralStorageEngine>(globaleWerte.Instance().dbConnect.GetNewSession());
            // Only records that have both an extension and a payload are converted; records with a
            // null doc or an empty docExt are left untouched by this loop.
            IQueryable<centralStorageEngine> centralWork = centralQuery.Where(c => !string.IsNullOrEmpty(c.docExt) && c.doc != null);
            foreach (centralStorageEngine csE in centralWork)
            {
                try
                {
                    // Extensions found in notConvertibleExtensions skip both the conversion and
                    // the contact copy below.
                    if (notConvertibleExtensions.Contains(csE.docExt)) { continue; }
                    // For names containing contactMapper, the following block replaces docBytes
                    // with the doc array and saves, so the conversion result is not what those
                    // records end up storing in docBytes.
                    csE.ConvertDocToDocBytes();
                    if (csE.DocName.Contains("contactMapper"))
                    {
                        csE.docBytes = csE.doc;
                        csE.Save();
                    }
                }
                catch (System.Exception e)
                {
                    // A failing record is only logged with its name and the loop goes on with the
                    // next one, so one bad payload does not stop the rest.
                    System.Console.WriteLine(e.Message + " on " + csE.DocName);
                }
            }

            // Reuses the same query for records named exactly Accounting; each such doc is read as
            // a BinaryFormatter graph whose root must be AccountingClasses, or the cast throws.
            centralWork = centralQuery.Where(c => c.DocName == "Accounting");
            foreach (centralStorageEngine csE in centralWork)
            {
                try
                {
                    // This payload is deserialized directly, without the decompression step used
                    // for the settings files further down.
                    System.IO.MemoryStream memoryStreamLocal = new System.IO.MemoryStream(csE.doc) { Position = 0 };
                    BinaryFormatter bFormatter = new BinaryFormatter();
                    classes.AccountingClasses invAccount = ((classes.AccountingClasses)bFormatter.Deserialize(memoryStreamLocal));
                    memoryStreamLocal.Close();
                    // The deserialized object is stored again as JSON text in
                    // JsonValuesFromClasses; this loop does not change doc, so after the save the
                    // record carries both forms.
                    csE.JsonValuesFromClasses = JsonSerializer.Serialize(invAccount);
                    csE.Save();
                }
                catch (System.Exception e)
                {
                    // A format or cast failure is only logged, and the record keeps whatever JSON
                    // it had before.
                    System.Console.WriteLine(e.Message + " on " + csE.DocName);
                }
            }

            // Same conversion for records named exactly Paymentmethods, with PaymentMethodList as
            // the required root type.
            centralWork = centralQuery.Where(c => c.DocName == "Paymentmethods");
            foreach (centralStorageEngine csE in centralWork)
            {
                try
                {
                    System.IO.MemoryStream memoryStreamLocal = new System.IO.MemoryStream(csE.doc) { Position = 0 };
                    BinaryFormatter bFormatter = new BinaryFormatter();
                    PaymentMethodList invPayment = ((PaymentMethodList)bFormatter.Deserialize(memoryStreamLocal));
                    memoryStreamLocal.Close();
                    csE.JsonValuesFromClasses = JsonSerializer.Serialize(invPayment);
                    csE.Save();
                }
                catch (System.Exception e)
                {
                    System.Console.WriteLine(e.Message + " on " + csE.DocName);
                }
            }


            // lets find the holidays
            centralStorageEngine? holidaysFont = centralQuery.Where(c => c.docExt == "holidays").FirstOrDefault();

            // If a holidays record exists, the database copy wins and the local file is rebuilt
            // from it; otherwise the else branch uploads the local file as a record. No try
            // surrounds this holidays step, so an exception anywhere in it ends the whole method.
            if (holidaysFont != null)
            {

                // The local file is deleted first, so a failure in the writes below leaves no
                // holidays.xml at all rather than the previous one.
                FileInfo holidaysFile = new FileInfo(Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), "holidays.xml"));
                if (holidaysFile.Exists) holidaysFile.Delete();

                // manual doctobytes
                holidaysFont.ConvertDocToDocBytes();
                // The converted payload is saved before any file is written.
                holidaysFont.Save();


                // When docBytes is set, it is written as a compressed array to xml/DocName; the
                // block below then writes the same path again from doc.
                if (holidaysFont.docBytes != null)
                {
                    string fileName = Path.Combine(Path.Combine(streamHelper.AssemblyDirectory, "xml"), holidaysFont.DocName);
                    DocumentExtensions.ConvertCompressedArrayToFile(fileName, holidaysFont.docBytes);
                }

                // Stored settings files share one format: doc is compressed, and the decompressed
                // bytes are a BinaryFormatter graph whose root is a MemoryStream holding the file
                // contents. That stream is written to xml/DocName, and the same decode pattern
                // repeats for every settings file below.
                var bFormatter = new BinaryFormatter();
                using (var memoryStreamLocal = new MemoryStream(holidaysFont.doc))
                {
                    using (var ms1Local = (System.IO.MemoryStream)bFormatter.Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(memoryStreamLocal))))
                    {
                        //Convert ms1 to file
                        string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), holidaysFont.DocName);
                        HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(ms1Local, fileName);

                        //convert file to compressed byte array
                        holidaysFont.docBytes = DocumentExtensions.ConvertFileToCompressedArray(fileName);
                        holidaysFont.Save();
                        ms1Local.Close();
                        ms1Local.Dispose();
                    }
                    memoryStreamLocal.Close();
                    memoryStreamLocal.Dispose();
                }
            }
            else
            {
                using UnitOfWork uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                using XPCollection<centralStorageEngine> xps = new XPCollection<centralStorageEngine>(uow)
                {
                    Criteria = CriteriaOperator.Parse("docExt like 'holidays'")
                };
                // No holidays record turned up in the first session, so this unit of work looks
                // again; an existing match is reused and keeps its version count, otherwise a new
                // record starts from versionID 0.
                centralStorageEngine csE;
                int versionID = 0;
                if (xps.Count == 0)
                {
                    csE = new centralStorageEngine(uow);
                }
                else
                {
                    csE = xps[0];
                    versionID = csE.VersionsID;
                }
                MemoryStream memStream = new MemoryStream();
                // Reads the local xml\holidays.xml into memory; compressed, it becomes the
                // record's doc.
                memStream = HelperClassStreamHelper.CreateMemoryStream(System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\holidays.xml"));
                csE.doc = HelperClassStreamHelper.convertToCompressedByte(memStream);
                csE.docExt = "holidays";
                csE.DocName = "holidays.xml";
                // Raises the version by one: a new record gets 1, and an existing record with
                // VersionsID 4 gets 5.
                csE.VersionsID = versionID + 1;
                csE.Save();
                // Save only marks the object in the unit of work; CommitChanges is what writes it
                // to the database.
                uow.CommitChanges();
                memStream.Close();

                uow.Disconnect();
            }

            // versionsProperties carries two counters, propertiesVersion and legacyVersion, which
            // the steps below compare with the stored records' VersionsID.
            VersionsProperties versionsProperties = null;

            using UnitOfWork uow1 = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            // The version file sits at xml\version.pop under the program directory; the same path
            // is written back at the end of the main block.
            string path = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml\\version.pop");
            FileInfo VersionsPropertiesFileInfo = new FileInfo(path);
            try
            {
                if (VersionsPropertiesFileInfo.Exists)
                {
                    // An unreadable version file is not fatal: both counters fall back to 0, so a
                    // record with VersionsID 3 differs from its counter and its file is rewritten.
                    try
                    {
                        using (Stream writestreamProduction = System.IO.File.OpenRead(path))
                        {
                            bformatter = new BinaryFormatter();
                            versionsProperties = ((VersionsProperties)bformatter.Deserialize(writestreamProduction));
                            writestreamProduction.Close();
                        }
                    }
                    catch
                    {
                        versionsProperties = new VersionsProperties();
                        versionsProperties.legacyVersion = 0;
                        versionsProperties.propertiesVersion = 0;
                    }
                }
                else
                {
                    // A missing version file is created at once with both counters at 0, so the
                    // later FileMode.Open read of the same path finds a file.
                    versionsProperties = new VersionsProperties();
                    versionsProperties.legacyVersion = 0;
                    versionsProperties.propertiesVersion = 0;
                    Stream stream = System.IO.File.Open(path, FileMode.Create);
                    BinaryFormatter bformatter = new BinaryFormatter();
                    bformatter.Serialize(stream, versionsProperties);
                    stream.Close();
                }
            }
            catch (System.Exception e1)
            {
                // Errors here, for example when the file cannot be created, are only shown to the
                // user and the method goes on.
                System.Windows.Forms.MessageBox.Show(e1.Message);
            }


            using UnitOfWork work = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            try
            {

                using XPCollection<centralStorageEngine> xps1 = new XPCollection<centralStorageEngine>(work)
                {
                    Criteria = CriteriaOperator.Parse("docExt like 'prop'")
                };



                // die Properties-Datei
                if (xps1.Count > 0)
                {
                    centralStorageEngine csE = xps1[0];
                    // The properties file is only written when its stored version differs from the
                    // local counter: with counter 3 and VersionsID 4 the file is written and the
                    // counter set to 4, while equal numbers skip the write.
                    if (versionsProperties.propertiesVersion != csE.VersionsID)
                    {
                        var bFormatter = new BinaryFormatter();
                        using (var memoryStreamLocal = new MemoryStream(csE.doc))
                        {
                            // Same decode as for holidays: decompress, deserialize the
                            // MemoryStream, write it under the record's DocName in the xml folder.
                            using (var ms1Local = (System.IO.MemoryStream)bFormatter.Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(memoryStreamLocal))))
                            {
                                //Convert ms1 to file
                                string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), csE.DocName);
                                HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(ms1Local, fileName);
                                versionsProperties.propertiesVersion = csE.VersionsID;
                                ms1Local.Close();
                                ms1Local.Dispose();
                            }
                            memoryStreamLocal.Close();
                            memoryStreamLocal.Dispose();
                        }
                    }
                }



                // Abacus
                string pathToAbacus = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "abacus");
                // The abacus folder is created before its files are written; the datev folder is
                // handled the same way below.
                if (!Directory.Exists(pathToAbacus))
                    Directory.CreateDirectory(pathToAbacus);

                // Abacus
                xps1.Criteria = CriteriaOperator.Parse("docExt like 'AbacusProperties'");
                // Reassigning Criteria reloads the same collection with the new filter, so Count
                // covers only that extension; a like pattern without wildcards matches only the
                // whole value. The Abacus, Datev and Lexware files are written on every run when a
                // record exists, with no version check, and only the first matching record is
                // used.
                if (xps1.Count > 0)
                {
                    centralStorageEngine csE = xps1[0];
                    var bFormatter = new BinaryFormatter();
                    using (var memoryStreamLocal = new MemoryStream(csE.doc))
                    {
                        using (var ms1Local = (System.IO.MemoryStream)bFormatter.Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(memoryStreamLocal))))
                        {
                            //Convert ms1 to file
                            string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "abacus"), csE.DocName);
                            HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(ms1Local, fileName);
                            ms1Local.Close();
                            ms1Local.Dispose();
                        }
                        memoryStreamLocal.Close();
                        memoryStreamLocal.Dispose();
                    }
                }

                // Same decode into the abacus folder for the KontenRahmenAbacus record.
                xps1.Criteria = CriteriaOperator.Parse("docExt like 'KontenRahmenAbacus'");
                if (xps1.Count > 0)
                {
                    centralStorageEngine csE = xps1[0];
                    var bFormatter = new BinaryFormatter();
                    using (var memoryStreamLocal = new MemoryStream(csE.doc))
                    {
                        using (var ms1Local = (System.IO.MemoryStream)bFormatter.Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(memoryStreamLocal))))
                        {
                            //Convert ms1 to file
                            string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "abacus"), csE.DocName);
                            HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(ms1Local, fileName);
                            ms1Local.Close();
                            ms1Local.Dispose();
                        }
                        memoryStreamLocal.Close();
                        memoryStreamLocal.Dispose();
                    }
                }

                // Datev
                string pathToDatev = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "datev");
                if (!Directory.Exists(pathToDatev))
                    Directory.CreateDirectory(pathToDatev);

                // The Datev and Lexware records are decoded through the IFormatter interface; the
                // Deserialize call behaves the same as on BinaryFormatter.
                xps1.Criteria = CriteriaOperator.Parse("docExt like 'DatevProperties'");
                if (xps1.Count > 0)
                {
                    centralStorageEngine csE = xps1[0];
                    IFormatter bfomater = new BinaryFormatter();
                    using (var memoryStreamLocal = new MemoryStream(csE.doc))
                    {
                        using (var ms1Local = (System.IO.MemoryStream)bfomater.Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(memoryStreamLocal))))
                        {
                            //Convert ms1 to file
                            string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "datev"), csE.DocName);
                            HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(ms1Local, fileName);
                            ms1Local.Close();
                            ms1Local.Dispose();
                        }
                        memoryStreamLocal.Close();
                        memoryStreamLocal.Dispose();
                    }
                }

                xps1.Criteria = CriteriaOperator.Parse("docExt like 'KontenrahmenDatev'");
                if (xps1.Count > 0)
                {
                    centralStorageEngine csE = xps1[0];
                    IFormatter bfomater = new BinaryFormatter();
                    using (var memoryStreamLocal = new MemoryStream(csE.doc))
                    {

                        using (var ms1Local = (System.IO.MemoryStream)bfomater.Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(memoryStreamLocal))))
                        {
                            //Convert ms1 to file
                            string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "datev"), csE.DocName);
                            HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(ms1Local, fileName);
                            ms1Local.Close();
                            ms1Local.Dispose();
                        }
                        memoryStreamLocal.Close();
                        memoryStreamLocal.Dispose();
                    }
                }

                
                // The Lexware records are written into the lexware folder under their stored
                // DocName.
                xps1.Criteria = CriteriaOperator.Parse("docExt like 'LexwareProperties'");
                if (xps1.Count > 0)
                {
                    centralStorageEngine csE = xps1[0];
                    IFormatter bfomater = new BinaryFormatter();
                    using (var memoryStreamLocal = new MemoryStream(csE.doc))
                    {
                        using (var ms1Local = (System.IO.MemoryStream)bfomater.Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(memoryStreamLocal))))
                        {
                            //Convert ms1 to file
                            string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "lexware"), csE.DocName);
                            HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(ms1Local, fileName);
                            ms1Local.Close();
                            ms1Local.Dispose();
                        }
                        memoryStreamLocal.Close();
                        memoryStreamLocal.Dispose();
                    }
                }

                xps1.Criteria = CriteriaOperator.Parse("docExt like 'KontenrahmenLexware'");
                if (xps1.Count > 0)
                {
                    centralStorageEngine csE = xps1[0];
                    IFormatter bfomater = new BinaryFormatter();
                    using (var memoryStreamLocal = new MemoryStream(csE.doc))
                    {
                        using (var ms1Local = (System.IO.MemoryStream)bfomater.Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(memoryStreamLocal))))
                        {
                            //Convert ms1 to file
                            string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "lexware"), csE.DocName);
                            HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(ms1Local, fileName);
                            ms1Local.Close();
                            ms1Local.Dispose();
                        }
                        memoryStreamLocal.Close();
                        memoryStreamLocal.Dispose();
                    }
                }



                XPQuery<centralStorageEngine> xpqcontact = new XPQuery<centralStorageEngine>(work);
                centralStorageEngine? centralStorageEngineContact = null;

                // The contacts mapper is found by a substring of DocName, and the first match the
                // query returns is used.
                centralStorageEngineContact = xpqcontact.Where(c => c.DocName.Contains("contactsMapper")).FirstOrDefault<centralStorageEngine>();

                try
                {
                    if (centralStorageEngineContact != null)
                    {
                        // This payload is written as is, without decompression or deserialization,
                        // so the stored doc has to be the exact contents of contactsMapper.pop.
                        System.IO.MemoryStream memoryStreamLocal = new System.IO.MemoryStream(centralStorageEngineContact.doc) { Position = 0 };
                        bformatter = new BinaryFormatter();
                        string filen = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), "contactsMapper.pop");
                        HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(memoryStreamLocal, filen);
                        memoryStreamLocal.Close();
                    }
                    else
                    {
                        //else otherwise delete settings an start new one

                        string filen = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), "contactsMapper.pop");
                        // With no stored mapper, a new empty ContactDetailsMapper is serialized to
                        // the file; FileMode.Create replaces any existing file, so local mapper
                        // settings are discarded.
                        Stream stream3 = System.IO.File.Open(filen, FileMode.Create);
                        bformatter = new BinaryFormatter();
                        ContactDetailsMapper ordering = new ContactDetailsMapper();
                        bformatter.Serialize(stream3, ordering);
                        stream3.Close();
                    }

                }
                catch (System.Exception exc)
                {
                    // The body is empty, so every exception from this step, IO or not, is
                    // swallowed and the method continues.
                    if (!exc.GetType().Name.ToLower().Contains("System.IO.IOException"))
                    {
                    }
                }


                XPQuery<centralStorageEngine> xpq = new XPQuery<centralStorageEngine>(work);
                centralStorageEngine? centralStorageEngineMemory = null;

                // The ordering record is looked up through xpqcontact, the same query object used
                // for the mapper, and handled exactly like the mapper, with an empty
                // ContactsOrderingCollection as the fallback.
                centralStorageEngineMemory = xpqcontact.Where(c => c.DocName.Contains("contactsOrdering")).FirstOrDefault<centralStorageEngine>();

                try
                {
                    if (centralStorageEngineMemory != null)
                    {
                        System.IO.MemoryStream memoryStreamLocal = new System.IO.MemoryStream(centralStorageEngineMemory.doc) { Position = 0 };
                        bformatter = new BinaryFormatter();
                        string filen = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), "contactsOrdering.pop");
                        HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(memoryStreamLocal, filen);
                        memoryStreamLocal.Close();
                    }
                    else
                    {
                        //else otherwise delete settings an start new one
                        string filen = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), "contactsOrdering.pop");
                        Stream stream3 = System.IO.File.Open(filen, FileMode.Create);
                        bformatter = new BinaryFormatter();
                        ContactsOrderingCollection ordering = new ContactsOrderingCollection();
                        bformatter.Serialize(stream3, ordering);
                        stream3.Close();
                    }

                }
                catch (System.Exception exc)
                {
                    if (!exc.GetType().Name.ToLower().Contains("System.IO.IOException"))
                    {
                    }
                }

                // die zuschläge
                {
                    // The zuschlaege record is written whenever one exists, into the xml folder
                    // under its stored DocName.
                    var critScha = CriteriaOperator.Parse("docExt like 'zuschlaege'");
                    using XPCollection<centralStorageEngine> xpsview = new XPCollection<centralStorageEngine>(work)
                    {
                        Criteria = critScha
                    };
                    if (xpsview.Count > 0)
                    {
                        centralStorageEngine csE = xpsview[0];
                        var bFormatter = new BinaryFormatter();
                        using (var memoryStreamLocal = new MemoryStream(csE.doc))
                        {
                            using (var ms1Local = (System.IO.MemoryStream)bFormatter.Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(memoryStreamLocal))))
                            {
                                //Convert ms1 to file
                                string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), csE.DocName);
                                HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(ms1Local, fileName);
                                versionsProperties.propertiesVersion = csE.VersionsID;
                                ms1Local.Close();
                                ms1Local.Dispose();
                            }
                            memoryStreamLocal.Close();
                            memoryStreamLocal.Dispose();
                        }
                    }
                }

                {
                    // Same for the Kontenrahmen record; without wildcards the pattern does not
                    // also match longer extensions such as KontenrahmenDatev.
                    var critKont = CriteriaOperator.Parse("docExt like 'Kontenrahmen'");
                    using XPCollection<centralStorageEngine> xpsview = new XPCollection<centralStorageEngine>(work)
                    {
                        Criteria = critKont
                    };
                    if (xpsview.Count > 0)
                    {
                        centralStorageEngine csE = xpsview[0];
                        var bFormatter = new BinaryFormatter();
                        using (var memoryStreamLocal = new MemoryStream(csE.doc))
                        {
                            using (var ms1Local = (System.IO.MemoryStream)bFormatter.Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(memoryStreamLocal))))
                            {
                                //Convert ms1 to file
                                string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), csE.DocName);
                                HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(ms1Local, fileName);

                                ms1Local.Close();
                                ms1Local.Dispose();
                            }
                            memoryStreamLocal.Close();
                            memoryStreamLocal.Dispose();
                        }
                    }
                }

                using XPCollection<centralStorageEngine> xps1a = new XPCollection<centralStorageEngine>(work);
                {
                    // xps1a has no criteria, so this filter runs in memory over all loaded
                    // records, and each Count() call below walks it again.
                    var csE = xps1a
                        .Where(c => c.docExt == "webShop");

                    // shop.chk marks this workstation for the web shop. With the stored webShop
                    // record it gives four cases: file without record registers the shop in the
                    // database, record without file creates the file, both just enable the shop,
                    // and neither leaves useWebShop as it was.
                    string path1 = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\shop.chk");
                    FileInfo fipo = new FileInfo(path1);
                    if (fipo.Exists && csE.Count() == 0)
                    {
                        //Datei ist zwar da, hat aber noch keine Einstellungen - also neue erstellen
                        centralStorageEngine csEl = new centralStorageEngine(work) { docExt = "webShop", DocName = "WebShop" };
                        csEl.Save();
                        work.CommitChanges();
                        useWebShop = true;

                        //ich öffne den OD, lass den Nutzer ein passendes profil suchen und dann gleich in die Datenbank schreiben
                        using OpenFileDialog dialog = new OpenFileDialog();
                        // The loop repeats while the user presses Cancel, so the method cannot go
                        // on until a profile file is chosen; any other dialog result ends the
                        // loop.
                        do
                        {
                            dialog.Title = "Suchen Sie bitte das WebShop Profil aus";
                        }
                        while (dialog.ShowDialog() == DialogResult.Cancel);

                        MemoryStream stream = new MemoryStream();
                        stream = HelperClassStreamHelper.CreateMemoryStream(dialog.FileName);
                        // The chosen profile is stored compressed as the .sttg.xml record with
                        // version 1; the web shop step below reads it back by that extension.
                        centralStorageEngine newObject = new centralStorageEngine(work)
                        {
                            doc = HelperClassStreamHelper.convertToCompressedByte(stream),
                            docExt = ".sttg.xml",
                            DocName = "webprofile.sttg.xml",
                            VersionsID = 1
                        };
                        newObject.Save();
                        work.CommitChanges();
                        stream.Close();

                    }

                    if (!fipo.Exists && csE.Count() >= 1)
                    {
                        WriteFile(path1, "shopActive");
                        useWebShop = true;
                    }
                    if (fipo.Exists && csE.Count() >= 1)
                    {
                        useWebShop = true;
                    }

                    // The checks run in order and each later one can overturn earlier ones: no web
                    // connection disables, then the customer name rules, then the excluded MAC
                    // list. A name matching the second substring re-enables the shop even without
                    // a connection, but a listed MAC address still disables it.
                    if (!HelperClassStreamHelper.WebIsConnected(false)) useWebShop = false;

                    try
                    {
                        if (!publicProperties.InstanceLoaded)
                            publicProperties.Instance().load();

                        // Both rules test NameDesKunden in lower case by substring; the second
                        // runs last, so a name containing both substrings ends with the shop
                        // enabled. A failure while loading the properties is swallowed and leaves
                        // useWebShop as it was.
                        if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.NameDesKunden) && publicProperties.Instance().PropertiesClass.NameDesKunden.ToLower().Contains("boni")) useWebShop = false;
                        if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.NameDesKunden) && publicProperties.Instance().PropertiesClass.NameDesKunden.ToLower().Contains("evmedor")) useWebShop = true;
                    }
                    catch { }

                    //hier wird die ausgeschlossene ClientList geladen
                    XPQuery<centralStorageEngine> xpqEco = new XPQuery<centralStorageEngine>(work);
                    centralStorageEngine? cSEeco = xpqEco.Where(c => c.DocName.Contains("WebShopExcludedClientList")).FirstOrDefault();
                    WebShopExcludedClients? myWSEClients = null;
                    if (cSEeco != null)
                    {
                        System.IO.MemoryStream memoryStreamLocal = new System.IO.MemoryStream(cSEeco.doc) { Position = 0 };
                        bformatter = new BinaryFormatter();
                        // The binder limits which types the stored list may instantiate; a
                        // disallowed type makes Deserialize throw, the outer catch reports it, and
                        // the remaining steps, including the version file write, are skipped.
                        bformatter.Binder = new ProgramTypesBinder();

                        myWSEClients = ((WebShopExcludedClients)bformatter.Deserialize(memoryStreamLocal));
                        memoryStreamLocal.Close();
                    }
                    else { myWSEClients = new WebShopExcludedClients(); }


                    string macAdress = HelperClassStreamHelper.GetMac();
                    // Any excluded-client entry whose MacAdress equals this machine's address by
                    // exact string comparison disables the shop.
                    IEnumerable<WebShopexcludedClient> wsec = myWSEClients.ClientConfiguration.Where(c => c.MacAdress == macAdress);
                    if (wsec.Count() > 0) useWebShop = false;


                    // Only an enabled shop refreshes the local profile and builds dbConnectWeb;
                    // otherwise dbConnectWeb keeps its previous value.
                    if(useWebShop)
                    {
                        //ich freufrische nun von dem Datenbank Inhalt die webprofile.sttg.xml damit auch die Einstellungen aktuell sind :)
                        FileInfo filout = new FileInfo(Path.Combine(Path.Combine(streamHelper.AssemblyDirectory, "xml"), "webprofile.sttg.xml"));
                        try
                        {
                            // Deleting the old profile first means a failure below leaves no
                            // profile file; every failure in this block is swallowed without a
                            // message.
                            if (filout.Exists) filout.Delete();

                            // Shopconfig Datei abrufen
                            centralStorageEngine cSE = dbLookUp.getcentralStorageItemBydocExt(".sttg.xml", dbconnect.GetNewSession());
                            IFormatter bfomater = new BinaryFormatter();
                            using (var memoryStreamLocal = new MemoryStream(cSE.doc))
                            {
                                using (var ms1Local = (System.IO.MemoryStream)bfomater.Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(memoryStreamLocal))))
                                {
                                    //Convert ms1 to file
                                    string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), cSE.DocName);
                                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(ms1Local, fileName);
                                    ms1Local.Close();
                                    ms1Local.Dispose();
                                }
                                memoryStreamLocal.Close();
                                memoryStreamLocal.Dispose();
                            }


                            SettingsFileReader sfr = new SettingsFileReader();
                            settingsWeb = sfr.GetSettingsFile("webprofile");
                            // GetServerType selects the connection class; a server type not listed
                            // here leaves dbConnectWeb unchanged.
                            switch (settingsWeb.GetServerType())
                            {
                                case "WCF":
                                    var child = new ReflectionDictionary();
                                    child.GetDataStoreSchema(new Assembly[] { Assembly.GetExecutingAssembly() });

                                    dbConnectWeb = new Datenbank.WCFServices.WCFService(settingsWeb.GetServerNameAlternative, "", "", "");
                                    break;
                                case "MSSQL":
                                    // The MSSQL connection is always built with port 1433,
                                    // whatever the profile holds.
                                    dbConnectWeb = new Datenbank.MSSQL.CMSSQL(settingsWeb.GetServerNameAlternative, settingsWeb.GetDatabase(), settingsWeb.GetDbUser(), settingsWeb.GetDbPassword(), settingsWeb.GetMediaDatabase(), "1433");
                                    break;
                                case "MySQL":
                                    try
                                    {
                                        // A set alternate address is parsed as a URI and its host
                                        // resolved by DNS, and the first returned address becomes
                                        // the server name; a null or empty alternate address falls
                                        // back to the profile's server name.
                                        if (settingsWeb.alternateAdress != null)
                                        {
                                            if (settingsWeb.alternateAdress != string.Empty)
                                            {
                                                Uri myUri = new Uri(settingsWeb.alternateAdress);
                                                System.Net.IPHostEntry hostInformation = System.Net.Dns.GetHostEntry(myUri.Host);
                                                settingsWeb.GetServerNameAlternative = hostInformation.AddressList[0].ToString();
                                            }
                                            else
                                            {
                                                settingsWeb.GetServerNameAlternative = settingsWeb.GetServerName();
                                            }
                                        }
                                        else
                                        {
                                            settingsWeb.GetServerNameAlternative = settingsWeb.GetServerName();
                                        }

                                        // Only a port starting with 33, such as 3306, creates the
                                        // MySQL connection; a port such as 4406 leaves
                                        // dbConnectWeb unchanged without any message.
                                        if (settingsWeb.GetDbPort().StartsWith("33"))
                                        {
                                            dbConnectWeb = new Datenbank.MySQL.CMySQL(settingsWeb.GetServerNameAlternative, settingsWeb.GetDatabase(), settingsWeb.GetDbUser(), settingsWeb.GetDbPassword(), settingsWeb.GetMediaDatabase(), settingsWeb.GetDbPort());
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        XtraMessageBox.Show(TLS_InstanzierungFehler + exc.Message);
                                    }
                                    break;
                                case "Access":
                                    try
                                    {
                                        // The database names get .mdb appended, so data becomes
                                        // data.mdb; the folder is passed only when the profile
                                        // names one.
                                        if (settingsWeb.GetDBPath() != "")
                                        {
                                            dbConnectWeb = new Datenbank.Access.CAccess(settingsWeb.GetDatabase() + ".mdb", settingsWeb.GetMediaDatabase() + ".mdb", settingsWeb.GetDBPath());
                                        }
                                        else
                                        {
                                            dbConnectWeb = new Datenbank.Access.CAccess(settingsWeb.GetDatabase() + ".mdb", settingsWeb.GetMediaDatabase() + ".mdb");
                                        }
                                    }
                                    catch
                                    {
                                        XtraMessageBox.Show("Prerequisit Performance... (.mdb)");
                                    }
                                    break;
                                    
                            }
                        }
                        catch
                        {
                        }

                    }



                    // The legacy file follows the same version rule as the properties file, with
                    // legacyVersion as the local counter.
                    var critLega = CriteriaOperator.Parse("docExt like 'legacy'");
                    using XPCollection<centralStorageEngine> xpsview = new XPCollection<centralStorageEngine>(work)
                    {
                        Criteria = critLega
                    };
                    string pathVersion = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\version.pop");


                    // FileMode.Open throws if version.pop is missing; that exception goes to the
                    // outer catch and skips the rest of this block.
                    Stream stream1 = System.IO.File.Open(pathVersion, FileMode.Open);
                    bformatter = new BinaryFormatter();

                    versionsProperties = ((VersionsProperties)bformatter.Deserialize(stream1));

                    stream1.Close();
                    if (xpsview.Count > 0)
                    {
                        centralStorageEngine csELegacy = xpsview[0];
                        if (versionsProperties.legacyVersion != csELegacy.VersionsID)
                        {
                            // The fixed file Legacy.xml is deleted, while the new content goes to
                            // the xml folder under the record's DocName.
                            FileInfo filout = new FileInfo(Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), "Legacy.xml"));
                            if (filout.Exists) filout.Delete();

                            var bFormatter = new BinaryFormatter();
                            using (var memoryStreamLocal = new MemoryStream(csELegacy.doc))
                            {
                                using (var ms1Local = (System.IO.MemoryStream)bFormatter.Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(memoryStreamLocal))))
                                {
                                    string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), csELegacy.DocName);
                                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(ms1Local, fileName);
                                    // A stored VersionsID 7 against a local counter of 6 writes
                                    // the file and sets the counter to 7, so later runs skip it
                                    // until the record's version changes again.
                                    versionsProperties.legacyVersion = csELegacy.VersionsID;
                                    ms1Local.Close();
                                    ms1Local.Dispose();
                                }
                                memoryStreamLocal.Close();
                                memoryStreamLocal.Dispose();
                            }
                        }
                    }




                    // FileMode.Create truncates version.pop and writes the current counters; path
                    // and pathVersion name the same file.
                    using (Stream writestream = System.IO.File.Open(path, FileMode.Create))
                    {
                        BinaryFormatter bf1 = new BinaryFormatter();
                        bf1.Serialize(writestream, versionsProperties);
                        writestream.Close();
                        writestream.Dispose();
                    }

                    xps1a.Dispose();
                }
            }

            catch (System.Exception e1)
            {
                System.Windows.Forms.MessageBox.Show(e1.Message);
            }
            // Both units of work are released after the main block, whether it succeeded or
            // reported an error; DropIdentityMap discards the objects the session had cached.
            work.Disconnect();
            work.DropIdentityMap();
            work.Dispose();
            uow1.Disconnect();
            uow1.DropIdentityMap();
            uow1.Dispose();

        }

        /// <summary>Lets stored settings bring only the program's own types and plain values and collections.</summary>
        internal sealed class ProgramTypesBinder : SerializationBinder
        {
            /// <summary>
            /// BinaryFormatter calls this for every type named in the stream. The name is resolved
            /// with Type.GetType, and an unknown or disallowed type throws instead of returning
            /// null, which aborts the whole Deserialize call.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type? type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsAllowed(type))
                    throw new SerializationException("Type not allowed: " + typeName);
                return type;
            }

            /// <summary>
            /// Order matters: element and generic argument types are checked first, then the types
            /// allowed from outside the core library, and only then the core-library rule.
            /// List&lt;string&gt; passes because string is allowed and List is in
            /// System.Collections.Generic, while List&lt;System.Drawing.Point&gt; fails because
            /// Point is neither Color nor in the core library.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                // An array is judged by its element type, recursively, so int[][] is accepted
                // through int.
                if (type.IsArray) return IsAllowed(type.GetElementType()!);
                if (type.IsGenericType && !type.GetGenericArguments().All(IsAllowed)) return false;
                // Every type from the assembly that defines WebShopExcludedClients is accepted,
                // whatever its namespace.
                if (type.Assembly == typeof(WebShopExcludedClients).Assembly) return true;
                // BindingList<> and Color come from outside the core library, so they have to be
                // let through before the test below rejects all other outside types.
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(System.ComponentModel.BindingList<>)) return true;
                if (type == typeof(System.Drawing.Color)) return true;
                // Anything else outside the assembly that defines object is refused; inside it,
                // only the listed plain value types, Nullable<> and System.Collections.Generic
                // types pass, so System.IO.FileInfo is refused.
                if (type.Assembly != typeof(object).Assembly) return false;
                return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid)
                    || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                    || type.Namespace == "System.Collections.Generic";
            }
        }
    }
}
