// Stand-in for DevExpress WinForms (DevExpress.XtraCharts), written from the program's calls:
// a chart keeps its series and shows their points (series, argument, value) in a plain list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    public enum ViewType { Bar, Line, Pie, Area, Point }
    public enum LegendAlignmentHorizontal { Left, Center, Right, LeftOutside, RightOutside }
    public enum LegendAlignmentVertical { Top, Center, Bottom, TopOutside, BottomOutside }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }

    public class Series : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public string ArgumentDataMember { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public ViewType View { get; private set; }

        /// <summary>The value members, separated by ';'.</summary>
        public string ValueDataMembersSerializable { get; set; }

        public void ChangeView(ViewType viewType)
        {
            View = viewType;
        }
    }

    public class Axis
    {
        public string VisibleInPanesSerializable { get; set; }
    }

    public class XYDiagram : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public bool EquallySpacedItems { get; set; } = true;
        public string Name { get; set; }
    }

    public class ChartControl : Control, System.ComponentModel.ISupportInitialize

    {

        public void BeginInit()

        {

        }


        public void EndInit()

        {

        }

        /// <summary>
        /// The chart is shown as a details list with one row for each visible series, data row and
        /// value member; each name in the series' ';' list gives its own row. DevExpress instead
        /// draws the series on the diagram.
        /// </summary>
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private object dataSource;

        public ChartControl()
        {
            list.Columns.Add("Reihe", 200);
            list.Columns.Add("Argument", 200);
            list.Columns.Add("Wert", 120);
            Controls.Add(list);
        }

        public List<Series> Series { get; } = new List<Series>();
        /// <summary>
        /// Only stored: RefreshData reads Series alone, so no series are ever made from the
        /// template, unlike DevExpress, which can create series from the data source through it.
        /// </summary>
        public Series SeriesTemplate { get; } = new Series();
        public object Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public bool RefreshDataOnRepaint { get; set; }
        public int SideBySideBarDistanceFixed { get; set; }
        public double SideBySideBarDistanceVariable { get; set; }

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                Series.AddRange(value ?? new Series[0]);
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                RefreshData();
            }
        }

        public void RefreshData()
        {
            list.BeginUpdate();
            list.Items.Clear();
            object source = dataSource is IListSource ls ? ls.GetList() : dataSource;
            if (source is IEnumerable rows && !(source is string))
            {
                foreach (Series s in Series.Where(x => x.Visible && !string.IsNullOrEmpty(x.ValueDataMembersSerializable)))
                {
                    foreach (object row in rows)
                    {
                        PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
                        string argument = props.Find(s.ArgumentDataMember ?? string.Empty, false)?.GetValue(row)?.ToString() ?? string.Empty;
                        foreach (string member in s.ValueDataMembersSerializable.Split(';'))
                        {
                            object value = props.Find(member, false)?.GetValue(row);
                            list.Items.Add(new ListViewItem(new[] { s.Name ?? string.Empty, argument, value?.ToString() ?? string.Empty }));
                        }
                    }
                }
            }
            list.EndUpdate();
        }
    }
}
