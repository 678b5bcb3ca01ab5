using System.Windows.Forms;

namespace FarsiLibrary.Win
{
    /// <summary>
    /// What happened to an item of a FATabStrip.
    /// </summary>
    public enum FATabStripItemChangeTypes
    {
        Added,
        Removed,
        Changed,
        SelectionChanged
    }

    /// <summary>
    /// A page of a FATabStrip. Its tab shows the Title.
    /// </summary>
    public class FATabStripItem : Panel
    {
        private string title;

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                if (Parent != null)
                {
                    Parent.Invalidate();
                }
            }
        }
    }
}
