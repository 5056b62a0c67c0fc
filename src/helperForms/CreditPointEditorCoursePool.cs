/*
 * Opens a grid dialog for editing one number per course unit: credit points or unit lengths,
 * depending on the constructor. Each constructor keeps the list object it is passed, fills it when
 * it is empty, and binds the grid straight to it, so edits made in the grid land in that same
 * list. The buttons close the dialog with OK, Cancel or No for the caller to read.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using System;
using System.Windows.Forms;

namespace MITETOR.helperForms
{
    public partial class CreditPointEditorCoursePool : DevExpress.XtraEditors.XtraForm
    {
        public CreditPointEditorCoursePool()
        {
            InitializeComponent();
            //Nachdem alle Texte zugewiesen worden sind in dieser Form, wird noch die Lokalisierung gestartet.
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Only the field matching the constructor that was called is set; the other stays null.
        /// </summary>
        public CreditPointDetailsList internalCreditPointList = null;
        public UnitLengthDetailsList internalList = null;

        public CreditPointEditorCoursePool(CreditPointDetailsList val, int courseUnits)
        {
            InitializeComponent();
            //Nachdem alle Texte zugewiesen worden sind in dieser Form, wird noch die Lokalisierung gestartet.
            K3Daten.LocalizeExtension.LocalizeNow(this);
            this.internalCreditPointList = val;
            // The list is filled only when it is empty; a non-empty list is shown as it is, even
            // if its count differs from courseUnits. For example, courseUnits 3 on an empty list
            // gives units 1, 2 and 3, each with 0 points.
            if (val.CreditPointsList.Count == 0)
            {
                //vorbereiten
                for (int i = 0; i < courseUnits; i++)
                {
                    creditPointsPerUnit item = new creditPointsPerUnit()
                    {
                        CreditPoints = 0,
                        UnitNumber = i + 1
                    };
                    this.internalCreditPointList.CreditPointsList.Add(item);
                }
            }
            // Replaces the designer's binding source with the list itself.
            this.dgvCreditpointEditor.DataSource = this.internalCreditPointList.CreditPointsList;
        }

        public CreditPointEditorCoursePool(UnitLengthDetailsList val, int courseUnits)
        {
            InitializeComponent();
            //Nachdem alle Texte zugewiesen worden sind in dieser Form, wird noch die Lokalisierung gestartet.
            K3Daten.LocalizeExtension.LocalizeNow(this);
            this.Text = "Einzelstundenlänge Editieren";
            this.internalList = val;
            if (val.UnitLengthList.Count == 0)
            {
                //vorbereiten
                for (int i = 0; i < courseUnits; i++)
                {
                    // The grid columns bind to UnitNumber and CreditPoints, so the unit length is
                    // held in CreditPoints here as well.
                    unitLengthPerUnit item = new unitLengthPerUnit()
                    {
                        CreditPoints = 0,
                        UnitNumber = i + 1
                    };
                    this.internalList.UnitLengthList.Add(item);
                }
            }
            this.dgvCreditpointEditor.DataSource = this.internalList.UnitLengthList;
        }

        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
        }
    }
}
