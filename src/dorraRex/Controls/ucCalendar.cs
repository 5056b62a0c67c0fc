using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;

namespace dorraRex.Controls
{
    /// <summary>
    /// The side panel of the calendar module: a date navigator for its scheduler and the list of
    /// its resources, whose checked entries are the ones the calendar shows.
    /// </summary>
    public class ucCalendar : XtraUserControl
    {
        private readonly DateNavigator dateNavigator = new DateNavigator { Dock = DockStyle.Top, Height = 180 };
        private readonly CheckedListBox resourcesList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = "Caption" };
        private SchedulerStorage storage;

        public ucCalendar()
        {
            Controls.Add(resourcesList);
            Controls.Add(dateNavigator);
            // The check changes only after ItemCheck, so the storage filters again once it has.
            resourcesList.ItemCheck += (s, e) => BeginInvoke(new MethodInvoker(() => storage?.RefreshData()));
        }

        public void InitDateNavigator(SchedulerControl scheduler)
        {
            dateNavigator.SchedulerControl = scheduler;
            dateNavigator.DateTime = scheduler.Start;
        }

        /// <summary>Lists the storage's resources, all checked.</summary>
        public void InitResourcesTree(SchedulerStorage schedulerStorage)
        {
            storage = schedulerStorage;
            resourcesList.Items.Clear();
            foreach (Resource resource in storage.Resources.Items)
                resourcesList.Items.Add(resource, true);
        }

        /// <summary>The panel carries no commands of its own for the scheduler: the module's ribbon has them.</summary>
        public void InitBarController(SchedulerControl scheduler)
        {
        }

        /// <summary>The ids of the checked resources that are numbers.</summary>
        public List<int> GetSelectedResourceIds()
        {
            List<int> ids = new List<int>();
            foreach (Resource resource in resourcesList.CheckedItems.Cast<Resource>())
            {
                int id;
                if (int.TryParse(resource.Id?.ToString(), out id))
                    ids.Add(id);
            }
            return ids;
        }
    }
}
