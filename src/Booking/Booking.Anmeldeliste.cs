/*
 * Code for the booking page's registrations list, its contract context menus and the
 * booking-history grid beside it. Most handlers start from the focused grid row, find the
 * participant's contract (tblTarifeTeilnehmer) and change it through XPO before calling Save. Four
 * near-identical editor handlers write one custom field into the contract's field extensions,
 * matched by description. The unbound-column handler reads those extensions back for the
 * booking-history grid. The "open amounts" filter and the final-accounting command are linked
 * through the contract flag isFinalAccounted: marking contracts there removes their courses from
 * the filter once no unaccounted contract is left.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using MITETOR.helperForms;
using K3Daten;

namespace MITETOR.Booking;

public partial class Booking : XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
{
    /// <summary>
    /// Sets the course grid filter to every course that has at least one contract still open for
    /// final accounting, as an OR chain of Kursnummer comparisons.
    /// </summary>
    private void tileItemFilterAllCoursesWithOpenAmounts_ItemClick(object sender, TileItemEventArgs e)
    {
        string text = string.Empty;
        // Starts from contracts, not courses: a course qualifies when its pool entry is used for
        // final accounts and any of its contracts is not yet marked isFinalAccounted. Distinct
        // keeps a course with several open contracts to one term.
        foreach (tblKursTimelineMainEntry item in (from c in new XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session)
                                                   where c.GuidIDFromCourse != null && c.GuidIDFromCourse.KursIDReftblKursPool.isUsedForFinalAccount && !c.isFinalAccounted
                                                   select c.GuidIDFromCourse).Distinct())
        {
            text = text + "[Kursnummer] = '" + (item.Kursnummer ?? string.Empty).Replace("'", "''") + "' OR ";
        }
        // With no matching course the text stays empty and is assigned as is, so the grid shows
        // every course.
        if (text.Length > 4)
        {
            // Drops the last three characters, "OR ", of the trailing " OR ". For course "K1" the
            // text "[Kursnummer] = 'K1' OR " becomes "[Kursnummer] = 'K1' " and keeps one trailing
            // space.
            text = text.Remove(text.Length - 3);
        }
        advBandedGridaktuelleKurse.ActiveFilterString = text;
    }

    private void verbrauchseinheitenBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The cast needs the focused row of the participant list to be a tblTeilnehmer. The
        // dialog's result is not used here.
        tblTeilnehmer Teilnehmer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
        if (new CourseUnitCounterForm(Teilnehmer, false).ShowDialog(this) == DialogResult.OK)
        {
        }
    }

    /// <summary>
    /// Saves a yes/no custom field of the focused registration's contract when its combo box
    /// changes. The value is stored as the text "true" or "false", not as the raw edit value.
    /// </summary>
    private void Chk_EditValueChanged(object sender, EventArgs e)
    {
        // Only a contract-backed row can be written. An unprocessed web registration, or a row of
        // another type, leaves the handler at once.
        if (!(gridAktuelleAnmeldungen.GetFocusedRow() is DataRepresentationParticipantslist { IsWebAnmeldungUnprocessed: false } dataRepresentationParticipantslist))
        {
            return;
        }
        tblTarifeTeilnehmer? contract = dataRepresentationParticipantslist.Contract;
        if (contract == null)
        {
            return;
        }
        ComboBoxEdit comboBoxEdit = (ComboBoxEdit)sender;
        object editValue = comboBoxEdit.EditValue;
        string value = string.Empty;
        // Empty or null counts as "true", any casing of "false" gives "false", and anything else
        // gives "true". For example "FALSE" gives "false", while "" and "no" both give "true".
        value = ((!string.IsNullOrEmpty(editValue?.ToString())) ? ((!(editValue.ToString().ToLower() == "false")) ? "true" : "false") : "true");
        // Relies on a chain of tags: the editor's Tag holds its repository item, whose Tag holds
        // the field definition (tblPublicEnums). Any other setup makes these casts throw.
        RepositoryItemComboBox obj = (RepositoryItemComboBox)comboBoxEdit.Tag;
        tblPublicEnums enumItem = (tblPublicEnums)obj.Tag;
        // The extensions are parsed from the contract's stored fieldExtensions. The list is
        // changed in memory and only written back through setFieldExtensions.
        fieldExtension fieldExtensions = contract.getFieldExtensions(contract.fieldExtensions);
        BindingList<CustomFieldExtensions> customDataExtension = fieldExtensions.CustomDataExtension;
        CustomFieldExtensions customFieldExtensions = new CustomFieldExtensions
        {
            dataExtensionPosition = tblPublicEnums.formAndControlUsage.generalFields,
            Description = enumItem.Description,
            isMutliSelectable = enumItem.isMutliSelectable,
            listItems = enumItem.listItems,
            value = value,
            valueType = enumItem.valueType
        };
        // A custom field is identified by its Description. At most one entry per description is
        // replaced; the first match wins.
        CustomFieldExtensions customFieldExtensions2 = customDataExtension.Where((CustomFieldExtensions c) => c.Description == enumItem.Description).FirstOrDefault();
        if (customFieldExtensions2 == null)
        {
            // First value for this field: the entry is appended, written back, saved and then
            // committed on the contract's session.
            customDataExtension.Add(customFieldExtensions);
            contract.setFieldExtensions(fieldExtensions);
            contract.Save();
            // The contract's session must be a UnitOfWork for this cast. Any exception from the
            // commit is caught here, so the handler returns normally either way.
            try
            {
                ((UnitOfWork)contract.Session).CommitChanges();
            }
            catch
            {
            }
        }
        else
        {
            // Replacing means remove and then add, so the updated field moves to the end of the
            // list.
            customDataExtension.Remove(customFieldExtensions2);
            customDataExtension.Add(customFieldExtensions);
            contract.setFieldExtensions(fieldExtensions);
            contract.Save();
            try
            {
                ((UnitOfWork)contract.Session).CommitChanges();
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Same write path as the yes/no handler, but for a single-choice combo box. Its EditValue is
    /// stored unchanged, so null or an empty selection is saved as such.
    /// </summary>
    private void CbBox_EditValueChanged1(object sender, EventArgs e)
    {
        if (!(gridAktuelleAnmeldungen.GetFocusedRow() is DataRepresentationParticipantslist { IsWebAnmeldungUnprocessed: false } dataRepresentationParticipantslist))
        {
            return;
        }
        tblTarifeTeilnehmer? contract = dataRepresentationParticipantslist.Contract;
        if (contract == null)
        {
            return;
        }
        ComboBoxEdit comboBoxEdit = (ComboBoxEdit)sender;
        object editValue = comboBoxEdit.EditValue;
        RepositoryItemComboBox obj = (RepositoryItemComboBox)comboBoxEdit.Tag;
        tblPublicEnums enumItem = (tblPublicEnums)obj.Tag;
        fieldExtension fieldExtensions = contract.getFieldExtensions(contract.fieldExtensions);
        BindingList<CustomFieldExtensions> customDataExtension = fieldExtensions.CustomDataExtension;
        CustomFieldExtensions customFieldExtensions = new CustomFieldExtensions
        {
            dataExtensionPosition = tblPublicEnums.formAndControlUsage.generalFields,
            Description = enumItem.Description,
            isMutliSelectable = enumItem.isMutliSelectable,
            listItems = enumItem.listItems,
            value = editValue,
            valueType = enumItem.valueType
        };
        CustomFieldExtensions customFieldExtensions2 = customDataExtension.Where((CustomFieldExtensions c) => c.Description == enumItem.Description).FirstOrDefault();
        if (customFieldExtensions2 == null)
        {
            customDataExtension.Add(customFieldExtensions);
            contract.setFieldExtensions(fieldExtensions);
            contract.Save();
            try
            {
                ((UnitOfWork)contract.Session).CommitChanges();
            }
            catch
            {
            }
        }
        else
        {
            customDataExtension.Remove(customFieldExtensions2);
            customDataExtension.Add(customFieldExtensions);
            contract.setFieldExtensions(fieldExtensions);
            contract.Save();
            try
            {
                ((UnitOfWork)contract.Session).CommitChanges();
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Multi-choice variant: the CheckedComboBoxEdit's EditValue, which holds the checked items, is
    /// stored as it comes. The field is still matched by Description.
    /// </summary>
    private void CbBox_EditValueChanged(object sender, EventArgs e)
    {
        if (!(gridAktuelleAnmeldungen.GetFocusedRow() is DataRepresentationParticipantslist { IsWebAnmeldungUnprocessed: false } dataRepresentationParticipantslist))
        {
            return;
        }
        tblTarifeTeilnehmer? contract = dataRepresentationParticipantslist.Contract;
        if (contract == null)
        {
            return;
        }
        CheckedComboBoxEdit checkedComboBoxEdit = (CheckedComboBoxEdit)sender;
        object editValue = checkedComboBoxEdit.EditValue;
        RepositoryItemCheckedComboBoxEdit obj = (RepositoryItemCheckedComboBoxEdit)checkedComboBoxEdit.Tag;
        tblPublicEnums enumItem = (tblPublicEnums)obj.Tag;
        fieldExtension fieldExtensions = contract.getFieldExtensions(contract.fieldExtensions);
        BindingList<CustomFieldExtensions> customDataExtension = fieldExtensions.CustomDataExtension;
        CustomFieldExtensions customFieldExtensions = new CustomFieldExtensions
        {
            dataExtensionPosition = tblPublicEnums.formAndControlUsage.generalFields,
            Description = enumItem.Description,
            isMutliSelectable = enumItem.isMutliSelectable,
            listItems = enumItem.listItems,
            value = editValue,
            valueType = enumItem.valueType
        };
        CustomFieldExtensions customFieldExtensions2 = customDataExtension.Where((CustomFieldExtensions c) => c.Description == enumItem.Description).FirstOrDefault();
        if (customFieldExtensions2 == null)
        {
            customDataExtension.Add(customFieldExtensions);
            contract.setFieldExtensions(fieldExtensions);
            contract.Save();
            try
            {
                ((UnitOfWork)contract.Session).CommitChanges();
            }
            catch
            {
            }
        }
        else
        {
            customDataExtension.Remove(customFieldExtensions2);
            customDataExtension.Add(customFieldExtensions);
            contract.setFieldExtensions(fieldExtensions);
            contract.Save();
            try
            {
                ((UnitOfWork)contract.Session).CommitChanges();
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Free-text variant for a MemoEdit. Every change rewrites and commits the whole extension list
    /// of the contract.
    /// </summary>
    private void Edt_EditValueChanged(object sender, EventArgs e)
    {
        if (!(gridAktuelleAnmeldungen.GetFocusedRow() is DataRepresentationParticipantslist { IsWebAnmeldungUnprocessed: false } dataRepresentationParticipantslist))
        {
            return;
        }
        tblTarifeTeilnehmer? contract = dataRepresentationParticipantslist.Contract;
        if (contract == null)
        {
            return;
        }
        MemoEdit memoEdit = (MemoEdit)sender;
        object editValue = memoEdit.EditValue;
        RepositoryItemMemoEdit obj = (RepositoryItemMemoEdit)memoEdit.Tag;
        tblPublicEnums enumItem = (tblPublicEnums)obj.Tag;
        fieldExtension fieldExtensions = contract.getFieldExtensions(contract.fieldExtensions);
        BindingList<CustomFieldExtensions> customDataExtension = fieldExtensions.CustomDataExtension;
        CustomFieldExtensions customFieldExtensions = new CustomFieldExtensions
        {
            dataExtensionPosition = tblPublicEnums.formAndControlUsage.generalFields,
            Description = enumItem.Description,
            isMutliSelectable = enumItem.isMutliSelectable,
            listItems = enumItem.listItems,
            value = editValue,
            valueType = enumItem.valueType
        };
        CustomFieldExtensions customFieldExtensions2 = customDataExtension.Where((CustomFieldExtensions c) => c.Description == enumItem.Description).FirstOrDefault();
        if (customFieldExtensions2 == null)
        {
            customDataExtension.Add(customFieldExtensions);
            contract.setFieldExtensions(fieldExtensions);
            contract.Save();
            try
            {
                ((UnitOfWork)contract.Session).CommitChanges();
            }
            catch
            {
            }
        }
        else
        {
            customDataExtension.Remove(customFieldExtensions2);
            customDataExtension.Add(customFieldExtensions);
            contract.setFieldExtensions(fieldExtensions);
            contract.Save();
            try
            {
                ((UnitOfWork)contract.Session).CommitChanges();
            }
            catch
            {
            }
        }
    }

    private void gridAktuelleAnmeldungen_ValidateRow(object sender, ValidateRowEventArgs e)
    {
    }

    /// <summary>
    /// Fills the unbound custom-field columns of the booking-history grid from the contract's field
    /// extensions.
    /// </summary>
    private void gridBookedMembership_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
        // Acts only on columns named in enumFieldsParticpipantsList, only when data is being read,
        // and only for a BookingHistory row whose contract has at least one extension. Otherwise
        // e.Value is not touched.
        if (enumFieldsParticpipantsList.Contains(e.Column.FieldName) && e.IsGetData && e.Row is BookingHistory { Contract: not null } bookingHistory && !(bookingHistory.Contract.getFieldExtensions(bookingHistory.Contract.fieldExtensions).CustomDataExtension.Count <= 0))
        {
            BindingList<CustomFieldExtensions> customDataExtension = bookingHistory.Contract.getFieldExtensions(bookingHistory.Contract.fieldExtensions).CustomDataExtension;
            // Matches on fDescription against the column's FieldName and only among entries placed
            // in generalFields.
            CustomFieldExtensions customFieldExtensions = customDataExtension.Where((CustomFieldExtensions c) => c.dataExtensionPosition == tblPublicEnums.formAndControlUsage.generalFields && c.fDescription == e.Column.FieldName).FirstOrDefault();
            if (customFieldExtensions != null)
            {
                // Both branches pass the stored value through unchanged, whatever its valueType.
                if (customFieldExtensions.valueType == tblPublicEnums.datatypes.Bemerkung)
                {
                    e.Value = customFieldExtensions.value;
                }
                else
                {
                    e.Value = customFieldExtensions.value;
                }
            }
            else
            {
                // A contract with extensions but none for this column shows an empty cell.
                e.Value = null;
            }
        }
    }

    /// <summary>
    /// Copies the voucher code of the contract in the focused booking-history row to the clipboard.
    /// </summary>
    private void gutscheincodeLopierenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Rows without a contract end the handler silently. A contract with an empty code gets a
        // message instead.
        if (!(gridBookedMembership.GetRow(gridBookedMembership.FocusedRowHandle) is BookingHistory { Contract: { } contract }))
        {
            return;
        }
        if (string.IsNullOrEmpty(contract.GutscheinCode))
        {
            XtraMessageBox.Show(this, TLS_KeinGutscheinmitCode);
            return;
        }
        Clipboard.SetDataObject(contract.GutscheinCode);
    }

    /// <summary>
    /// Opens the questionnaire of the contract in the focused booking-history row and creates it
    /// from the course's questions when it is still empty.
    /// </summary>
    private void fragebogenDesVertragesToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (!(gridBookedMembership.GetRow(gridBookedMembership.FocusedRowHandle) is BookingHistory { AutoIDNMTeilnehmerTarife: var autoIDNMTeilnehmerTarife }))
        {
            return;
        }
        tblTarifeTeilnehmer tblTarifeTeilnehmer2 = dbLookUp.getTarifByID(autoIDNMTeilnehmerTarife);
        // Runs at most twice. The first pass can copy the course questions onto the contract, and
        // the next pass then finds them stored and opens the dialog.
        while (true)
        {
            // A contract that already has questionnaire entries goes straight to the dialog.
            // Changes are saved only when the dialog ends with OK.
            if (tblTarifeTeilnehmer2 != null && tblTarifeTeilnehmer2.getClassStorage(tblTarifeTeilnehmer2.ClassStorage).CustomDataExtension.Count > 0)
            {
                ClassStorage classStorage2 = tblTarifeTeilnehmer2.getClassStorage(tblTarifeTeilnehmer2.ClassStorage);
                CustomDataFromCustomer customDataFromCustomer = new CustomDataFromCustomer(classStorage2);
                if (customDataFromCustomer.ShowDialog(this) == DialogResult.OK)
                {
                    tblTarifeTeilnehmer2.setClassStorages(classStorage2);
                    tblTarifeTeilnehmer2.Save();
                }
                return;
            }
            // With no course, or a course without questions in its additional price information,
            // there is nothing to copy, so the user gets a message.
            if (tblTarifeTeilnehmer2 == null || tblTarifeTeilnehmer2.GuidIDFromCourse == null || tblTarifeTeilnehmer2.GuidIDFromCourse.KursIDReftblKursPool.getAdditionalPrices(tblTarifeTeilnehmer2.GuidIDFromCourse.KursIDReftblKursPool.additionalPriceInformation).CustomDataExtension.Count <= 0)
            {
                XtraMessageBox.Show(this, TLS_KeineInformationenvorliegend);
                return;
            }
            if (XtraMessageBox.Show(this, TLS_Fragebogenjetztanlegen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The course questions are copied into a fresh ClassStorage. setClassStorages stores
            // it on the contract without saving, so declining the dialog on the next pass leaves
            // nothing saved here.
            BindingList<CustomDataExtensions> customDataExtension = tblTarifeTeilnehmer2.GuidIDFromCourse.KursIDReftblKursPool.getAdditionalPrices(tblTarifeTeilnehmer2.GuidIDFromCourse.KursIDReftblKursPool.additionalPriceInformation).CustomDataExtension;
            ClassStorage classStorage = new ClassStorage();
            foreach (CustomDataExtensions item in customDataExtension)
            {
                classStorage.CustomDataExtension.Add(item);
            }
            tblTarifeTeilnehmer2.setClassStorages(classStorage);
        }
    }

    /// <summary>
    /// Lets the user compare the contract's stored answers with the course's current question set,
    /// and keeps the result of the check dialog.
    /// </summary>
    private void fragebogenÜberprüfenAnpassenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (!(gridAktuelleAnmeldungen.GetFocusedRow() is DataRepresentationParticipantslist { IsWebAnmeldungUnprocessed: false, AutoIDNMTeilnehmerTarife: var autoIDNMTeilnehmerTarife }))
        {
            return;
        }
        tblTarifeTeilnehmer tblTarifeTeilnehmer2 = dbLookUp.getTarifByID(autoIDNMTeilnehmerTarife);
        // Both sides must be filled: the contract's stored questionnaire and the course's question
        // list. Either one empty gives a message instead.
        if (tblTarifeTeilnehmer2 != null && tblTarifeTeilnehmer2.getClassStorage(tblTarifeTeilnehmer2.ClassStorage).CustomDataExtension.Count > 0 && tblTarifeTeilnehmer2.GuidIDFromCourse.KursIDReftblKursPool.getAdditionalPrices(tblTarifeTeilnehmer2.GuidIDFromCourse.KursIDReftblKursPool.additionalPriceInformation).CustomDataExtension.Count > 0)
        {
            ClassStorage classStorage = tblTarifeTeilnehmer2.getClassStorage(tblTarifeTeilnehmer2.ClassStorage);
            BindingList<CustomDataExtensions> hostDataFromCourse = tblTarifeTeilnehmer2.GuidIDFromCourse.KursIDReftblKursPool.getAdditionalPrices(tblTarifeTeilnehmer2.GuidIDFromCourse.KursIDReftblKursPool.additionalPriceInformation).CustomDataExtension;
            CustomUserDataExtensionChecker customUserDataExtensionChecker = new CustomUserDataExtensionChecker(hostDataFromCourse, classStorage);
            if (customUserDataExtensionChecker.ShowDialog(this) == DialogResult.OK)
            {
                // The checker's own copy, dataFromContractInternal, replaces the stored
                // questionnaire, not the classStorage object passed into it.
                tblTarifeTeilnehmer2.setClassStorages(customUserDataExtensionChecker.dataFromContractInternal);
                tblTarifeTeilnehmer2.Save();
            }
        }
        else
        {
            XtraMessageBox.Show(this, TLS_KeinFragebogenangelegtoderkonfiguriert);
        }
    }

    private void simpleLabelItemOpenToDoList_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Toggles the tile menu between shown and hidden and swaps the arrow icon so it points the way
    /// the next click will move the menu.
    /// </summary>
    private void labelControlExtensions_Click(object sender, EventArgs e)
    {
        if (layoutControlItemTileMenu.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
        {
            layoutControlItemTileMenu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            labelControlExtensions.ImageOptions.SvgImage = Properties.Resources.actions_arrow1left;
        }
        else
        {
            layoutControlItemTileMenu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            labelControlExtensions.ImageOptions.SvgImage = Properties.Resources.actions_arrow1right;
        }
    }


    private void lblShowToDoList_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Opens the offer that the current course was created from in the Offers module.
    /// </summary>
    private void angebotBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        tblKursTimelineMainEntry kursTimelineMainEntry = getKursTimelineMainEntry(false);
        // The offer is the contract whose repGuid equals the course's repGuidIDFromOffer. With no
        // such contract nothing happens.
        tblTarifeTeilnehmer tblTarifeTeilnehmer2 = new XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session).Where((tblTarifeTeilnehmer c) => c.repGuid == kursTimelineMainEntry.repGuidIDFromOffer).FirstOrDefault();
        if (tblTarifeTeilnehmer2 != null)
        {
            // The offer is stored in the global instance before navigating, so the Offers module
            // can pick it up there.
            K3Daten.globaleWerte.Instance().OfferTarif = tblTarifeTeilnehmer2;
            DevExpress.Metro.Navigation.Navigation.GoTo<Modules.Offers>(this, tblTarifeTeilnehmer2.getOfferInformation);
        }
    }

    private void kundennummerKopierenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Copies the participant's ZusatzID to the clipboard. A missing row or an empty value
        // copies nothing.
        tblTeilnehmer tblTeilnehmer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
        if (tblTeilnehmer != null && !string.IsNullOrEmpty(tblTeilnehmer.ZusatzID))
        {
            Clipboard.SetDataObject(tblTeilnehmer.ZusatzID);
        }
    }

    private void kundennamenKopierenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Same as the customer-number copy, but with the display name.
        tblTeilnehmer tblTeilnehmer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
        if (tblTeilnehmer != null && !string.IsNullOrEmpty(tblTeilnehmer.DisplayName))
        {
            Clipboard.SetDataObject(tblTeilnehmer.DisplayName);
        }
    }

    /// <summary>
    /// Shared lookup for contract commands: returns the focused registration row and, through
    /// vertrag, its contract.
    /// </summary>
    private DataRepresentationParticipantslist getAnmeldungMitVertrag(out tblTarifeTeilnehmer vertrag)
    {
        // vertrag is cleared first, so callers can test it alone. It stays null for no row, for an
        // unprocessed web registration and for a row with no contract.
        vertrag = null;
        // The cast is not checked, so the focused row must be a
        // DataRepresentationParticipantslist.
        var row = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
        if (row == null || row.IsWebAnmeldungUnprocessed) return null;
        // A contract not loaded on the row is fetched by AutoIDNMTeilnehmerTarife. Only this case
        // shows a message when it fails.
        vertrag = row.Contract ?? dbLookUp.getTarifByID(row.AutoIDNMTeilnehmerTarife);
        if (vertrag == null) XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
        // The row is returned even when no contract was found. Callers therefore test vertrag, not
        // the row, and whenever vertrag is set the row is not null.
        return row;
    }

    /// <summary>
    /// Opens the questionnaire of the focused registration's contract; an empty one is first
    /// set up from the course's questions, after asking.
    /// </summary>
    private void fragebogenZumVertragÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        getAnmeldungMitVertrag(out tblTarifeTeilnehmer vertrag);
        if (vertrag == null) return;
        // The questionnaire is parsed from the contract's ClassStorage and edited in place, so the
        // dialog works on the same object that is saved afterwards.
        ClassStorage fragebogen = vertrag.getClassStorage(vertrag.ClassStorage);
        if (fragebogen.CustomDataExtension.Count == 0)
        {
            // A contract without a course yields null here, which gets the same message as a
            // course without questions.
            var fragen = vertrag.GuidIDFromCourse?.KursIDReftblKursPool.getAdditionalPrices(vertrag.GuidIDFromCourse.KursIDReftblKursPool.additionalPriceInformation).CustomDataExtension;
            if (fragen == null || fragen.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_KeinFragebogenangelegtoderkonfiguriert);
                return;
            }
            if (XtraMessageBox.Show(this, TLS_Fragebogenjetztanlegen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // The course questions are added to the in-memory questionnaire only. They reach the
            // database only if the dialog below ends with OK.
            foreach (CustomDataExtensions frage in fragen)
                fragebogen.CustomDataExtension.Add(frage);
        }
        // The using block disposes the dialog on every path, including the early return on cancel.
        using (CustomDataFromCustomer dialog = new CustomDataFromCustomer(fragebogen))
        {
            if (dialog.ShowDialog(this) != DialogResult.OK) return;
            vertrag.setClassStorages(fragebogen);
            vertrag.Save();
        }
    }

    /// <summary>
    /// Clears the questionnaire of the focused registration's contract after confirmation by
    /// storing an empty ClassStorage.
    /// </summary>
    private void fragebogenLöschenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        getAnmeldungMitVertrag(out tblTarifeTeilnehmer vertrag);
        if (vertrag == null) return;
        if (XtraMessageBox.Show(this, TLS_Fragebogenloeschen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
        vertrag.setClassStorages(new ClassStorage());
        vertrag.Save();
    }

    /// <summary>
    /// Shows the online survey results of the registration's course. A GuidKursID that does not
    /// parse as a Guid does nothing.
    /// </summary>
    private void ergebnisseOnlineBefragungToolStripMenuItem_Click(object sender, EventArgs e)
    {
        var row = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
        if (row != null && Guid.TryParse(row.GuidKursID, out Guid kursGuid))
            zeigeUmfrageergebnisse(kursGuid);
    }

    /// <summary>
    /// Records the final accounting (Endabrechnung) for the selected registrations of a course
    /// kept for final accounts.
    /// </summary>
    private void endabrechnungBETAToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Refused unless a course is open and its pool entry is used for final accounts.
        tblKursTimelineMainEntry kurs = getKursTimelineMainEntry(false);
        if (kurs == null || !kurs.KursIDReftblKursPool.isUsedForFinalAccount)
        {
            XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
            return;
        }
        // Uses every selected row, not only the focused one, and skips unprocessed web
        // registrations and rows without a loaded contract.
        var vertraege = gridAktuelleAnmeldungen.GetSelectedRows()
            .Select(i => gridAktuelleAnmeldungen.GetRow(i) as DataRepresentationParticipantslist)
            .Where(r => r != null && !r.IsWebAnmeldungUnprocessed && r.Contract != null)
            .Select(r => r.Contract)
            .ToList();
        if (vertraege.Count == 0)
        {
            XtraMessageBox.Show(this, TLS_KeinegebuchtenPersonengefunden);
            return;
        }
        if (XtraMessageBox.Show(this, TLS_Endabrechnungfesthalten, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
        // Each contract is saved on its own. Once no contract of a course is left open, that
        // course drops out of the "open amounts" filter.
        foreach (tblTarifeTeilnehmer vertrag in vertraege)
        {
            vertrag.isFinalAccounted = true;
            vertrag.Save();
        }
    }

    /// <summary>
    /// Switches the list between showing and hiding cancellations, then reloads it.
    /// </summary>
    private void stornoAnsichtÄndernToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Any setting other than zeigeStornosAn becomes zeigeStornosAn, so the toggle always ends
        // on one of the two values.
        PropertiesClass.TeilnehmerlistenBuchungsmaskeMitStornosAnzeigen =
            PropertiesClass.TeilnehmerlistenBuchungsmaskeMitStornosAnzeigen == KursOrganizer.CProperties.TeilnehmerlistenMitStornosAnzeigen.zeigeStornosAn
            ? KursOrganizer.CProperties.TeilnehmerlistenMitStornosAnzeigen.stornoNichtAnzeigen
            : KursOrganizer.CProperties.TeilnehmerlistenMitStornosAnzeigen.zeigeStornosAn;
        reloadDistinctTeilnehmer();
    }

    /// <summary>
    /// The column chooser of the registrations list.
    /// </summary>
    private void toolStripMenuItemListeneditor_Click(object sender, EventArgs e)
    {
        gridAktuelleAnmeldungen.ShowCustomization();
    }

    /// <summary>
    /// SMS to everyone of the course (cancellations left out), e.g. when a date is dropped.
    /// </summary>
    private void notfallSMSToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Collects each person once: cancelled entries and unprocessed web registrations are left
        // out, and Distinct merges people with several registrations.
        var personen = dtDistinctTeilnehmer.Where(x => !x.storno && !x.IsWebAnmeldungUnprocessed).Select(x => x.TNID).Distinct().ToList();
        if (personen.Count == 0)
        {
            XtraMessageBox.Show(this, TLS_KeineEintraegeinTeilnehmerliste);
            return;
        }
        using (frmSMSSender sms = new frmSMSSender())
        {
            // The IDs are passed before ShowDialog, so the sender opens with its recipients
            // already set.
            sms.setTNIDs(personen);
            sms.ShowDialog(this);
        }
    }

    /// <summary>
    /// Filters the address book down to the person of the focused registration.
    /// </summary>
    private void imAdressbuchFilternToolStripMenuItem_Click(object sender, EventArgs e)
    {
        var row = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
        if (row != null) filtereAdressbuch(new[] { row.TNID });
    }

    /// <summary>
    /// Ticks or unticks "passed" (Prüfung bestanden) on the registration's contract.
    /// </summary>
    private void repositoryItemCheckEditBestandenTeilnehmerliste_Click(object sender, EventArgs e)
    {
        // row cannot be null here, because getAnmeldungMitVertrag only sets vertrag for a valid
        // row.
        var row = getAnmeldungMitVertrag(out tblTarifeTeilnehmer vertrag);
        if (vertrag == null) return;
        // The toggle reads the contract's saved flag, not the cell's value, so the contract
        // decides the new state.
        vertrag.passFailTest = !vertrag.passFailTest;
        vertrag.Save();
        // The row copy is updated and redrawn so the check box shows the new state without
        // reloading the list.
        row.bestanden = vertrag.passFailTest;
        gridAktuelleAnmeldungen.RefreshRow(gridAktuelleAnmeldungen.FocusedRowHandle);
    }

    /// <summary>
    /// Check boxes in the list take effect at once, not only when the row is left.
    /// </summary>
    private void gridAktuelleAnmeldungen_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        // PostEditor writes the check box value to the row while it is still being edited.
        if (e.Column.ColumnEdit is RepositoryItemCheckEdit)
            gridAktuelleAnmeldungen.PostEditor();
    }

    /// <summary>
    /// Clicking a registration shows that person's booking history.
    /// </summary>
    private void gridAktuelleAnmeldungen_Click(object sender, EventArgs e)
    {
        // The same row can come from any click on the grid. Unprocessed web registrations keep the
        // history that is already shown.
        var row = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
        if (row == null || row.IsWebAnmeldungUnprocessed) return;
        // The group caption shows whose history is listed, as "Surname, First name".
        layoutControlGroupBuchungshistorie.Text = TLS_Buchungshistorievon + row.Nachname + ", " + row.Vorname;
        // The history is kept in dtTarifeTeilnehmer and bound to the grid, replacing the previous
        // person's list.
        dtTarifeTeilnehmer = LoadBookingHistoryByTarifBuchungsMaskeAnzeigeLetzterPreis(row.TNID);
        dGVBookedMembership.DataSource = dtTarifeTeilnehmer;
    }

    /// <summary>
    /// Moves the focused registration into another course of the same kind.
    /// </summary>
    private void lblUmbuchen_Click(object sender, EventArgs e)
    {
        // A rebooking needs an open course and a focused row.
        if (getKursTimelineMainEntry(false) == null)
        {
            XtraMessageBox.Show(this, TLS_KeinKursdefiniert);
            return;
        }
        var row = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
        if (row == null)
        {
            XtraMessageBox.Show(this, TLS_Auswahltreffen);
            return;
        }
        // Leaders, assistants and unprocessed web registrations are not moved here; the user is
        // sent to course planning instead.
        if (row.Leiter || row.Assi || row.IsWebAnmeldungUnprocessed)
        {
            XtraMessageBox.Show(this, TLS_InKursplanungverwalten);
            return;
        }
        umbuchenSpezial();
    }

    private void umbuchenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The context menu entry runs the same checks as the label.
        lblUmbuchen_Click(sender, e);
    }

    private void lblUmbuchenSpezial_Click(object sender, EventArgs e)
    {
        // The special rebooking calls umbuchenSpezial directly, without the checks of
        // lblUmbuchen_Click.
        umbuchenSpezial();
    }

    /// <summary>
    /// Once the page has been shown before, showing it again reloads what the screen opened
    /// from here may have changed.
    /// </summary>
    private void Booking_VisibleChanged(object sender, EventArgs e)
    {
        // The event also fires when the page is hidden; only becoming visible counts.
        if (!Visible) return;
        // The first time the page is shown it only sets LoadedBefore. Every later showing calls
        // UpdateStateOnActivate.
        if (LoadedBefore) UpdateStateOnActivate();
        LoadedBefore = true;
    }

    private void dockPanel1_Click(object sender, EventArgs e)
    {
    }
}
