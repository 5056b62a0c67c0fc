/*
 * Helpers for the booking control that read focused or indexed rows from the course, registration
 * and participant grids, and fill shared global state before navigating elsewhere.
 * EnsureSelectedCourse checks that the focused course and the focused registration still point at
 * the same course before a booking goes ahead. SetupGlobalCourseDataAndGotoReport copies the
 * focused course into globalWerte and loads its dates before opening a report control.
 * SetupAndGoToWord reads globalWerte.MainTimelineAuswahl, so that value must already be set when
 * it is called.
 */
using DevExpress.Metro.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MITETOR.UI.CommonControls;
using MITETOR.Word;
using K3Daten;
using K3Daten.Data;

using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace MITETOR.Booking
{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {
        /// <summary>
        /// Prüft, ob die zurzeit in der Grid-Anzeige angezeigten Daten zu den in den globalen Variablen eingestellten
        /// Kursdaten übereinstimmen. Findet eine Datenanzeigeverrutschung bei Kursbuchung statt,
        /// so wird eine Warnung angezeigt und false zurückgegeben.
        /// </summary>
        bool EnsureSelectedCourse(out tblKursTimelineMainEntry mainCourseSelected)
        {
            var haveMainCourse = advBandedGridaktuelleKurse.TryGetFocusedRowItem(out mainCourseSelected);
            if (!haveMainCourse) return false;
            // The warning appears only when a registration row is focused, its course GUID parses
            // and is not empty, and either that GUID differs from the focused course or
            // txtSelectedCourse.Tag is set to another course ID. If no registration row is focused
            // or its GUID does not parse, the method returns true.
            if (gridAktuelleAnmeldungen.TryGetFocusedRowItem(out DataRepresentationParticipantslist participant) &&
                Guid.TryParse(participant.GuidKursID, out var partCourseGuid) &&
                partCourseGuid != Guid.Empty &&
                (mainCourseSelected.GuidKursID != partCourseGuid || (txtSelectedCourse.Tag != null && mainCourseSelected.GuidKursID.ToString() != txtSelectedCourse.Tag.ToString())))
            {
                this.ShowWarning(TranslationStrings.TLS_Datenanzeigerverrutscht2);
                return false;
            }
            return true;
        }

        bool TryGetKursTimelineMainEntry(bool update, out tblKursTimelineMainEntry mainCourse)
        {
            // The assignment inside the comparison fills the out value and also reports whether an
            // entry was found.
            return (mainCourse = getKursTimelineMainEntry(update)) != null;
        }

        DataRepresentationParticipantslist GetBookingCandidateAtRow(int rowIndex)
        {
            return gridAktuelleAnmeldungen.GetRowItem(rowIndex, (DataRepresentationParticipantslist)null);
        }
        tblTeilnehmer GetParticipantAtRow(int rowIndex)
        {
            return gridViewTeilnehmerListe.GetRowItem(rowIndex, (tblTeilnehmer)null);
        }
        tblKursTimelineMainEntry GetCourseAtRow(int rowIndex)
        {
            return advBandedGridaktuelleKurse.GetRowItem(rowIndex, (tblKursTimelineMainEntry)null);
        }

        /// <summary>
        /// Goto
        /// </summary>
        void SetupGlobalCourseDataAndGotoReport<TReportControl>() where TReportControl : Control, new()
        {
            this.globalWerte.nutzeTeilnehmerlisteStartDatum = false;
            // A course must be focused here, because the next line reads GuidKursID from this
            // value without a null check.
            this.globalWerte.MainTimelineAuswahl = getKursTimelineMainEntry(false);
            this.globalWerte.kursGuidID = this.globalWerte.MainTimelineAuswahl.GuidKursID;
            // Both the calendar dates and the date list are loaded before navigating, so the
            // report control opens with the new course's dates.
            this.data.getTermineDesKursesKalender(this.globalWerte.kursGuidID);
            this.data.getTermineDesKurses(this.globalWerte.kursGuidID);

            DevExpress.Metro.Navigation.Navigation.GoTo<TReportControl>(this);
            setGroupCaption();
        }


        void SetupAndGoToWord(tblTeilnehmer selectedTn, IList<int> teilnehmerIds = null)
        {
            // When no participant is passed in, the focused participant row is used; if no row is
            // focused, nothing is set and no navigation happens.
            if (selectedTn is null && !gridViewTeilnehmerListe.TryGetFocusedRowItem(out selectedTn)) return;

            //lokaldaten globText zurücksetzen und Daten weitergeben
            globText.ResetBookingValues(formCaller: globaleWerteTextEditor.FormCaller.Booking, includeFontData: true);

            // Debug.Assert is checked only in debug builds.
            System.Diagnostics.Debug.Assert(getKursTimelineMainEntry(false) == globalWerte.MainTimelineAuswahl); //Ensure that no other action changed the MainTimelineAuswahl

            globText.MainTimelineRecord = globalWerte.MainTimelineAuswahl;
            globText.guidKurs = globalWerte.MainTimelineAuswahl.GuidKursID;

            globText.nutzeTarifRecord = true;
            globText.TarifRecord = dbLookUp.getTarifByIDAndTNID(globText.guidKurs,
                                                                selectedTn.TNID.ToString());
            // A given ID list replaces the single participant in teilnehmerIDListe, but selectedTn
            // still supplies the tariff lookup and TeilnehmerRecord.
            if (teilnehmerIds != null)
            {
                globText.teilnehmerIDListe.AddRange(teilnehmerIds);
            }
            else
            {
                globText.teilnehmerIDListe.Add(selectedTn.TNID);
            }
            globText.TeilnehmerRecord = selectedTn;
            // Navigation comes last so the Word editor sees every globText value set above.
            DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Word.K3WordEdit>(this);
        }
    }


}
