/*
 * Configures the EWV adapter singleton from settings stored in the central storage table, adds
 * full-text indexes to a table once per database, and saves the user's chosen skin. setEWVSettings
 * deserializes the stored client list into EWVClients and MainProps.EWVclientConfigurator. It then
 * fills EWVAdapter.Instance() from one of three sources: a location the user picks from
 * UserPropertiesFile, a workstation entry found by MAC address combined with multi-location or
 * MainProps values, or MainProps alone. In the first two sources most fields are assigned before
 * createAdapter and the lead and lag times and time window after it. SetFullTextSearch uses a
 * marker row in the same storage table to run only once.
 */
using CLokalisierung;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Xpo;
using K3Daten;
using DevExpress.XtraNavBar;
using XmlFiles;
using CrashReporterDotNET;
using MITETOR.helperForms;
using System.Text.Json;
using K3Reportmanager;

namespace MITETOR
{
    public partial class MainFrm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// Runs entirely inside one try block, so an exception part-way leaves the adapter holding
        /// whatever was assigned up to that point. When no settings document is stored, EWVClients
        /// becomes an empty list and the adapter's nutzeSchnittstelle flag is not touched.
        /// </summary>
        private void setEWVSettings()
        {
            try
            {

                //EWV Client Settings
                XPQuery<centralStorageEngine> StorageQuery = new XPQuery<centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session);
                // Matches by substring, so any DocName containing "EWVSettings" qualifies; if
                // several do, FirstOrDefault takes whichever row the query yields first.
                centralStorageEngine EWVSettingObject = StorageQuery.Where(c => c.DocName.Contains("EWVSettings")).FirstOrDefault();
                if (EWVSettingObject != null)
                {

                    // The stored byte array holds the serialized client list; reading starts at
                    // offset 0.
                    MemoryStream stream = new MemoryStream(EWVSettingObject.doc) { Position = 0 };
                    bformatter = new BinaryFormatter();
                    // Type names in the stream are resolved through ProgramTypesBinder instead of
                    // the formatter's default lookup.
                    bformatter.Binder = new ProgramTypesBinder();
                    EWVClients = (KursOrganizer.EWVClientBindiglist)bformatter.Deserialize(stream);
                    // This client configuration is the list the MAC-address branch below searches.
                    MainProps.EWVclientConfigurator = EWVClients.ClientConfiguration;

                    stream.Close();
                    // Any value other than ja switches the interface off (see the else at the end
                    // of this block).
                    if (MainProps.NutzeEWVSchnittstelle == KursOrganizer.CProperties.nutzeEWVSchnittstelle.ja)
                    {
                        EWVAdapter.Instance().nutzeSchnittstelle = true;

                        // Both flags must be set for the location dialog; otherwise the machine's
                        // MAC address selects the workstation entry.
                        if (MainProps.EWVNutzeRDPSchnittstellenConfiguration && MainProps.nutzeEWVMultiStandortverwaltung)
                        {
                            var multiStandortKonfiguration = UserPropertiesFile.EWVMultiStandortConfig;
                            // Entries for the user's current location come first and all others
                            // follow, so the dialog lists the current location at the top.
                            // Example: config [A, B, C] with Standort B gives [B, A, C].
                            var filteredMulteStandortListe = multiStandortKonfiguration.Where(c => c.Standortname == UserPropertiesFile.Standort);

                            List<KursOrganizer.evwMultiStandortKonfiguration> standortListe = new List<KursOrganizer.evwMultiStandortKonfiguration>();
                            standortListe.AddRange(filteredMulteStandortListe.ToList());
                            // Evaluated lazily by ToList on the next line, after the matches are
                            // already in standortListe, so Contains skips them and no entry is
                            // listed twice.
                            var remainingStandorte = multiStandortKonfiguration.Where(c => !standortListe.Contains(c));

                            standortListe.AddRange(remainingStandorte.ToList());
                            using (var dlg = new DropDownDecision())
                            {
                                dlg.Text = TLS_Arbeitsortbestaetigen;

                                foreach (KursOrganizer.evwMultiStandortKonfiguration item in standortListe)
                                {
                                    // This text is also the key used after the dialog to map the
                                    // choice back to an entry. Two entries with the same location
                                    // name and desk number give identical strings.
                                    dlg.comboList.Add($"{item.Standortname} Desk: {item.cashDeskNo}");
                                }
                                KursOrganizer.evwMultiStandortKonfiguration selectedStandortKonfiguration = null;

                                dlg.loadForm(0);
                                if (dlg.ShowDialog() == DialogResult.OK)
                                {
                                    foreach (KursOrganizer.evwMultiStandortKonfiguration item in standortListe)
                                    {
                                        // The loop does not stop at a match, so with duplicate
                                        // display strings the last matching entry is the one
                                        // selected.
                                        string comboString = $"{item.Standortname} Desk: {item.cashDeskNo}";
                                        if (comboString == dlg.selectedValue)
                                        {
                                            selectedStandortKonfiguration = item;
                                        }
                                    }
                                }

                                // Null both when the dialog was not confirmed with OK and when no
                                // entry's text equals the selected value; both cases fall back to
                                // the single-location values in UserPropertiesFile.
                                if (selectedStandortKonfiguration != null)
                                {
                                    EWVAdapter.Instance().CashDeskNo = selectedStandortKonfiguration.cashDeskNo;
                                    // Any printer type other than Thermoprinter is mapped to
                                    // Fiskaldrucker; the same mapping is used in every branch.
                                    if (selectedStandortKonfiguration.PrinterSystem == KursOrganizer.EWVClientSettings.DeviceType.Thermoprinter)
                                        EWVAdapter.Instance().PrinterSystem = EWVAdapter.DeviceType.Thermoprinter;
                                    else
                                        EWVAdapter.Instance().PrinterSystem = EWVAdapter.DeviceType.Fiskaldrucker;
                                    EWVAdapter.Instance().sourceID = selectedStandortKonfiguration.EWVSourceID;
                                    EWVAdapter.Instance().SystemID = selectedStandortKonfiguration.EWVSystemID;
                                    EWVAdapter.Instance().IPAdresse = selectedStandortKonfiguration.EWVSystemIP;
                                    EWVAdapter.Instance().Port = selectedStandortKonfiguration.EWVSystemPort;
                                    EWVAdapter.Instance().Standort = selectedStandortKonfiguration.Standortname;
                                    EWVAdapter.Instance().ProductNumber = selectedStandortKonfiguration.EWVProduktnummer;
                                    EWVAdapter.Instance().PrinterPort = selectedStandortKonfiguration.PrinterPort;
                                    EWVAdapter.Instance().CashDeskNo = selectedStandortKonfiguration.cashDeskNo;
                                    EWVAdapter.Instance().SleepTimeIntervall = MainProps.SleepTimeInervall;
                                    EWVAdapter.Instance().nutzeEineTicket = selectedStandortKonfiguration.EWVnutzeEinTicketFuerAlleLeistungen;
                                    // Connection, ID and product fields are assigned before
                                    // createAdapter; lead, lag, location and time window are
                                    // assigned after it. Keep this split when adding fields.
                                    EWVAdapter.Instance().clientAdapterIsSet = true;
                                    EWVAdapter.Instance().Produktname = selectedStandortKonfiguration.EWVProduktname;
                                    EWVAdapter.Instance().createAdapter();
                                    EWVAdapter.Instance().Vorlauf = selectedStandortKonfiguration.EWVTicketVorlauf;
                                    EWVAdapter.Instance().Nachlauf = selectedStandortKonfiguration.EWVTicketNachlauf;
                                    EWVAdapter.Instance().Standort = selectedStandortKonfiguration.Standortname;
                                    // Both dialog paths take the time window from
                                    // UserPropertiesFile, while the MAC-address paths take it from
                                    // MainProps.
                                    EWVAdapter.Instance().FruehesteAnfangszeit = UserPropertiesFile.EWVFruehesteAnfangszeit;
                                    EWVAdapter.Instance().SpaetesteEndZeit = UserPropertiesFile.EWVSpaetesteEndzeit;




                                } else
                                {
                                    // The user is told that default values are used before the
                                    // adapter is filled from the single-location fields of the
                                    // user properties file.
                                    XtraMessageBox.Show(TLS_MitStandardwertenarbeiten);
                                    EWVAdapter.Instance().CashDeskNo = UserPropertiesFile.cashDeskNo;
                                    if (UserPropertiesFile.PrinterSystem == KursOrganizer.EWVClientSettings.DeviceType.Thermoprinter)
                                        EWVAdapter.Instance().PrinterSystem = EWVAdapter.DeviceType.Thermoprinter;
                                    else
                                        EWVAdapter.Instance().PrinterSystem = EWVAdapter.DeviceType.Fiskaldrucker;
                                    EWVAdapter.Instance().sourceID = UserPropertiesFile.EWVSourceID;
                                    EWVAdapter.Instance().SystemID = UserPropertiesFile.EWVSystemID;
                                    EWVAdapter.Instance().IPAdresse = UserPropertiesFile.EWVSystemIP;
                                    EWVAdapter.Instance().Port = UserPropertiesFile.EWVSystemPort;
                                    EWVAdapter.Instance().Standort = UserPropertiesFile.Standort;
                                    EWVAdapter.Instance().PrinterPort = UserPropertiesFile.EWVPortPrinter;
                                    EWVAdapter.Instance().CashDeskNo = UserPropertiesFile.cashDeskNo;
                                    EWVAdapter.Instance().SleepTimeIntervall = MainProps.SleepTimeInervall;


                                    EWVAdapter.Instance().ProductNumber = UserPropertiesFile.EWVProduktnummer;
                                    EWVAdapter.Instance().nutzeEineTicket = UserPropertiesFile.EWVnutzeEinTicketFuerAlleLeistungen;
                                    EWVAdapter.Instance().clientAdapterIsSet = true;
                                    EWVAdapter.Instance().Produktname = UserPropertiesFile.EWVProduktname;
                                    EWVAdapter.Instance().createAdapter();
                                    EWVAdapter.Instance().Vorlauf = UserPropertiesFile.EWVTicketVorlauf;
                                    EWVAdapter.Instance().Nachlauf = UserPropertiesFile.EWVTicketNachlauf;
                                    EWVAdapter.Instance().Standort = UserPropertiesFile.Standort;
                                    EWVAdapter.Instance().FruehesteAnfangszeit = UserPropertiesFile.EWVFruehesteAnfangszeit;
                                    EWVAdapter.Instance().SpaetesteEndZeit = UserPropertiesFile.EWVSpaetesteEndzeit;


                                }
                            }


                        } else
                        {
                            // The MAC address identifies this workstation's entry in the client
                            // configuration deserialized above.
                            string macID = HelperClassStreamHelper.GetMac();
                            // First entry with this MAC; null when the workstation has no entry,
                            // which leads to the MainProps-only branch.
                            KursOrganizer.EWVClientSettings clientSettings = MainProps.EWVclientConfigurator.Where(c => c.MACID == macID).FirstOrDefault();
                            if (clientSettings != null)
                            {
                                EWVAdapter.Instance().CashDeskNo = clientSettings.cashDeskNo;

                                if (clientSettings.PrinterSystem == KursOrganizer.EWVClientSettings.DeviceType.Thermoprinter)
                                    EWVAdapter.Instance().PrinterSystem = EWVAdapter.DeviceType.Thermoprinter;
                                else
                                    EWVAdapter.Instance().PrinterSystem = EWVAdapter.DeviceType.Fiskaldrucker;
                                // With multi-location management, the workstation entry's Standort
                                // selects the location entry that supplies IDs, address, product
                                // and ticket timing.
                                if (MainProps.nutzeEWVMultiStandortverwaltung)
                                {
                                    var multiStandortKonfiguration = MainProps.EWVMultiStandortConfig.Where(c => c.Standortname == clientSettings.Standort).FirstOrDefault();
                                    // If no location entry has that name, only CashDeskNo and
                                    // PrinterSystem have been set and createAdapter is not called
                                    // in this pass.
                                    if (multiStandortKonfiguration != null)
                                    {
                                        EWVAdapter.Instance().ProductNumber = multiStandortKonfiguration.EWVProduktnummer;

                                        EWVAdapter.Instance().sourceID = multiStandortKonfiguration.EWVSourceID;
                                        EWVAdapter.Instance().SystemID = multiStandortKonfiguration.EWVSystemID;

                                        EWVAdapter.Instance().nutzeEineTicket = multiStandortKonfiguration.EWVnutzeEinTicketFuerAlleLeistungen;
                                        EWVAdapter.Instance().IPAdresse = multiStandortKonfiguration.EWVSystemIP;
                                        EWVAdapter.Instance().Port = multiStandortKonfiguration.EWVSystemPort;
                                        EWVAdapter.Instance().clientAdapterIsSet = true;
                                        EWVAdapter.Instance().Produktname = multiStandortKonfiguration.EWVProduktname;
                                        EWVAdapter.Instance().createAdapter();
                                        EWVAdapter.Instance().Vorlauf = multiStandortKonfiguration.EWVTicketVorlauf;
                                        EWVAdapter.Instance().Nachlauf = multiStandortKonfiguration.EWVTicketNachlauf;
                                        EWVAdapter.Instance().Standort = clientSettings.Standort;
                                        EWVAdapter.Instance().FruehesteAnfangszeit = MainProps.EWVFruehesteAnfangszeit;
                                        EWVAdapter.Instance().SpaetesteEndZeit = MainProps.EWVSpaetesteEndzeit;
                                    }
                                } else
                                {
                                    // Without multi-location management, all connection values
                                    // come from MainProps while the location name still comes from
                                    // the workstation entry.
                                    EWVAdapter.Instance().ProductNumber = MainProps.EWVProduktnummer;

                                    EWVAdapter.Instance().sourceID = MainProps.EWVSourceID;
                                    EWVAdapter.Instance().SystemID = MainProps.EWVSystemID;
                                    EWVAdapter.Instance().nutzeEineTicket = MainProps.EWVnutzeEinTicketFuerAlleLeistungen;
                                    EWVAdapter.Instance().IPAdresse = MainProps.EWVSystemIP;
                                    EWVAdapter.Instance().Port = MainProps.EWVSystemPort;
                                    EWVAdapter.Instance().clientAdapterIsSet = true;
                                    EWVAdapter.Instance().Produktname = MainProps.EWVProduktname;
                                    EWVAdapter.Instance().createAdapter();
                                    EWVAdapter.Instance().Vorlauf = MainProps.EWVTicketVorlauf;
                                    EWVAdapter.Instance().Nachlauf = MainProps.EWVTicketNachlauf;
                                    EWVAdapter.Instance().Standort = clientSettings.Standort;
                                    EWVAdapter.Instance().FruehesteAnfangszeit = MainProps.EWVFruehesteAnfangszeit;
                                    EWVAdapter.Instance().SpaetesteEndZeit = MainProps.EWVSpaetesteEndzeit;
                                }
                            }
                            else
                            {
                                // No workstation entry for this MAC, so CashDeskNo, PrinterSystem
                                // and Standort are not assigned here; only MainProps values are
                                // applied.
                                EWVAdapter.Instance().ProductNumber = MainProps.EWVProduktnummer;

                                EWVAdapter.Instance().sourceID = MainProps.EWVSourceID;
                                EWVAdapter.Instance().SystemID = MainProps.EWVSystemID;
                                EWVAdapter.Instance().nutzeEineTicket = MainProps.EWVnutzeEinTicketFuerAlleLeistungen;
                                EWVAdapter.Instance().IPAdresse = MainProps.EWVSystemIP;
                                EWVAdapter.Instance().Port = MainProps.EWVSystemPort;
                                EWVAdapter.Instance().clientAdapterIsSet = true;
                                EWVAdapter.Instance().Produktname = MainProps.EWVProduktname;
                               
                                EWVAdapter.Instance().Vorlauf = MainProps.EWVTicketVorlauf;
                                EWVAdapter.Instance().Nachlauf = MainProps.EWVTicketNachlauf;
                                EWVAdapter.Instance().FruehesteAnfangszeit = MainProps.EWVFruehesteAnfangszeit;
                                EWVAdapter.Instance().SpaetesteEndZeit = MainProps.EWVSpaetesteEndzeit;

                                
                                    // Unlike the other branches, createAdapter is called last,
                                    // after lead, lag and the time window are set, and it is the
                                    // only call that passes true.
                                    EWVAdapter.Instance().createAdapter(true);
                            }
                        }

                    }
                    else
                        EWVAdapter.Instance().nutzeSchnittstelle = false;
                }
                else
                {
                    // Gives later code a non-null, empty client list;
                    // MainProps.EWVclientConfigurator keeps whatever value it already had.
                    EWVClients = new KursOrganizer.EWVClientBindiglist();
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the method returns normally and the adapter
                // stays partly configured.
                XtraMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Uses a storage row named TarifeTeilnehmerBuchungsvermerk1 as a once-per-database marker.
        /// Only ses is read; the other parameters are not used in this method.
        /// </summary>
        private void SetFullTextSearch(Session ses, SettingsFile settingsFile, DevExpress.XtraSplashScreen.SplashScreenManager sp, System.Windows.Forms.IWin32Window window)

        {
            try
            {
                // The marker's presence means the index step already ran against this database, so
                // nothing more is done.
                centralStorageEngine volLadenSettings = ses.FindObject<centralStorageEngine>(new DevExpress.Data.Filtering.BinaryOperator("DocName", "TarifeTeilnehmerBuchungsvermerk1"));
                if (volLadenSettings == null)
                {
                    try
                    {
                        // MySQL full-text index statements. They run in order, so if one throws,
                        // the remaining ones are skipped and the empty catch swallows the error.
                        ses.ExecuteQuery("ALTER TABLE tblTarifeTeilnehmer ADD FULLTEXT(Buchungsvermerk)");
                        ses.ExecuteQuery("ALTER TABLE tblTarifeTeilnehmer ADD FULLTEXT(PreDocumentedVoucherCodes)");
                        ses.ExecuteQuery("ALTER TABLE tblTarifeTeilnehmer ADD FULLTEXT(InternalNote)");
                        
                    }
                    catch { }
                    // The marker is written whether or not the indexes were created, so a failed
                    // attempt is not retried on a later start.
                    volLadenSettings = new centralStorageEngine(ses);
                    volLadenSettings.DocName = "TarifeTeilnehmerBuchungsvermerk1";
                    volLadenSettings.VersionsID = 0;
                    // With XPO, if ses is a UnitOfWork this save is only persisted when the caller
                    // commits; on a plain Session it is written immediately.
                    volLadenSettings.Save();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the current skin and SVG palette to the logged-in user's login row each time the
        /// look and feel changes.
        /// </summary>
        private void Default_StyleChanged(object sender, EventArgs e)
        {
            // While InitLookAndFeelSetting is true, style changes are not written, so skin changes
            // made while that flag is set do not overwrite the stored choice.
            if (InitLookAndFeelSetting) return;

            string skinname = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
            string svgname = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSvgPaletteName;
            // A fresh unit of work per change, committed at the end of this handler.
            DevExpress.Xpo.UnitOfWork uow = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            // If no login row has this id, objKey is null and the next line throws; this handler
            // has no try block.
            K3Daten.tbl_login objKey = uow.GetObjectByKey<K3Daten.tbl_login>(selLoginUser.id_user);
            objKey.SkinName = skinname;
            objKey.SVGPalette = svgname;
            objKey.Save();
            uow.CommitChanges();
        }

    }
}
