/*
 * Each time the form is shown, it rebinds its pivot grid to the shared store's utilization entries
 * dated today or later, so reopening it reflects the latest data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPivotGrid;
using K3Daten.Data;
using K3Daten;
using CLokalisierung;

namespace MITETOR.helperForms
{
	public partial class Auslastungsvorschau : DevExpress.XtraEditors.XtraForm
	{
		public Auslastungsvorschau()
		{
			InitializeComponent();
			this.LocalizeNow();
		}

		private void Auslastungsvorschau_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				IEnumerable<auslastungsWrapper> listToShow =
					from c in centralTempDataStore.Instance().AuslastungsList
					where c.DatumOhneZeit >= DateTime.Today
					select c;

				// ToList runs the filter once, binding a fixed snapshot of the store at show time.
				this.pivotGridControl1.DataSource = listToShow.ToList();
			}
		}
	}
}
