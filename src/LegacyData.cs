using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;

namespace MITETOR
{
    /// <summary>
    /// The basic texts (salutations, payment dates, VAT rates, professional groups ...): one
    /// table each, kept in xml\Legacy.xml.
    /// </summary>
    public class LegacyData : DataSet
    {
        public LegacyData()
        {
            DataSetName = "LegacyData";
        }

        /// <summary>The file the basic texts are kept in.</summary>
        public static string Datei
        {
            get { return Path.Combine(streamHelper.AssemblyDirectory, "xml", "Legacy.xml"); }
        }
    }

    /// <summary>
    /// Edits the basic texts: a table is chosen and its rows changed, added (in the empty row at the
    /// bottom) or deleted (Delete key); saving writes xml\Legacy.xml, puts the texts in force and
    /// raises dsLegacyChanged.
    /// </summary>
    public class dsBearbeiten1 : XtraForm
    {
        private static dsBearbeiten1 instance;

        readonly ComboBoxEdit cmbTabelle = new ComboBoxEdit { Dock = DockStyle.Top };
        readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        readonly GridView ansicht = new GridView();

        public static dsBearbeiten1 Instance()
        {
            if (instance == null || instance.IsDisposed) instance = new dsBearbeiten1();
            return instance;
        }

        public dsBearbeiten1()
        {
            Text = "Grundlagentexte";
            Size = new System.Drawing.Size(800, 560);
            if (File.Exists(LegacyData.Datei)) ds.ReadXml(LegacyData.Datei);
            grid.MainView = ansicht;
            ansicht.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete) ansicht.DeleteSelectedRows();
            };
            cmbTabelle.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbTabelle.Properties.Items.AddRange(ds.Tables.Cast<DataTable>().Select(t => t.TableName).OrderBy(n => n).ToArray());
            cmbTabelle.SelectedIndexChanged += (s, e) =>
            {
                ansicht.Columns.Clear();
                grid.DataSource = cmbTabelle.SelectedItem == null ? null : ds.Tables[cmbTabelle.SelectedItem.ToString()];
            };
            var btnSpeichern = new SimpleButton { Text = "Speichern", Dock = DockStyle.Bottom, Height = 28 };
            btnSpeichern.Click += (s, e) => Speichern();
            Controls.Add(grid);
            Controls.Add(cmbTabelle);
            Controls.Add(btnSpeichern);
        }

        /// <summary>The basic texts being edited.</summary>
        public LegacyData ds { get; } = new LegacyData();

        /// <summary>Raised after the basic texts were saved.</summary>
        public event System.EventHandler dsLegacyChanged;

        private void Speichern()
        {
            ansicht.UpdateCurrentRow();
            ds.AcceptChanges();
            ds.WriteXml(LegacyData.Datei, XmlWriteMode.WriteSchema);
            globaleWerte.Instance().dsLegacy = ds.Copy();
            dsLegacyChanged?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
