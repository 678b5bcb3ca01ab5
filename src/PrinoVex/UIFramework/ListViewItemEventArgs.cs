/*
 * Carries one XPListViewItem to handlers of XPListViewItemCollection's ItemAdded and ItemRemoved
 * events; the item can be replaced after construction.
 */
using System;

namespace PrinoVex.UIFramework
{
    public class ListViewItemEventArgs : EventArgs
    {
        private XPListViewItem mItem;

        public ListViewItemEventArgs(XPListViewItem item)
        {
            mItem = item;
        }
        public XPListViewItem Item
        {
            get
            {
                return mItem;
            }
            set
            {
                mItem = value;
            }
        }
    }
}
