/*
 * Supplies the main form with a fixed public list of name strings, most of them extensions
 * beginning with a dot, for other parts of the form to read. The method and event-handler regions
 * in this part are empty.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using System.Collections.Generic;

namespace MITETOR
{
    public partial class MainFrm : FluentDesignForm
    {
        #region Properties        

        /// <summary>
        /// The expression body builds a new list on every read. A caller that adds or removes
        /// entries changes only its own copy, and the next read returns the full set again.
        /// </summary>
        public List<string> notConvertibleExtensions => new List<string>() { ".KalenderListenAnsichten",
            ".VertragsAnsichten", ".VertragsAnsichtenKuendigung", ".VertragsAnsichtenBeendet", ".KursPoolExportAnsichten", ".WEBAnsichten",
            ".KLAnsichten", ".CourseUnitCounterAnsichten", ".BookingTNListenAnsichten", ".TLAnsichten",
            ".koptl", ".koChartMoney", ".kogtl", ".kottl",
            ".kopktl", ".koRabattCardMoney", ".SOPkogtl", ".k3AuslastungsData",
            ".WLAnsichten", ".GUkogtl", ".MAkogtl", ".ENkogtl", ".ExportStammdatenAnsichten",
            ".ProjectsList", ".NotizenList", ".MtUiCfg", ".BookingHistory", ".OpenContracts",
            ".PlanungDetailListe", "RabattkartenListeQuickMenue", ".FMAnsichten", ".WSBooking", "RabattkartenListe", "StandortListe", "Buchhaltung", ".WEBAnsichtenAnmeldung", "Test"};
        #endregion
        #region Methods             
        #endregion
        #region Event-Handler                               
        #endregion
    }
}
