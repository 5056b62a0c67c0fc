/*
 * Marks SEPA-collected payment schedule entries as paid for a chosen debit day. On load the
 * account combo is filled from a configured list, and loadForm fills the day combo with past
 * calculated payment days and lists the latest day's SEPA-processed entries. Picking another day
 * rebuilds that list. The accept button writes the payment date, processed flag and account into
 * each checked, enabled entry, saves it, refreshes its wrapper and closes with OK.
 */
using DevExpress.XtraEditors;
using MITETOR.classes;
using K3Daten;
using K3Daten.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.helperForms
{
	public partial class frmSEPAKontenabgleich : XtraForm
	{
		private centralTempDataStore data = centralTempDataStore.Instance();

		public frmSEPAKontenabgleich()
		{
			this.InitializeComponent();
			this.LocalizeNow();
		}

		private void frmSEPAKontenabgleich_Load(object sender, EventArgs e)
		{
			List<string> cblFall = new List<string>();
			cblFall.AddRange(HelperClassStreamHelper.convertToList(publicProperties.Instance().PropertiesClass.KontoNummernFuerOposListe));
			cbKontoAbgleich.Properties.Items.AddRange(cblFall);
			// Preselects the first configured account, whose text the accept button stores on each
			// entry.
			cbKontoAbgleich.SelectedIndex = 0;

			this.dateEditZahlungseingangAm.DateTime = DateTime.Today;

			loadForm();
		}

		public void loadForm()
		{
			// Keeps only set days up to today, one group per day in ascending order; for example,
			// entries due on the 3rd, 3rd and 10th give two combo items.
			var cblFall = from c in CashLoaders.Instance().cashWrapperList
						  where c.calculatedPaymentDay > DateTime.MinValue &&
							c.calculatedPaymentDay <= DateTime.Today
						  orderby c.calculatedPaymentDay
						  group c by c.calculatedPaymentDay into g
						  select new { key = g.Key };

			foreach (var item in cblFall)
			{
				cbAbbuchungsdatum.Properties.Items.Add(item.key.ToShortDateString());
			}

			// With no past days the combo and list stay empty and no default day is chosen.
			if (!cblFall.Any())
				return;

			DateTime max = cblFall.Max(x => x.key);
			cbAbbuchungsdatum.Text = max.ToShortDateString();

			var SEPAFälle = from c in CashLoaders.Instance().cashWrapperList
							where c.calculatedPaymentDay == max &&
							(c.isSEPAProcessed == true)
							select c;

			chkRechnungen.Items.Clear();

			foreach (cashTermineWrapper item in SEPAFälle)
			{
				string textAnzeige = item.GroupForSummaryInt + " ETE: " +
				item.EndToEndReference + " Empfänger: " + item.DisplayNameBesteller;
				// Items start checked, and already processed entries are added disabled, so the
				// button skips them.
				chkRechnungen.Items.Add(item, textAnzeige, CheckState.Checked, item.isProcessedCashTermine == false);
			}
		}

		private void cbAbbuchungsdatum_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Parses the displayed short date back, relying on the same culture used by
			// ToShortDateString in loadForm.
			DateTime dt = DateTime.Parse(cbAbbuchungsdatum.Text);

			var rechnungen = from c in CashLoaders.Instance().cashWrapperList
							 where c.calculatedPaymentDay == dt && (c.isSEPAProcessed == true)
							 select c;

			chkRechnungen.Items.Clear();

			foreach (cashTermineWrapper item in rechnungen)
			{
				string textAnzeige = item.GroupForSummaryInt + " ETE: " +
				item.EndToEndReference + " Empfänger: " + item.DisplayNameBesteller;
				chkRechnungen.Items.Add(item, textAnzeige, CheckState.Checked, item.isProcessedCashTermine == false);
			}
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < chkRechnungen.Items.Count; i++)
			{
				if (chkRechnungen.Items[i].CheckState == CheckState.Checked &&
					chkRechnungen.Items[i].Enabled == true)
				{
					// The item value is the wrapper itself, which carries the database row.
					cashTermineWrapper wrapper = (cashTermineWrapper)chkRechnungen.GetItemValue(i);
					tblCashTermine ct = wrapper.Datensatz;
					ct.bezahltAm = dateEditZahlungseingangAm.DateTime;
					ct.isProcessedCashTermine = true;
					ct.KontonummerBankabgleich = cbKontoAbgleich.Text;

					// With replication on, the row is recorded as modified under its repGuid
					// before saving.
					if (globaleWerte.Instance().nutzeReplikation)
					{
						streamHelper.setReplikationsEintraege(replikationsStatus.propClass.cashTermine, replikationsStatus.repStatus.modified, ct.repGuid, null);
					}
					ct.Save();
					// Keeps the cached wrapper in step with the saved row.
					CashLoaders.updateCashTerminToWrapper(wrapper, ct);
				}
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
