/*
 * Extends ListViewItem with a group index for XPListView. Setting GroupIndex stores the value and
 * immediately calls ListViewAPI.AddItemToGroup with the owning list and the item's current Index.
 * XPListViewItemCollection makes the same call after each add, so a group chosen before the item
 * joins a list is applied at that point. SubItemsArray copies the subitem texts out as a string
 * array.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace PrinoVex.UIFramework
{
    #region "ListViewItem"
    [TypeConverter(typeof(XPListViewItemConverter))]
    public class XPListViewItem : ListViewItem
    {
        int _groupIndex;
        #region "Properties"
        [Category("Info"), Browsable(true)]
        public int GroupIndex
        {
            get
            {
                return _groupIndex;
            }
            set
            {
                _groupIndex = value;
                // The owner is cast to XPListView, so for an item held by a plain ListView this
                // setter throws InvalidCastException.
                ListViewAPI.AddItemToGroup((XPListView)this.ListView, this.Index, this._groupIndex);
            }
        }

        [Browsable(false)]
        internal string[] SubItemsArray
        {
            get
            {
                // With no subitems the result is null, not an empty array.
                if (this.SubItems.Count == 0)
                {
                    return null;
                }
                else
                {
                    string[] arrSubItems;
                    arrSubItems = new string[this.SubItems.Count];

                    for (int intIndex = 0; intIndex <= this.SubItems.Count - 1; intIndex++)
                    {
                        arrSubItems[intIndex] = this.SubItems[intIndex].Text;
                    }
                    return arrSubItems;
                }
            }
        }
        #endregion
        #region "Constructors "
        public XPListViewItem() { }
        public XPListViewItem(string text) : base(text) { }
        public XPListViewItem(string text, int imageIndex) : base(text, imageIndex) { }
        public XPListViewItem(string[] items) : base(items) { }
        public XPListViewItem(string[] items, int imageIndex) : base(items, imageIndex) { }
        public XPListViewItem(ListViewSubItem[] subItems, int imageIndex) : base(subItems, imageIndex) { }
        public XPListViewItem(string[] items, int imageIndex, Color foreColor, 
            Color backColor, Font font) : 
            base(items, imageIndex, foreColor, backColor, font) { }
        /// <summary>
        /// Only this constructor stores the group without calling AddItemToGroup; the ones below go
        /// through the GroupIndex setter while the new item has no ListView yet.
        /// </summary>
        public XPListViewItem(string text, int imageIndex, int groupIndex) : base(text, imageIndex) { _groupIndex = groupIndex; }
        public XPListViewItem(string[] items, int imageIndex, int groupIndex) : base(items, imageIndex) { this.GroupIndex = groupIndex; }
        public XPListViewItem(ListViewSubItem[] subItems, int imageIndex, int groupIndex) : base(subItems, imageIndex) { this.GroupIndex = groupIndex; }
        public XPListViewItem(string[] items, int imageIndex, Color foreColor, Color backColor, Font font, int groupIndex) : base(items, imageIndex, foreColor, backColor, font) { this.GroupIndex = groupIndex; }
        #endregion

    }
    #endregion
}
