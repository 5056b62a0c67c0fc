/*
 * Declares a filter model that places three to-do list criteria in one group: two integer lookups
 * and one boolean choice.
 */
using DevExpress.Utils.Filtering;
using DevExpress.Xpo;
using System.ComponentModel.DataAnnotations;

namespace MITETOR.Modules {
    public class FilteringModelToDoLists {
        /// <summary>
        /// Every property uses this GroupName, so all three criteria appear together.
        /// </summary>
        const string
            Main = "Hauptparameter";

        /// <summary>
        /// Stores the chosen item's ID while the lookup shows its Description.
        /// </summary>
        [Display(GroupName = Main)]
        [FilterLookup(10, 0, ValueMember = "ID", DisplayMember = "Description")]
        public int Description { get; set; }
        [Display(Name = "Erledigt", GroupName = Main)]
        [DevExpress.Utils.Filtering.FilterBooleanChoice(false)]
        public bool ClosedCase { get; set; }
        [Display(GroupName = Main)]
        [FilterLookup(10, 0, ValueMember = "ID", DisplayMember = "Description")]
        public int AttachedGroups { get; set; }
    }
}
