/*
 * Wraps the item collection of an XPListView with members typed for XPListViewItem. Add, AddRange
 * and Insert let the base collection place each item first, then pass its resulting Index and
 * GroupIndex to ListViewAPI.AddItemToGroup and raise ItemAdded with that item. Remove raises
 * ItemRemoved before removing, so handlers still find the item in the list. The indexer setter,
 * Contains, IndexOf and CopyTo forward to the base without grouping or events.
 */
using System;
using System.Collections.Generic;
namespace PrinoVex.UIFramework
{
    public class XPListViewItemCollection : System.Windows.Forms.ListView.ListViewItemCollection
    {
        public delegate void ItemAddedEventHandler(object sender, ListViewItemEventArgs e);
        public event ItemAddedEventHandler ItemAdded;
        public delegate void ItemRemovedEventHandler(object sender, ListViewItemEventArgs e);
        public event ItemRemovedEventHandler ItemRemoved;

        public XPListViewItemCollection(XPListView owner)
            : base(owner)
        {

        }

        public XPListViewItem Add(XPListViewItem item)
        {
            XPListViewItem addedItem;
            // Grouping has to come after the base add, because only then does the item have an
            // owner list and a real Index.
            addedItem = (XPListViewItem)base.Add(item);
            ListViewAPI.AddItemToGroup((XPListView)addedItem.ListView, addedItem.Index, addedItem.GroupIndex);
            if (this.ItemAdded != null)
            {
                this.ItemAdded(this, new ListViewItemEventArgs(addedItem));
            }
            return addedItem;
        }

        /// <summary>
        /// Hides the base overload so that text-only adds are also grouped and announced; the new
        /// item's group index is 0.
        /// </summary>
        public new XPListViewItem Add(string text)
        {
            return this.Add(new XPListViewItem(text));
        }

        public XPListViewItem Add(string text, int imageIndex, int groupindex)
        {
            return this.Add(new XPListViewItem(text, imageIndex, groupindex));
        }

        public void AddRange(XPListViewItem[] values)
        {
            // Every item is added before any is grouped or announced, so an ItemAdded handler for
            // the first item already sees the later items in the list.
            base.AddRange(values);
            foreach (XPListViewItem item in values)
            {
                ListViewAPI.AddItemToGroup((XPListView)item.ListView, item.Index, item.GroupIndex);
                if (this.ItemAdded != null)
                {
                    this.ItemAdded(this, new ListViewItemEventArgs(item));
                }
            }
        }

        public bool Contains(XPListViewItem item)
        {
            return base.Contains(item);
        }

        public int IndexOf(XPListViewItem item)
        {
            return base.IndexOf(item);
        }

        public XPListViewItem Insert(int index, XPListViewItem item)
        {
            XPListViewItem insertedItem = (XPListViewItem)base.Insert(index, item);
            ListViewAPI.AddItemToGroup((XPListView)insertedItem.ListView, insertedItem.Index, insertedItem.GroupIndex);
            if (this.ItemAdded != null)
            {
                this.ItemAdded(this, new ListViewItemEventArgs(insertedItem));
            }
            return insertedItem;
        }

        public new XPListViewItem this[int displayIndex]
        {
            get
            {
                return (XPListViewItem)base[displayIndex];
            }
           set
            {
                base[displayIndex] = value;
            }
        }
        public void Remove(XPListViewItem item)
        {
            if (this.ItemRemoved != null)
            {
                this.ItemRemoved(this, new ListViewItemEventArgs(item));
            }
            base.Remove(item);
        }

        public void CopyTo(XPListViewItem[] array, int index)
        {
            base.CopyTo(array, index);
        }
    }
}
