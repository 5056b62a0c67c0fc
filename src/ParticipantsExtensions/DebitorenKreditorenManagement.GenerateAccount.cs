/*
 * Button handlers for a form that edits one debtor/creditor record: they fill in a generated
 * debtor or creditor account number, save the record, or delete it. Number generation first checks
 * an on/off switch in Kontenrahmen. It then takes range bounds from Kontenrahmen and gets a number
 * within them from CashHelpers. The number goes onto internalDebitorenKreditoren and then into the
 * matching text box. When the switch is off, a message is shown and nothing changes.
 */
using System;
using K3Daten;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Xpo;
using KursOrganizer;
using DevExpress.XtraGrid;
using MITETOR;

namespace MITETOR.ParticipantsExtensions {
	public partial class DebitorenKreditorenManagement : DevExpress.XtraEditors.XtraForm {


		void btnGenerateDebitorenAccount_Click(object sender, EventArgs e) {

			if (Kontenrahmen.nutzeAutomatischesDebitorenSetzen) {
				int obergrenze = 0;
				int untergrenze = 0;
				// The four flag checks cover every combination of internerMitarbeiter and
				// isFirmenEintrag, so exactly one range is picked and the zero defaults are always
				// overwritten; e.g. an internal company entry gets the UnternehmensIntern bounds.
				if (internalTeilnehmer.internerMitarbeiter && internalTeilnehmer.isFirmenEintrag) {
					obergrenze = Kontenrahmen.DebitorenKontenObergrenzeUnternehmensIntern;
					untergrenze = Kontenrahmen.DebitorenKontenUntergrenzeUnternehmensIntern;
				}

				if (!internalTeilnehmer.internerMitarbeiter && internalTeilnehmer.isFirmenEintrag) {
					obergrenze = Kontenrahmen.DebitorenKontenObergrenze;
					untergrenze = Kontenrahmen.DebitorenKontenUntergrenze;
				}

				if (!internalTeilnehmer.internerMitarbeiter && !internalTeilnehmer.isFirmenEintrag) {
					obergrenze = Kontenrahmen.DebitorenKontenObergrenzePrivatExtern;
					untergrenze = Kontenrahmen.DebitorenKontenUntergrenzePrivatExtern;
				}

				if (internalTeilnehmer.internerMitarbeiter && !internalTeilnehmer.isFirmenEintrag) {
					obergrenze = Kontenrahmen.DebitorenKontenObergrenzePrivatIntern;
					untergrenze = Kontenrahmen.DebitorenKontenUntergrenzePrivatIntern;
				}

				// Bounds are passed upper first, lower second; the same order is used for
				// creditors.
				int zahl = CashHelpers.DebitorenNummernCheck(obergrenze, untergrenze);

				// A result below 10000 is replaced by the lower bound of the entry's own range,
				// chosen by the internal and the company flag.
				if (zahl < 10000) //Debitorenbereich nicht beginnt bei 10
				{
					if (internalTeilnehmer.internerMitarbeiter) zahl = internalTeilnehmer.isFirmenEintrag ? Kontenrahmen.DebitorenKontenUntergrenzeUnternehmensIntern : Kontenrahmen.DebitorenKontenUntergrenzePrivatIntern;
					else zahl = internalTeilnehmer.isFirmenEintrag ? Kontenrahmen.DebitorenKontenUntergrenze : Kontenrahmen.DebitorenKontenUntergrenzePrivatExtern;
				}
				// The number is stored on the record first and the text box is filled from the
				// record, so both show the same string.
				internalDebitorenKreditoren.Debitorennummer1 = zahl.ToString();
				((System.Windows.Forms.Control)this.txtDebitorenAccount1).Text = internalDebitorenKreditoren.Debitorennummer1;
			} else {
				XtraMessageBox.Show(this, TLS_FunktionnichtnutzbarDebitoren);
				return;
			}
		}

	

		void simpleButton2_Click(object sender, EventArgs e) {
			saveItem();
		}
		/// <summary>
		/// Creditor numbers use a single range whatever the participant's flags are, with the same
		/// fallback to the lower bound when the result is below 10000.
		/// </summary>
		void btnGenerateKreditorenAccount_Click(object sender, EventArgs e) {
			if (Kontenrahmen.nutzeAutomatischesKreditorenSetzen) {
				int obergrenze = 0;
				int untergrenze = 0;

				obergrenze = Kontenrahmen.KreditorenKontenObergrenze;
				untergrenze = Kontenrahmen.KreditorenKontenUntergrenze;
				int zahl = CashHelpers.KreditorenNummernCheck(obergrenze, untergrenze);
				if (zahl < 10000) {
					zahl = Kontenrahmen.KreditorenKontenUntergrenze;
				}
				internalDebitorenKreditoren.Kreditorennummer1 = zahl.ToString();
				((System.Windows.Forms.Control)this.txtKreditorenAccount1).Text = internalDebitorenKreditoren.Kreditorennummer1;
			}
			else 
			{ XtraMessageBox.Show(this, TLS_FunktionnichtnutzbarDebitoren);return; }
		}


		/// <summary>
		/// Deletion happens only after Yes; setting DialogResult to OK closes the form when it was
		/// opened with ShowDialog.
		/// </summary>
		void simpleButton1_Click(object sender, EventArgs e) {
			if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Datenloeschen, TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
				internalDebitorenKreditoren.Delete();
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Owned components are released only on an explicit Dispose, not from finalization.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
