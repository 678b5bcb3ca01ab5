namespace PrinoVex.UIFramework
{
    /// <summary>
    /// Group placement for XPListView items, through ListView's own Groups.
    /// </summary>
    public static class ListViewAPI
    {
        /// <summary>
        /// Puts the item at index into the group keyed by groupIndex. Does nothing while the item
        /// is not in a list view (null list view, index -1).
        /// </summary>
        public static void AddItemToGroup(XPListView listView, int index, int groupIndex)
        {
            if (listView == null || index < 0)
            {
                return;
            }
            listView.Items[index].Group = listView.Groups[groupIndex.ToString()];
        }
    }
}
