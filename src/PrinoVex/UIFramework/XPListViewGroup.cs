/*
 * Holds a group's display text and index as a plain value object, without touching any list view.
 * ToString returns the text, and the TypeConverter attribute routes design-time conversion to
 * XPListViewGroupConverter.
 */
using System.ComponentModel;

namespace PrinoVex.UIFramework
{
    #region "XPListViewGroup"

    [TypeConverter(typeof(XPListViewGroupConverter))]
    public class XPListViewGroup
    {
        #region "Variables"
        string _text;
        int _index;
        #endregion
        #region "Constructor"
        public XPListViewGroup()
        {

        }

        public XPListViewGroup(string text, int index)
        {
            _text = text;
            _index = index;
        }

        /// <summary>
        /// Here, as in the parameterless constructor, the index is left at its default of 0.
        /// </summary>
        public XPListViewGroup(string text)
        {
            _text = text;
        }
        #endregion

        #region "Properties"
        public string GroupText
        {
            get { return _text; }
            set { _text = value; }
        }
        public int GroupIndex
        {
            get { return _index; }
            set { _index = value; }
        }
        #endregion
        #region "Methods"
        public override string ToString()
        {
            return _text;
        }
        #endregion
    }
    #endregion


   
}
