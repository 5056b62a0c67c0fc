using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.classes;
using K3Daten.Data;
using DevExpress.Persistent.BaseImpl;
using System.Linq;

namespace MITETOR.helperForms
{
    public partial class AddToDoItem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When true, btnSave_Click refuses to save until internalSelectedCourse is set. The
        /// constructor sets it to true whenever forCourse is true, even when a course was passed
        /// in.
        /// </summary>
        private bool needCourseSelectionFromGrid = false;
        public bool NeedCourseSelectionFromGrid
        {
            get { return needCourseSelectionFromGrid; }
            set { needCourseSelectionFromGrid = value; }
        }
        /// <summary>
        /// The course the new record will reference. It is set by the constructor or by a grid
        /// click, and stays null in course mode until the user picks a row.
        /// </summary>
        tblKursTimelineMainEntry internalSelectedCourse = null;
        private static string TLS_Kursauswaehlen = "Bitte wählen Sie erst einen Kurs aus";
        /// <summary>
        /// Does designer setup and localization only. It leaves both pickers empty and sets no mode
        /// visibility.
        /// </summary>
        public AddToDoItem()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }
        public AddToDoItem(bool forCourse = false, tblKursTimelineMainEntry selectedCourse = null)
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
            // Queries every login row through a new unit of work. Each Loginname becomes a check
            // item, and the checked ones are turned into a string at save.
            var itemsToPick = from darr in new DevExpress.Xpo.XPQuery<tbl_login>(
                      (DevExpress.Xpo.Session)globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
                              select darr;
            foreach (var l in itemsToPick.ToList())
            {
                this.cbAttachedUsers.Properties.Items.Add(l.Loginname);
            }
            // Add UserGroups
            foreach (string item in MITETOR.classes.publicProperties.Instance().PropertiesClass.UserGroupNamesGlobal)
            {
                this.cbAttachedGroups.Properties.Items.Add(item);
            }

            // The grid is hidden by default and shown only when a course must be picked from the
            // list.
            layoutControlItemCourseList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      
            // Preset to the enum member name "text", because btnSave_Click turns this text back
            // into the enum with Enum.Parse.
            valueTypeImageComboBoxEdit.Text = CustomDataExtensions.datatypes.text.ToString();
            if (forCourse == true && selectedCourse == null)
            {
                //user has no course selected , so he needs to select one from list
                
                layoutControlItemCourseList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Loads the shared course list only if it has not been loaded yet. It is then
                // bound as the grid's data source, replacing the designer's xpCollection binding.
                if (centralTempDataStore.Instance().coursesWithPlanned == null)
                {
                    centralTempDataStore.Instance().loadCourses(true);
                }
                this.gridControl1.DataSource = centralTempDataStore.Instance().coursesWithPlanned;
            }
            if (forCourse == true && selectedCourse != null)
            {
                // Re-fetches the course by its GUID instead of keeping the passed object. If the
                // lookup returns null, internalSelectedCourse stays null and save is refused,
                // because NeedCourseSelectionFromGrid is set below.
                internalSelectedCourse = dbLookUp.getMaintimelineByGuid(selectedCourse.GuidKursID.ToString());
            }
                    if (forCourse == true)
            {
                // Enable Timespawn and disable FixDate
                layoutControlItemDaysAfterCourseEnd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemDaysBeforeCourseStart.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemFixedDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // user has to choose an course.
                NeedCourseSelectionFromGrid = true;
            }
            else
            {

                layoutControlItemDaysAfterCourseEnd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemDaysBeforeCourseStart.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemFixedDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Items that are not tied to a course all hang off one course entry whose GUID
                // comes from settings. It is looked up and, if absent, created together with a
                // first timeline entry.
                string guidKurseInternText = MITETOR.classes.publicProperties.Instance().PropertiesClass.GuidInternalCourses;
                var guidKurseIntern = dbLookUp.getMaintimelineByGuid(guidKurseInternText);
                if (guidKurseIntern == null)
                {
                    // Create hidden CourseEntry for Internal appointments
                    guidKurseIntern = new tblKursTimelineMainEntry();
                    // The Guid constructor throws FormatException if the configured text is not a
                    // valid GUID.
                    guidKurseIntern.GuidKursID = new Guid(guidKurseInternText);
                    guidKurseIntern.BruttoPreis = 0;
                    guidKurseIntern.DisplayedKursName = "internal Appointments";
                    guidKurseIntern.KursIDReftblKursPool = null;
                    guidKurseIntern.Kursname = "internal Appointments";
                    guidKurseIntern.Kursnummer = "internal001";
                    guidKurseIntern.KursRaumID = null;
                    guidKurseIntern.repGuid = new Guid().ToString();
                    guidKurseIntern.Status = buchungsStatus.geplant;                    
                    guidKurseIntern.Save();
                    this.internalSelectedCourse = guidKurseIntern;
                    //Add Initial Entry for hiddenCourse 20.1.2021
                    tblKursTimeline tl = new tblKursTimeline();

                    // The first timeline entry spans 15 minutes starting now.
                    tl.StartTime = DateTime.Now;
                    tl.EndTime = DateTime.Now.AddMinutes(15);
                    tl.GuidKursID = guidKurseIntern;
                    tl.DisplayedKursName = "Initial Eintrag";
                    tl.Kursname = "Initial Eintrag";
                    tl.isFull = false;
                    tl.KursIDReftblKursPool = null;
                    tl.Kurskurz = "intern";
                    tl.Kursnummer = "intern";
                    tl.Save();

                }
                else
                {
                    internalSelectedCourse = guidKurseIntern;
                }
            }
             

        }
        private void advBandedGridaktuelleKurse_Click(object sender, EventArgs e)
        {
            // GetFocusedRow gives null when no row is focused. The early return keeps any earlier
            // choice.
            var courseEntry = (tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetFocusedRow();

            // check that row is not null
            if (courseEntry == null) return;

            // set selected course
            internalSelectedCourse = courseEntry;
        }
       
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Check that if Option NeedCourseFromGrid = true that the user has selected a course.
            if (NeedCourseSelectionFromGrid == true && internalSelectedCourse == null)
            {
                XtraMessageBox.Show(this, TLS_Kursauswaehlen);

            }
            else
            {
                ToDoListsForCourses template = new ToDoListsForCourses();
                // The checked items are stored as their combined string form, not as a list.
                template.AttachedGroups = cbAttachedGroups.Properties.GetCheckedItems().ToString();
                template.AttachedUsers = cbAttachedUsers.Properties.GetCheckedItems().ToString();
                template.ClosedCase = false;
                template.CourseReference = internalSelectedCourse;
                template.Description = this.DescriptionTextEdit.Text;
                template.isMutliSelectable = isMutliSelectableCheckEdit.Checked;
                template.listItems = this.listItemsTextEdit.Text;
                template.repGuid = streamHelper.getGuid();

                // Enum.Parse throws ArgumentException if the combo text is not a member name of
                // datatypes.
                template.valueType = (CustomDataExtensions.datatypes)Enum.Parse(typeof(CustomDataExtensions.datatypes), this.valueTypeImageComboBoxEdit.Text);
               
                // The visibility of the day-offset item stands for course mode. Days before start
                // take precedence: before=3, after=5 stores 3 with BeforeKursStart. before=0,
                // after=5 stores 5 with AfterKursEnd, and before=0, after=0 stores AfterKursEnd
                // with 0.
                if (layoutControlItemDaysAfterCourseEnd.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    if (Convert.ToInt32(spinDaysBeforeCourseStart.EditValue) != 0)
                    {
                        template.ToDoListDaysBeforeCourseStart = Convert.ToInt32(spinDaysBeforeCourseStart.EditValue);
                        template.ToDoListDaysBeforeCourseEnds = 0;
                        template.UsedOutPut = ToDoListsForCourses.stateDateToShow.BeforeKursStart;
                        
                    }
                    else
                    {
                        template.ToDoListDaysBeforeCourseStart = 0;
                        template.ToDoListDaysBeforeCourseEnds = Convert.ToInt32(this.spinDaysAfterCourseEnd.EditValue);
                        template.UsedOutPut = ToDoListsForCourses.stateDateToShow.AfterKursEnd;
                        
                    }
                }
                else if (layoutControlItemFixedDate.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    // Fixed Date selected
                    template.FixedScheduledDate = this.dateEdit1.DateTime;
                    template.UsedOutPut = ToDoListsForCourses.stateDateToShow.FixedScheduledDate;
                }
                template.Save();

                // Setting DialogResult to OK closes a modal form and reports success to the
                // caller. A refused save leaves the dialog open.
                this.DialogResult = DialogResult.OK;

            }
   
        }
    }
}
