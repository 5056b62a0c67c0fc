using DevExpress.XtraScheduler;
using K3.casco;
using K3.customTools;
using K3.formModules;
using K3.formsAndUserControls;
using K3.ReportDocuments;
using K3ImportExportLib;
using K3Problems;
using K3ToPortal;
using K3Word;
using KursOrganizer;
using KursOrganizer.classes;
using System.Data.OleDb;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using AuxiliaryTools;
using CLokalisierung;
using K3.kaPurchase;
using K3.Utilities.TypeExtensionMethods;
using K3ImportExport;
using K3MifareExtension;
using k3Projects;
using Microsoft.Win32;
using MoodleApiTest.ApiPublic;
using MoodleWrapper;
using MoodleWrapper.classes;
using System.Text.Json;
using MoodleApiTest2.Publicapi;
using System.Reflection.Emit;

namespace MITETOR.classes
    {
    public partial class CHelperClasses
        {
        /// <summary>
        /// Names of the course tables, kept in one place so callers pass a member instead of a raw
        /// table string. Each member's spelling matches its table name, so renaming a member
        /// changes which table any name-based lookup reaches.
        /// </summary>
        public enum tblName
            {
            /// <summary>
            /// Table holding course groups.
            /// </summary>
            tblKursGruppen,
            tblKursCategory,
            /// <summary>
            /// Table holding course grouping details.
            /// </summary>
            tblKursGroupingDetail
            }
        }
    }
