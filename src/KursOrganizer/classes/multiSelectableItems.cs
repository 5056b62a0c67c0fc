using System;
using System.ComponentModel;

namespace KursOrganizer.classes
{
    /// <summary>
    /// The four free selection lists that courses and memberships can be tagged with. Kept
    /// serialised in the central storage under "MultiPurposeItems".
    /// </summary>
    [Serializable]
    public class multiSelectableItems
    {
        public BindingList<multiSelectableItem> dataMultiSelectablePrimary { get; set; } = new BindingList<multiSelectableItem>();
        public BindingList<multiSelectableItem> dataMultiSelectableSecondary { get; set; } = new BindingList<multiSelectableItem>();
        public BindingList<multiSelectableItem> dataMultiSelectableTertiary { get; set; } = new BindingList<multiSelectableItem>();
        public BindingList<multiSelectableItem> dataMultiSelectableQuaternary { get; set; } = new BindingList<multiSelectableItem>();
    }

    [Serializable]
    public class multiSelectableItem
    {
        public string descriptionDE { get; set; } = "";
        public string descriptionEN { get; set; } = "";
        public string descriptionFR { get; set; } = "";
        public string descriptionIT { get; set; } = "";
    }
}
