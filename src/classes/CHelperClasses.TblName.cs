/*
 * Adds a nested enumeration of three named constants to the partial helper class.
 */
using DevExpress.XtraScheduler;
using KursOrganizer;
using KursOrganizer.classes;
using System.Data.OleDb;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using CLokalisierung;
using k3Projects;
using Microsoft.Win32;
using MoodleWrapper;
using System.Text.Json;
using System.Reflection.Emit;

namespace MITETOR.classes
    {
    public partial class CHelperClasses
        {
        /// <summary>
        /// With no explicit values, the members take 0, 1 and 2 in declaration order, so reordering
        /// or inserting a member changes their integer values.
        /// </summary>
        public enum tblName
            {
            tblKursGruppen,
            tblKursCategory,
            tblKursGroupingDetail
            }
        }
    }
