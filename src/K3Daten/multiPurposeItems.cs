namespace K3Daten
{
    public static class multiPurposeItems
    {
        /// <summary>The four lists of selectable characteristics of course types and tariffs (kept in the central storage).</summary>
        public static KursOrganizer.classes.multiSelectableItems multiSelectableItemsList = new KursOrganizer.classes.multiSelectableItems();
    }
}
