/*
 * Holds the state of a partial DevExpress user control: an XPO session taken from the global
 * database connection, file paths under the assembly's xml folder, and lists and a table that
 * start empty. Field initializers run before the constructor body. The constructor then builds the
 * designer components and passes the control to the localization helper.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using KursOrganizer;
using K3Daten;
using DevExpress.XtraBars;
using System.Xml.Serialization;
using System.IO;
using CrashReporterDotNET;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ToolBar;

namespace MITETOR
{
    public partial class propertyKO : DevExpress.XtraEditors.XtraUserControl
    {

        #region Declarations
        DevExpress.Xpo.XPCollection<K3Daten.centralStorageEngine> AnsichtenSpeicher = null;
        /// <summary>
        /// This session is created during field initialization, before the constructor's try block
        /// starts, so an exception here is not caught by that block.
        /// </summary>
        DevExpress.Xpo.Session SessionToUse = K3Daten.globaleWerte.Instance().dbConnect.GetNewSession();

        /// <summary>
        /// Paths are built from the assembly's directory, not the working directory, with a
        /// backslash inside the relative part.
        /// </summary>
        string file = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\pro.pop");
        string fileLanguageDict = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\MultiLanguageDict.pop");

        string fileStyles = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\Styles.pop");


        string fileWochenTagsZuschlaege = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\Wochentage.zuschlaege");
        string fileKontenrahmen = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\Kontenrahmen.Standard");

        BindingList<K3Daten.Data.Unternehmensabschnitt> Unternehmensabschnitt_liste = null;
        BindingList<K3Daten.Data.Dienstgruppen> dienstgruppen_liste = null;
        DevExpress.Xpo.XPCollection<K3Daten.tblPublicEnums> enums = null;
        DataTable dt = new DataTable();
        /// <summary>
        /// Starts false for every new instance.
        /// </summary>
        bool alreadyLoaded = false;

        KursOrganizer.PaymentMethodList pList = new KursOrganizer.PaymentMethodList();

        string fileContactsMapper = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\contactsMapper.pop");

        string fileContactsOrdering = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\contactsOrdering.pop");

        #endregion Declarations
        #region Constructors


        #endregion Constructors

        #region Properties
        /// <summary>
        /// Reads and writes the backing field _dbconnect directly, with no checks.
        /// </summary>
        public Datenbank.DBAL.CDBAL dbconnect
        {
            get { return _dbconnect; }
            set { _dbconnect = value; }
        }
        #endregion Properties
        #region Methoden


        #endregion Methoden

        #region Initializing

        /// <summary>
        /// Constructor
        /// </summary>
        public propertyKO()
        {
            try
            {
                InitializeComponent();

                // Runs after InitializeComponent, so the designer-created child controls already
                // exist when the control is handed over.
                K3Daten.LocalizeExtension.LocalizeNow(this);

            }
            catch (Exception ex)
            {
                // The exception is shown and not rethrown, so construction finishes even if the
                // control is only partly set up.
                MessageBox.Show(ex.Message + System.Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        #region Components





        #endregion

        #region Main Components

        /// <summary>
        /// Variable zur Wahrung der Kompatibilitaet mit nachfolgender Version.
        /// </summary>
        private System.ComponentModel.IContainer components = null;




        #endregion

    }
}
