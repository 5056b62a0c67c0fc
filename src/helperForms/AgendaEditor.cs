/*
 * Rebuilds a course's agenda from the template lines stored on its course pool once the user
 * confirms twice. Each template line is copied onto the timeline entry for its lesson, with times
 * shifted by the line's offset within that lesson. The previous agenda entries are deleted and the
 * data sources reloaded.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using K3Daten;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraGrid.Columns;
using System.Security.Cryptography.X509Certificates;

namespace MITETOR.helperForms
{
	public partial class AgendaEditor : DevExpress.XtraEditors.XtraForm
    {

		#region Erstellung der Agenda 

		private void labelControlSyncAgenda_Click(object sender, EventArgs e)
		{

			if (XtraMessageBox.Show(this, TLS_Agendaneuerstellen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{

				// Assumes timelineList holds at least one entry; the pool and course info both
				// come from the first one.
				tblKursPool pool = timelineList[0].KursIDReftblKursPool;
				tblKursTimelineMainEntry kursInfo = timelineList[0].GuidKursID;

                List<int> datesInts = timelineList.Select(c => c.AutoIDKursDates).ToList();

                // The old agenda is queried before any new entries are saved, so the later delete
                // removes only prior entries and not the rebuilt ones.
                var oldAgenda = new XPQuery<AgendaEditorKursTimeline>(DevExpress.Xpo.XpoDefault.Session)
                    .Where(c => datesInts.Contains(c.TimelineReference.AutoIDKursDates))
                    .OrderBy(c => c.LessonNumber)
                    .ThenBy(c => c.StartTimeAgenda)
                    .ToList();
                bool agendaRebuilt = false;

				// A rebuild needs template lines and no more pool lessons than timeline dates.
				// Otherwise the warning is shown, but declining the next prompt shows nothing.
				if (pool.AgendaEditorKurspoolReferences.Count > 0 && pool.AnzahlEinheiten <= timelineList.Count)
				{
					if (XtraMessageBox.Show(this, TLS_Agendagefunden, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						agendaRebuilt = true;
						//damit die Liste der AgendalinkpoolAgendaBasicLines auch in der richtigen Reihenfolge angezeigt wird 

						var bt = pool.AgendaEditorKurspoolReferences
							.OrderBy(c => c.LessonNumber)
							.ThenBy(c => c.StartTimeAgenda);

						foreach (var agendaBasics in bt)
						{
                            var minutesDelayed = 0;

                            // A lesson with several template lines offsets each line from the
                            // earliest one in that lesson. For example, lines at 09:00 and 10:30
                            // give 0 and 90 minutes.
                            var delayedItems = bt.Where(c => c.LessonNumber == agendaBasics.LessonNumber).Count();
                            if (delayedItems > 1)
                            {
								var delayItem = bt.Where(c => c.LessonNumber == agendaBasics.LessonNumber).
										OrderBy(c => c.StartTimeAgenda).
										FirstOrDefault();

                                // Only hours and minutes are compared, so seconds and dates of the
                                // template times are ignored.
                                int hourDiff = agendaBasics.StartTimeAgenda.Hour - delayItem.StartTimeAgenda.Hour;
                                int minuteDiff = agendaBasics.StartTimeAgenda.Minute - delayItem.StartTimeAgenda.Minute;

                                minutesDelayed = hourDiff * 60 + minuteDiff;
                            }

                            // create new Timeline Agenda
                            new AgendaEditorKursTimeline()
							{
								// LessonNumber is 1-based and picks the timeline entry. The times
								// combine that entry's date with its start or end time plus
								// minutesDelayed, reparsed from short strings, so seconds are
								// lost.
								Content = agendaBasics.Content,

								EndTimeAgenda = DateTime.Parse(kursInfo.KursTimeLine[agendaBasics.LessonNumber - 1].EndTime.ToShortDateString() + " " + kursInfo.KursTimeLine[agendaBasics.LessonNumber - 1].EndTime.AddMinutes(minutesDelayed).ToShortTimeString()),
								IsPauseTime = agendaBasics.IsPauseTime,
								languagesInformation = agendaBasics.languagesInformation,
								LessonNumber = agendaBasics.LessonNumber,
								Overview = agendaBasics.Overview,
								Prerequisits = agendaBasics.Prerequisits,
								StartTimeAgenda = DateTime.Parse(kursInfo.KursTimeLine[agendaBasics.LessonNumber-1].StartTime.ToShortDateString() + " " + kursInfo.KursTimeLine[agendaBasics.LessonNumber - 1].StartTime.AddMinutes(minutesDelayed).ToShortTimeString()),
								TimelineReference = kursInfo.KursTimeLine[agendaBasics.LessonNumber-1],
							}.Save();
						}
					}
				}
				else
					XtraMessageBox.Show(this, TLS_AnzahlKursgrundlagengroesser);

                //delete old one
                if (agendaRebuilt)
                    DevExpress.Xpo.XpoDefault.Session.Delete(oldAgenda);


                // Reloads the bound data after any save or delete so the grids show the current
                // agenda.
                handleDataSources();
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, not from the finalizer
			// path.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
