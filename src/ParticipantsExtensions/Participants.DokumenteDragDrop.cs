/*
 * Handles the context-menu actions on the participant list and drag-and-drop on the participant's
 * documents grid. Menu handlers read the selected or focused tblTeilnehmer rows from
 * gridViewTeilnehmerListe. They then either open a modal dialog for that participant or change and
 * save participant records directly. Drops are processed in dGVDocs_DragDrop: rows dragged from
 * another GridView are copied into the target view and deleted from the source, while dropped
 * files are stored as documents of selectedParticipant and the documents grid is rebuilt.
 * gridDocs_MouseMove starts a row drag only when downHitInfo has been set beforehand, and
 * dGVDocs_DragOver decides which drops are accepted.
 */
#region Using directives
using CLokalisierung;
using DevExpress.XtraBars.Docking;
using DevExpress.Metro.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Datenbank.Login;
using MITETOR;
using MITETOR.Booking;
using MITETOR.helperForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using K3Daten;
using K3Daten.Data;
#endregion Using directives
namespace MITETOR.ParticipantsExtensions
{
	public partial class Participants : DevExpress.XtraEditors.XtraUserControl, IUpdateStateOnActivateStammaten, IObserver
	{
		/// <summary>
		/// Asks once for an account type and applies it to all selected participants; cancelling
		/// the dialog changes nothing.
		/// </summary>
		private void ChangeRightsmanagementOnSelection()
		{
			int[] selectedRows = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
			List<tblTeilnehmer> selectedParticipants = new List<tblTeilnehmer>();
			// The selected rows are gathered before the dialog opens, so the update applies to the
			// selection at the time of the menu click.
			for(int n=0; n<selectedRows.Length;n++)
			{
				tblTeilnehmer teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selectedRows[n]);
				selectedParticipants.Add(teilnehmer);
			}
			//open form with dropdown

