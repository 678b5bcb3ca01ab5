using System.Reflection;
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    /// <summary>
    /// A ListView whose items are XPListViewItems, each placed in the group its GroupIndex names.
    /// </summary>
    public class XPListView : ListView
    {
        private XPListViewItemCollection _items;

        public XPListView()
        {
            _items = new XPListViewItemCollection(this);
            // Mono keeps the items inside the collection object, so this collection is made the
            // list view's own. The .NET Framework shares one store and has no such field.
            FieldInfo items = typeof(ListView).GetField("items", BindingFlags.NonPublic | BindingFlags.Instance);
            if (items != null)
            {
                items.SetValue(this, _items);
            }
        }

        public new XPListViewItemCollection Items
        {
            get { return _items; }
        }

        /// <summary>
        /// Adds the group, keyed by its GroupIndex, with its GroupText as header.
        /// </summary>
        public void AddGroup(XPListViewGroup group)
        {
            Groups.Add(group.GroupIndex.ToString(), group.GroupText);
        }
    }
}
