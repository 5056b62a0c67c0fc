/*
 * Edits a series of availability periods in a dialog. The combo box selects which period the date
 * pickers, name box, active box and weekday grid show. Field edits go straight into that period,
 * while grid rows are copied back only on switching periods or saving. The `loading` flag stops
 * the edit handlers from writing while the editors are filled from code. Saving validates every
 * period, keeps the dialog open on errors, and otherwise merges overlapping slots per weekday and
 * closes with OK.
 */
using DevExpress.XtraEditors;
using K3Daten;
using K3Daten.AvailabilityHandling;
using KursOrganizer.Common.DateAndTime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MITETOR.Modules
{
	public partial class TimeSlotPlanner : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Opening text of the validation warning; the collected messages are appended after it.
		/// </summary>
		private static string TLS_FolgendeEingabenkorrigieren = "Folgende Eingaben sollten korrigiert werden:\n\n";
		private static string TLS_EingabeValidierung = "Eingabe-Validierung";
		public TimeSlotPlanner()
		{
			InitializeComponent();
			this.LocalizeNow();
		}

		public TimeSlotPlanner(SeriesOfAvailabilityPeriods availabilityPeriods)
		{
			InitializeComponent();
			this.LocalizeNow();
			AvailabilityPeriods = availabilityPeriods;
			// The weekday column's drop-down offers the weekday names of the current UI culture.
			repositoryItemComboBox1.Items.AddRange(CultureInfo.CurrentUICulture.GetLocalizedWeekDayNames());
			// Suppresses SelectedIndexChanged while the combo items are added.
			loading = true;
			if (AvailabilityPeriods.AvailabilityPeriods.Any())
			{
				cboPlans.Properties.BeginInit();
				foreach (var item in AvailabilityPeriods.AvailabilityPeriods)
				{
					cboPlans.Properties.Items.Add(item);
				}
				cboPlans.Properties.EndInit();
				// Cleared before selecting the first period so the change handler runs and loads
				// it into the editors; with no periods, nothing is selected and the editors stay
				// empty.
				loading = false;
				cboPlans.SelectedItem = availabilityPeriods.AvailabilityPeriods[0];
			}
			
            loading = false;
		}
		public SeriesOfAvailabilityPeriods AvailabilityPeriods { get; }
		public AvailabilityPeriod SelectedAvailabilityPeriod => this.cboPlans.SelectedItem as AvailabilityPeriod;
		/// <summary>
		/// The period whose slots the grid currently shows, and so the target when grid rows are
		/// written back.
		/// </summary>
		private AvailabilityPeriod _cachedLastAvailabilityPeriod = null;
		private bool loading = false;

		/// <summary>
		/// Fills the editors from the given period; `loading` keeps their change handlers from
		/// writing the same values back into it.
		/// </summary>
		private void fillCollectionData(AvailabilityPeriod availabilityPeriod)
		{
			loading = true;
			this.dateEditStart.DateTime = availabilityPeriod.StartDatePeriod;
			this.dateEditEnd.DateTime = availabilityPeriod.EndDatePeriod;
			this.txtPlanName.Text = availabilityPeriod.Description;
			this.chkIsActive.Checked = availabilityPeriod.IsActive;
			this.gridControl1.DataSource = new BindingList<WeekdayAvailTimeSlot>(availabilityPeriod.WeekdayTimeSlots);
			loading = false;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Grid rows are copied into the shown period first, so validation and merging see the
			// current edits.
			WriteTimeSlotsBackToPeriod();
			if(ValidateTimePeriods())
			{
			    this.DialogResult = DialogResult.OK;
			    // Runs over every period, not only the one shown.
			    AutoMergeOverlaps();
			}
			else
			    this.DialogResult = DialogResult.None;
		}

		/// <summary>
		/// Groups each period's slots by weekday and sorts each group by start, then end. It
		/// compares each slot with every later one in the group, widens the earlier slot on
		/// overlap, and nulls the later one. Nulls are then removed, and the remaining slots
		/// replace the period's list grouped by weekday.
		/// </summary>
		private void AutoMergeOverlaps()
		{ // logic to auto merge the week day overlaps on the entered time periods
			foreach (var availabilityPeriod in this.AvailabilityPeriods.AvailabilityPeriods)
			{
				var newlyOrderedWeekdayTimeSlots = new List<WeekdayAvailTimeSlot>();
				var weekdayChunks = availabilityPeriod.WeekdayTimeSlots
					.GroupBy(a => a.DayOfWeek)
					.Select(g => g.OrderBy(t => t.StartTime)
					.ThenBy(t => t.EndTime)
					.ToList());
				foreach (var chunk in weekdayChunks)
				{
					var count = chunk.Count;
					// A group has at least one slot, so a single slot is kept as it is.
					if (count < 2)
					{
						newlyOrderedWeekdayTimeSlots.Add(chunk[0]);
					}
					else
					{ // let's do overlapping on every item
						int countMerge = 0;
						for (int i = 0; i < count; i++)
						{
							var timeSlot1 = chunk[i];
							// A slot already merged into an earlier one is null and is skipped.
							if (timeSlot1 == null) continue;
							for (int j = i + 1; j < count; j++)
							{
								var timeSlot2 = chunk[j];
								if (timeSlot2 == null) continue;

								if (timeSlot1.HasOverlap(timeSlot2, true))
								{
									timeSlot1.StartTime = DateTimeExtensions.GetMinDate(timeSlot1.StartTime, timeSlot2.EndTime);
									timeSlot1.EndTime = DateTimeExtensions.GetMaxDate(timeSlot1.EndTime, timeSlot2.EndTime);
									chunk[j] = null;
									countMerge++;
								}
							}
						}
						if (countMerge > 0)
						{
							// remove nulls
							for (int i = chunk.Count - 1; i >= 0; i--)
							{
								if (chunk[i] == null)
								{
									chunk.RemoveAt(i);
								}
							}
						}
						newlyOrderedWeekdayTimeSlots.AddRange(chunk);
					}
				}
				availabilityPeriod.WeekdayTimeSlots = newlyOrderedWeekdayTimeSlots;
			}
		}

		/// <summary>
		/// Trims each description as a side effect. A period's message list is created only on its
		/// first flaw, so only flawed periods appear in the warning. For example, an unnamed second
		/// period whose end lies before its start yields two messages naming it "#2". On any flaw
		/// it shows one warning and returns false.
		/// </summary>
		private bool ValidateTimePeriods()
		{
			var flawedPeriods = new List<List<string>>();
			var periodIndex = 0;
			foreach (var period in AvailabilityPeriods.AvailabilityPeriods)
			{
				periodIndex++;
				period.Description = period.Description?.Trim() ?? "";
				var emptyPeriodName = period.Description.Length == 0;
				List<string> flawedPeriod = null;
				string identifierPeriod;
				if (emptyPeriodName)
				{
					flawedPeriod = new List<string>();
					flawedPeriods.Add(flawedPeriod);
					identifierPeriod = $"#{periodIndex}";
					flawedPeriod.Add($"Der Verfügbarkeits-Plan {identifierPeriod} hat keinen Namen");
				}
				else
				{
					identifierPeriod = $"'{period.Description}'";
				}

				if (period.EndDatePeriod < period.StartDatePeriod)
				{
					if (flawedPeriod == null)
					{
						flawedPeriod = new List<string>();
						flawedPeriods.Add(flawedPeriod);
					}
					flawedPeriod.Add($"Der Beginn des Verfügbarkeits-Plans {identifierPeriod} liegt nach seinem Ende");
				}

				var ivalidItems = period.WeekdayTimeSlots.Count(ts => !ts.IsValidRange);
				if (ivalidItems > 0)
				{
					if (flawedPeriod == null)
					{
						flawedPeriod = new List<string>();
						flawedPeriods.Add(flawedPeriod);
					}
					flawedPeriod.Add($"Der Verfügbarkeits-Plan {identifierPeriod} enthält {ivalidItems} Wochentag-Einträg(e), deren Startzeit nach dem Ende liegt");
				}
			}
			if (flawedPeriods.Count > 0)
			{
				var b = new System.Text.StringBuilder(TLS_FolgendeEingabenkorrigieren);
				foreach (var flawedPeriod in flawedPeriods)
				{
					foreach (var text in flawedPeriod)
					{
						b.AppendLine(text);
					}
					b.AppendLine();
				}
				this.ShowWarning(b.ToString(), TLS_EingabeValidierung, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, false);
				return false;
			}

			return true;
		}

		private void cboPlans_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (loading) return;
			// Must run before the cache changes, so edits still in the grid go to the period that
			// was shown and not to the newly chosen one.
			WriteTimeSlotsBackToPeriod();
			_cachedLastAvailabilityPeriod = SelectedAvailabilityPeriod;
			if (SelectedAvailabilityPeriod is AvailabilityPeriod availabilityPeriod)
			{
				fillCollectionData(availabilityPeriod);
			}
		}

		private void WriteTimeSlotsBackToPeriod()
		{
			if (_cachedLastAvailabilityPeriod != null)
			{
				// Replaces the period's slots with a list of the grid rows; becomes null if the
				// grid's source is not a BindingList.
				_cachedLastAvailabilityPeriod.WeekdayTimeSlots = (gridControl1.DataSource as BindingList<WeekdayAvailTimeSlot>)?.ToList();
			}
		}

		private void addNewPlanSimpleButton_Click(object sender, EventArgs e)
		{
			var availabilityPeriod = new AvailabilityPeriod();
			this.AvailabilityPeriods.AvailabilityPeriods.Add(availabilityPeriod);
			cboPlans.Properties.Items.Add(availabilityPeriod);
			// Selecting it raises SelectedIndexChanged, which saves the grid into the previous
			// period and loads the empty new one.
			cboPlans.SelectedItem = availabilityPeriod;
		}

		private void txtPlanName_EditValueChanged(object sender, EventArgs e)
		{
			if (loading) return;
			if (SelectedAvailabilityPeriod == null) return;
			SelectedAvailabilityPeriod.Description = ((TextEdit)sender).Text;
		}

		private void chkIsActive_CheckedChanged(object sender, EventArgs e)
		{
			if (loading) return;
			if (SelectedAvailabilityPeriod == null) return;
			SelectedAvailabilityPeriod.IsActive = ((DevExpress.XtraEditors.CheckEdit)sender).Checked;
		}

		private void dateEditStart_EditValueChanged(object sender, EventArgs e)
		{
			if (loading) return;
			if (SelectedAvailabilityPeriod == null) return;
			// Only the date part of the start is stored.
			SelectedAvailabilityPeriod.StartDatePeriod= ((DevExpress.XtraEditors.DateEdit)sender).DateTime.Date;
		}

		private void dateEditEnd_EditValueChanged(object sender, EventArgs e)
		{
			if (loading) return;
			if (SelectedAvailabilityPeriod == null) return;
			SelectedAvailabilityPeriod.EndDatePeriod = (((DevExpress.XtraEditors.DateEdit)sender).DateTime).To235959();
		}
	}
}