			K3Daten.helperForms.DropDownDecision et = new K3Daten.helperForms.DropDownDecision();
			// Each enum member name becomes a dropdown entry, so the string parsed back by
			// Enum.Parse matches a member name.
			Array values = Enum.GetValues(typeof(RightsManagementForCustomers.CustomerAccounts));
			foreach(Object value in values)
			{
				et.comboList.Add(value.ToString());
			}
			et.loadForm(0);
			if(et.ShowDialog(this) == DialogResult.OK)
			{
				String selectedValue = et.selectedValue;
				RightsManagementForCustomers.CustomerAccounts customerAccountType= (RightsManagementForCustomers.CustomerAccounts)Enum.Parse(typeof(RightsManagementForCustomers.CustomerAccounts),selectedValue);
				foreach(tblTeilnehmer customer in selectedParticipants)
				{
					RightsManagementForCustomers rightsManagement = customer.getRightsManagement();
					rightsManagement.AccountType = customerAccountType;
					rightsManagement.SetStandardRights();
					// The rights object is serialized back into the participant before Save so the
					// change is persisted; each participant is saved separately.
					customer.SerializeRightsManagement(rightsManagement);
					customer.Save();
				}
			}

		}
		void rightsmanagementMassenupdateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ChangeRightsmanagementOnSelection(); 
		}

		void offenenWarenkorbAnsehenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// When no row is focused the cast yields null, and the check below skips the dialog.
			tblTeilnehmer currentParticipant = (tblTeilnehmer) customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
			if(currentParticipant != null)
			{	
				using (Booking.ShoppingBasketsForCustomers sbc= new Booking.ShoppingBasketsForCustomers(currentParticipant))
				{
					sbc.ShowDialog(this);
				}
			}
		}

		void moodleManagerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tblTeilnehmer currentParticipant = (tblTeilnehmer) customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
			if(currentParticipant != null)
			{	
				using(helperForms.MoodleAccountHelper mah = new helperForms.MoodleAccountHelper(currentParticipant))
				{
					mah.ShowDialog(this);
				}
			}
		}

		void moodleVersionenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (AuditTrailViewer atv = new AuditTrailViewer(AuditTrailViewer.SpecialCases.none))
			{
				atv.ShowDialog(this);
			}
		}

		/// <summary>
		/// Reloads first so only the cleared SNUsername differs from the stored record when it is
		/// saved; does nothing without a selected participant.
		/// </summary>
		void aDEntkoppelungToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (selectedParticipant != null)
			{
				selectedParticipant.Reload();
				selectedParticipant.SNUsername = string.Empty;
				selectedParticipant.Save();
				XtraMessageBox.Show(this, "Entkoppelt!");
			}
		}
		#region Dokumente
		void dGVDocs_DragDrop(object sender, DragEventArgs e)
		{
			GridView view = (sender as GridControl).FocusedView as GridView;
			GridView source = e.Data.GetData(typeof(GridView)) as GridView;
			// Rows are transferred only when the drag carries a GridView different from the target
			// view, so dropping a grid onto itself copies nothing.
			if (view != null && source != null && view != source)
			{
				int[] selectedRows = source.GetSelectedRows();
				foreach (int rowHandle in selectedRows)
				{
					DataRow row = source.GetDataRow(rowHandle);
					view.AddNewRow();
					// Values are copied by position, item i to column i, and items beyond the
					// target's column count are dropped; a five-item row dropped on a three-column
					// view copies items 0 to 2.
					for (int i = 0; i < row.ItemArray.Length; i++)
						if (i < view.Columns.Count)
							view.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, view.Columns[i], row.ItemArray[i]);
				}
				// Source rows are deleted only after all of them are copied, which gives the drag
				// its move effect.
				source.DeleteSelectedRows();
			}
			// Getting drag-and-drop object.
			string[] filePaths = e.Data.GetData(DataFormats.FileDrop) as string[];
			// If files are not defined or no participant is selected exit.
			if (filePaths == null || selectedParticipant == null)
				return;
			// Cycle through all files.
			foreach (String file in filePaths)
			{
				#region Benutzeroberfläche ergänzen
				centralGeneratedDocuments newDocument = new centralGeneratedDocuments();
				FileInfo fi = new FileInfo(file);
				newDocument.topic = fi.Name;
				newDocument.DocName = fi.Name;
				newDocument.docExt = fi.Extension;
				newDocument.DocumentType = centralGeneratedDocuments.documentType.other;
				// The file is read into a memory stream and converted to the byte array kept in
				// doc.
				using (MemoryStream ms = HelperClassStreamHelper.CreateMemoryStream(file))
				{
					newDocument.doc = HelperClassStreamHelper.convertToCompressedByte(ms);
					ms.Close();
					ms.Dispose();
				}
				newDocument.RefTotblTeilnehmerGD = selectedParticipant;
				newDocument.docDate = System.DateTime.Today;
				newDocument.Creator = frm_login.Instance().User;
				newDocument.Save();
				
				// The collection is refreshed after each saved document so the rebuilt grid
				// includes it; the first access uses Load, later ones Reload.
				if (selectedParticipant.TeilnehmerGeneratedDocuments.IsLoaded)
				   selectedParticipant.TeilnehmerGeneratedDocuments.Reload();
				else
				   selectedParticipant.TeilnehmerGeneratedDocuments.Load();
				
				// The grid is rebuilt inside the loop, once per dropped file.
				dGVDocs.BeginUpdate();
				dGVDocs.DataSource = null;
				List<string> uniqueList = new List<string>();
				List<customerDocumentsRepresentation> representationList = new List<customerDocumentsRepresentation>();
				// Gathers the identifier each mail collector holds for this participant; missing
				// or empty entries are skipped.
				foreach (GlobalEMailCollector mailManager in GlobalEMailCollectorList.allEMailsList)
				{
					String uniqueIdentifier = String.Empty;
					mailManager.mailingList.TryGetValue(this.selectedParticipant, out uniqueIdentifier);
					if (!String.IsNullOrEmpty(uniqueIdentifier))
						uniqueList.Add(uniqueIdentifier);
				}
				representationList.AddRange(data.getCustomerDocuments(selectedParticipant, uniqueList, true));
				dGVDocs.DataSource = representationList;
				dGVDocs.EndUpdate();
				#endregion Benutzeroberfläche ergänzen
			}
		}
		#region Dokumente-Drop
		void gridDocs_MouseMove(object sender, MouseEventArgs e)
		{
			GridView view = sender as GridView;
			if (e.Button == MouseButtons.Left && downHitInfo != null)
			{
				Size dragSize = SystemInformation.DragSize;
				// With a 4 by 4 drag size and a press at (100,50), the rectangle spans (98,48) to
				// (102,52), and the drag starts once the pointer leaves it.
				Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2, downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
				if (!dragRect.Contains(new Point(e.X, e.Y)))
				{
					view.GridControl.DoDragDrop(view, DragDropEffects.Move);
					// Clearing downHitInfo means one press starts at most one drag, and Handled
					// stops the grid from processing this move further.
					downHitInfo = null;
					DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
				}
			}
		}
		void dGVDocs_DragOver(object sender, DragEventArgs e)
		{
			// Only grid rows and dropped files get the Move effect; any other data gets None and
			// is not accepted.
			if (e.Data.GetDataPresent(typeof(GridView)) ||e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Move;
			else e.Effect = DragDropEffects.None;
		}
		#endregion Dokumente-Drop
		#endregion Dokumente
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer components container only during explicit disposal, then lets
			// the base class release its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
