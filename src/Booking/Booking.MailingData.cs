/*
 * Gathers mailing recipients for a set of selected courses. It loads all booking contracts and
 * keeps the live ones, plus cancelled ones when allowed. It matches them to the selected courses
 * and to cached participants, then lets the user pick addresses in a selection dialog. The method
 * is an iterator, so clearing data.mailingList, showing the splash texts and opening the dialog
 * all happen only once the caller starts enumerating. During enumeration it stores one address per
 * participant in data.mailingList and streams each assigned receiver entry back to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Login;
using MoodleWrapper;
using Subsembly.Sepa;
using DevExpress.XtraSplashScreen;
using gridControlWithStringRowData = DevExpress.XtraGrid.GridControl;
using K3Daten;
using K3Daten.Data;
using K3Daten.Data.ContactAddressSelection;
using DevExpress.XtraEditors.Controls;

namespace MITETOR.Booking
{
	public partial class Booking : XtraUserControl, IUpdateStateOnActivate, IUpdateStateOnActivateStammaten
    {
	    public enum callDifferentMasken
	    {
		    Stammdaten = 0,
		    Tarife = 1,
		    nichts = 2,
	    }


	    /// <summary>
	    /// Returns an empty sequence when the dialog is not confirmed or produces no assignments,
	    /// and data.mailingList is then left empty.
	    /// </summary>
	    private IEnumerable<mailingReceiversWithCourseData> loadMailingData(IEnumerable<tblKursTimelineMainEntry> allCourses, bool allowStorno)
        {
            // Cleared first so that addresses from an earlier run never mix with this selection.
            data.mailingList.Clear();
            Debug.Print("{0:HH:mm:ss.fff} VOR KursMap (Kurszahl: {1:N0})", DateTime.Now, allCourses.Count());
            var pqContract = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
			 
            this.splashScreenManager1.ActivateWithText(TLS_ZuordnungBuchungenjeKurs);
            // All contracts are pulled through AsEnumerable, so the filtering and grouping run in
            // memory. The result maps each course id to the non-deleted bookings of non-deleted
            // participants.
            var courseBookingsMap = pqContract
               .AsEnumerable()
               .Where(ttt => ttt != null
                             && !ttt.IsDeleted
                             && ttt.GuidIDFromCourse != null
                             && ttt.GuidIDFromCourse.GuidKursID != Guid.Empty
                             && ttt.RefToTeilnehmer != null
                             && !ttt.RefToTeilnehmer.IsDeleted
                             && (allowStorno || !ttt.IsStorno())
                            )
               .GroupBy(ttt => ttt.GuidIDFromCourse.GuidKursID)
               .ToDictionary(g => g.Key, g => g.ToList());
            this.splashScreenManager1.ActivateWithText(TLS_LadeausgewaehlteBuchungen);

	        Debug.Print("{0:HH:mm:ss.fff} NACH KursMap / VOR TTT der Kurse", DateTime.Now);
	        // Lazy: a course with no entry in the map contributes no bookings, and the lookup only
	        // runs when the array below is built.
	        var kursBuchungsListe = allCourses.Select(c=>c.GuidKursID)
		        .SelectMany(guid => {
			        List<tblTarifeTeilnehmer> dataElements;
			        return courseBookingsMap.TryGetValue(guid, out dataElements) ? dataElements : Enumerable.Empty<tblTarifeTeilnehmer>();
		        });
	        Debug.Print("{0:HH:mm:ss.fff} NACH TTT der Kurse / VOR TN-Map", DateTime.Now);
            this.splashScreenManager1.ActivateWithText(TLS_FuegeReferenzenhinzu);
            // ToDictionary throws if the cached participant list holds the same TNID twice.
            var teilnehmerIdMap = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.ToDictionary(t => t.TNID, t => t);
            Debug.Print("{0:HH:mm:ss.fff} NACH TN-Map / VOR MSR für Form", DateTime.Now);
            this.splashScreenManager1.ActivateWithText(TLS_FormularDaten);
            
	        // A booking whose participant is not in the cache still gets a record, with null
	        // passed as its participant.
	        var marketingSearchResults = kursBuchungsListe
		        .SelectNotNull(ttt => 
				        new MarketingSearchRecord(ttt, 
					       teilnehmerIdMap.TryGetValue(ttt.RefToTeilnehmer.TNID, out var t) ? t : null),
		        removeMultipleAppearances: true)
	        .ToArray();
						
	        Debug.Print("{0:HH:mm:ss.fff} NACH MSR für Form / VOR Init Form", DateTime.Now);
	        // Not awaited, so the form is built while the splash screen is still scheduled to
	        // close.
	        this.splashScreenManager1.CloseWhenShownDelayed(1000).ConfigureAwait(false);
            var frmErweiterternemailversand = new frmErweiterteTeilnehmerAuswahlBeiVersand(OutputFormInvocationMode.ContractsWithoutConnectionToCourse,
                marketingSearchResults, (records, frm) => new FlexibleEmailSelectionManyCoursesFactory(records)  )
            {
                WindowState = FormWindowState.Maximized
            };
            Debug.Print("{0:HH:mm:ss.fff} NACH Init Form / Vor SHOW Form", DateTime.Now);
            DialogResult dialogResult = frmErweiterternemailversand.ShowDialog(this);
            if (dialogResult != DialogResult.OK)
            {
                yield break;
            }

            var participantEmailAssignments = frmErweiterternemailversand.GetEmailSelectionFactory<FlexibleEmailSelectionManyCoursesFactory>()
	            .GetParticipantEmailAssignments();
            if (participantEmailAssignments == null)
                yield break;
            this.splashScreenManager1.ActivateWithText(TLS_Editorwirdvorbereitet);
            // Only used for the debug trace below.
            var totalAssignments = participantEmailAssignments.Sum(x => x.MailingReceivers?.Count() ?? 0);
            Debug.Print("Mailadressaten selektiert: {0:N0}, darin zugeordnete MRCs insgesamt: {1:N0}", participantEmailAssignments.Count, totalAssignments);
            foreach (var entry in participantEmailAssignments)
            {
                // The first address seen for a participant is kept. In debug builds, later entries
                // for the same participant are asserted to carry the same address.
                if (!data.mailingList.TryGetValue(entry.ParticipantToMailTo, out string strMailsSaved))
                {
                    data.mailingList.Add(entry.ParticipantToMailTo, entry.EmailAddress);
                }
                else
                {
                    Debug.Assert(String.Equals(strMailsSaved, entry.EmailAddress));
                }

                // A participant without receivers still keeps their address in the mailing list
                // but adds nothing to the returned sequence.
                var x = entry.MailingReceivers;
                if (x is null || !x.Any())
                {
                    continue;
                }

                foreach (var mailingReceiver in x)
                {
                    yield return mailingReceiver;
                }
            }
        }
    }
}
