/*
 * Handles three jobs for the booking basket screen: it decides whether to offer an attachment
 * picker based on the configured attachment method, it collects checked participant email
 * addresses into a general mailing list and an e-invoice mailing list, and it opens a preview
 * window for a double-clicked order document based on the document's extension. Both mailing lists
 * are keyed by the contact detail's participant reference, so one address is kept per participant
 * in each list. Documents with extensions the viewers do not handle are written to a temporary
 * folder and started as a process after the user confirms.
 */
#pragma warning disable CA1031, CA1062, CA1303, CA1307, CA1707, CA1819, CA1822, CA2000, CA5379, CS8602, CS8618
#pragma warning disable IDE0019, IDE0027, IDE0028, IDE0037, IDE0042, IDE0044, IDE0052, IDE0060, IDE0063, IDE0071, IDE0079, IDE1006, RCS1072

using MITETOR.classes;
using K3Daten;
using k3PFDFViever;
using KursOrganizer;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.Booking
{
    public partial class BookingFormShoppingBasket : DevExpress.XtraEditors.XtraUserControl
    {
        #region METHODS
        /// <summary>
        /// INSPECTIIERT DATENREGEL 'EMAIL-ANHÄNGE
        /// </summary>
        public bool checkAttachmentRules(System.Guid guid)
        {
            // Every branch returns this value unchanged, so the method returns true in all cases;
            // its real effect is the file selector state it leaves behind.
            bool returnValue = true;
            // With the k3 method no dialog is shown and the selector is left as it is.
            if (publicProperties.Instance().PropertiesClass.MethodeFürEmailAnhänge == CProperties.systemFürEmailAnhänge.k3)
            {
                return returnValue;
            }
            else if (publicProperties.Instance().PropertiesClass.MethodeFürEmailAnhänge == CProperties.systemFürEmailAnhänge.moodleTemporäreEmailAnhängeverwendenalsAnhängeKursreferenten)
            {
                // On Yes the stored documents for the guid are loaded before the selector opens
                // modally.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Anhaengehinzufuegen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    K3FileExchange.FileSelector.Instance().loadDocsFormStorage(guid);
                    K3FileExchange.FileSelector.Instance().ShowDialog(this);
                }
                else
                {
                    // On No both dictionaries of the selector are emptied, so no attachment picked
                    // earlier stays in the selector.
                    K3FileExchange.FileSelector.Instance().dictPdfDocsKursPoolDefinedDocs.Clear();
                    K3FileExchange.FileSelector.Instance().dictPdfDocsAdHocAttachments.Clear();
                }
                return returnValue;
            }
            else
                return returnValue;
        }

        /// <summary>
        /// Fills data.mailingList from the first usable email contact detail and
        /// data.mailingListE_Invoice from every contact detail marked as the e-invoice indicator.
        /// </summary>
        private void UpdateOrAddEMailData(tblTeilnehmer selectedParticipant)
        {
            // Only the first contact detail that has an email method name and non-empty content is
            // considered, because found is set even when that address fails validation.
            bool found = false;

            foreach (var contactDetail in selectedParticipant.TeilnehmerKontaktDetails)
            {
                if (!(found) && globaleWerte.Instance().vergleichsListeEmails.Contains(contactDetail.methodName))
                {
                    if (!(string.IsNullOrEmpty(contactDetail.itemContent)))
                    {
                        bool valid = Validator.EmailIsValid(contactDetail.itemContent.Trim());
                        if (valid)
                        {
                            // An existing key is overwritten instead of added again, so calling
                            // this repeatedly for the same participant updates the address rather
                            // than throwing on a duplicate key.
                            if (!data.mailingList.ContainsKey(contactDetail.RefTotblTeilnehmerCD))
                                data.mailingList.Add(contactDetail.RefTotblTeilnehmerCD, contactDetail.itemContent.Trim());
                            else
                                data.mailingList[contactDetail.RefTotblTeilnehmerCD] = contactDetail.itemContent.Trim();
                        }
                        // Set outside the validity check, so an invalid first address means no
                        // later email detail is tried.
                        found = true;
                    }
                }
            }

            // Unlike the loop above, every matching detail is used; details with the same
            // reference overwrite each other, so the last valid one wins.
            var eligibleRERecords = selectedParticipant.TeilnehmerKontaktDetails.Where(c => publicProperties.Instance().PropertiesClass.E_RechnungsIndikatorKontaktDetails == c.methodName);

            foreach (var eligibleRERecord in eligibleRERecords)
            {
                if (!(string.IsNullOrEmpty(eligibleRERecord.itemContent)))
                {
                    if (eligibleRERecord.itemContent.Length > 5 && (eligibleRERecord.RefTotblTeilnehmerCD != null && (!(eligibleRERecord.RefTotblTeilnehmerCD.IsMystified) && (!(eligibleRERecord.RefTotblTeilnehmerCD.IsDeleted)))))
                    {
                        // Any exception during validation or insertion is swallowed, and only that
                        // record is left out.
                        try
                        {
                            bool valid = Validator.EmailIsValid(eligibleRERecord.itemContent.Trim());
                            if (valid)
                            {
                                if (!data.mailingListE_Invoice.ContainsKey(eligibleRERecord.RefTotblTeilnehmerCD))
                                    data.mailingListE_Invoice.Add(eligibleRERecord.RefTotblTeilnehmerCD, eligibleRERecord.itemContent.Trim());
                                else
                                    data.mailingListE_Invoice[eligibleRERecord.RefTotblTeilnehmerCD] = eligibleRERecord.itemContent.Trim();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shows the focused document in a viewer chosen by its extension; a double click with no
        /// focused row does nothing.
        /// </summary>
        private void gridViewDocs_DoubleClick(object sender, EventArgs e)
        {
            SelectedMassBookingsDocument record = (SelectedMassBookingsDocument)gridViewDocs.GetFocusedRow();
            if (record == null)
                return;

            // The Base64 text is decoded once, and each branch wraps the bytes in its own
            // MemoryStream.
            byte[] byteArray = Convert.FromBase64String(record.Base64EncodedDocument.ToString());
            ucRichEditControl richEditControl;
            DevExpress.XtraEditors.XtraForm showOutputRecipientsMultiD;
            // The extension is lowercased before matching, so ".PDF" and ".pdf" both reach the PDF
            // viewer.
            switch (record.Extension.ToLower())
            {
                case ".pdf":
                case ".PDF":
                    // If the viewer cannot be built from the stream, the exception is swallowed
                    // and no window appears.
                    try
                    {
                        ucPdfViewer pdfViewer = new ucPdfViewer(new MemoryStream(byteArray))
                        {
                            Dock = DockStyle.Fill
                        };
                        // Each preview opens in a new non-modal 600 by 800 form, so several
                        // documents can be open at once.
                        showOutputRecipientsMultiD = new DevExpress.XtraEditors.XtraForm()
                        {
                            Size = new System.Drawing.Size(600, 800)
                        };
                        showOutputRecipientsMultiD.AddControl(pdfViewer);
                        showOutputRecipientsMultiD.Show();
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case ".jpg":
                case ".jpeg":
                case ".png":
                case ".bmp":
                case ".tif":
                case ".tiff":
                    try
                    {
                        ucPictureEdit pictureEdit = new ucPictureEdit(new MemoryStream(byteArray))
                        {
                            Dock = DockStyle.Fill
                        };
                        showOutputRecipientsMultiD = new DevExpress.XtraEditors.XtraForm()
                        {
                            Size = new System.Drawing.Size(600, 800)
                        };
                        showOutputRecipientsMultiD.AddControl(pictureEdit);
                        showOutputRecipientsMultiD.Show();
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case ".xls":
                case ".xlsx":
                    try
                    {
                        K3Excel.ucExcelSpreadsheet ucExcelSpreadsheet = new K3Excel.ucExcelSpreadsheet(new MemoryStream(byteArray))
                        {
                            Dock = DockStyle.Fill
                        };
                        showOutputRecipientsMultiD = new DevExpress.XtraEditors.XtraForm()
                        {
                            Size = new System.Drawing.Size(600, 800)
                        };
                        showOutputRecipientsMultiD.AddControl(ucExcelSpreadsheet);
                        showOutputRecipientsMultiD.Show();
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case ".rtf":
                case ".doc":
                case ".docx":
                    // This branch has no try block, so an exception from the rich edit control
                    // reaches the caller of the event.
                    richEditControl = new ucRichEditControl(new MemoryStream(byteArray))
                    {
                        Dock = DockStyle.Fill
                    };
                    showOutputRecipientsMultiD = new DevExpress.XtraEditors.XtraForm()
                    {
                        Size = new System.Drawing.Size(600, 800)
                    };
                    showOutputRecipientsMultiD.AddControl(richEditControl);
                    showOutputRecipientsMultiD.Show();
                    break;
                default:
                    // GetFileName drops any directory part of record.Name; names that are empty or
                    // made only of dots, such as "..", stop here.
                    string fileNameForVar = System.IO.Path.GetFileName(record.Name);
                    if (string.IsNullOrWhiteSpace(fileNameForVar) || fileNameForVar.Trim('.').Length == 0)
                        break;
                    // Nothing is written to disk unless the user answers Yes.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("Datei \"{0}\" mit dem zugeordneten Programm öffnen?", fileNameForVar), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
                        break;
                    // A new GUID-named subfolder of the temp directory keeps documents with the
                    // same name from overwriting each other.
                    string baseDirectoryForVar = System.IO.Path.GetFullPath(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N")));
                    Directory.CreateDirectory(baseDirectoryForVar);
                    string filePathForVar = System.IO.Path.Combine(baseDirectoryForVar, fileNameForVar);
                    // The full path of the file must resolve directly inside the new folder;
                    // otherwise the method stops without writing.
                    if (!string.Equals(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(filePathForVar)), baseDirectoryForVar.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                        break;
                    File.WriteAllBytes(filePathForVar, byteArray);

                    MemoryStream zipStreamForVar = new MemoryStream(byteArray);
                    // Starts a process whose file name is the written document path.
                    Process process = new Process();
                    process.StartInfo.FileName = filePathForVar;
                    process.Start();
                    break;
            }
        }
        #endregion METHODS
        #region HELPERS

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called with disposing true, and the base
            // class is disposed in both cases.
            if (disposing)
            {
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        #endregion HELPERS
    }
}
