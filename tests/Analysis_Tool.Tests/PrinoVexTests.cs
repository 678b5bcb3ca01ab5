/*
 * Exercises the PrinoVex controls directly: QuickLinks text wrapping and link events, XPListView
 * group placement through its item collection, the group and item converters, and per-instance
 * border colours of the dashed panels. Child controls are found by their designer names, and
 * protected handlers are called by reflection, so no window or real click is needed.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using PrinoVex.UIFramework;
using Xunit;

namespace Analysis_Tool.Tests
{
    public class QuickLinksTests
    {
        static string LabelText(QuickLinks links, string name)
        {
            // Find searches nested children as well, and indexing [0] throws if no control has
            // that name, so a renamed designer control fails here.
            return links.Controls.Find(name, true)[0].Text;
        }

        internal static void Click(QuickLinks links, string name)
        {
            LinkLabel label = (LinkLabel)links.Controls.Find(name, true)[0];
            // Calls LinkLabel's protected OnLinkClicked with the label's first link, which is the
            // path a user click takes to the LinkClicked handlers.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
        }

        [Fact]
        public void LongTextWrapsOnceAtTheFirstSpaceFromIndex50()
        {
            QuickLinks links = new QuickLinks();
            // This is 70 characters: 55 a's, a space at index 55, then 14 b's. That space is the
            // first one at or after index 50, so it is expected to become a new line, while the
            // property keeps the text unwrapped.
            string text = new string('a', 55) + " " + new string('b', 14);
            links.FirstLink = text;
            // At five characters this is well under the limit and is expected to appear unchanged
            // in the KnowledgeBaseText label.
            links.ThirdLinkText = "short";

            Assert.Equal(new string('a', 55) + Environment.NewLine + new string('b', 14), LabelText(links, "firstLink"));
            Assert.Equal(text, links.FirstLink);
            Assert.Equal("short", LabelText(links, "KnowledgeBaseText"));
            // The text is 61 characters with no space, so no break is expected even though it runs
            // past index 50.
            links.SecondLink = new string('c', 61);
            Assert.Equal(new string('c', 61), LabelText(links, "helpLink"));
        }

        [Fact]
        public void ProductStartLinkTextUsesTheFortyCharacterRule()
        {
            QuickLinks links = new QuickLinks();
            links.FirstLinkText = "kept";
            // This is 50 characters. The expected label keeps indexes 0 to 38, puts a new line in
            // place of the '9' at index 39, then continues with "ABCDEFGHIJ".
            string text = "0123456789012345678901234567890123456789ABCDEFGHIJ";
            links.ProductStartLinkText = text;

            Assert.Equal(text.Substring(0, 39) + Environment.NewLine + text.Substring(40), LabelText(links, "firstLinkText"));
            // ProductStartLinkText writes the firstLinkText label but leaves the FirstLinkText
            // property at its own value.
            Assert.Equal("kept", links.FirstLinkText);
        }

        [Fact]
        public void ProductAndHelpClicksRaiseTheirEvents()
        {
            QuickLinks links = new QuickLinks();
            links.FirstLink = "Product";
            links.SecondLink = "Help";
            string raised = "";
            // Each handler appends its own name, so the expected string checks the order of the
            // events as well as how many times each one fires.
            links.RaiseProductLink += (s, e) => { Assert.IsType<LinkEventArgs>(e); raised += "product;"; };
            links.RaiseHelp += (s, e) => { Assert.NotNull(e.Link); raised += "help;"; };

            Click(links, "firstLink");
            Click(links, "helpLink");

            Assert.Equal("product;help;", raised);
        }
    }

    public class XPListViewTests
    {
        static XPListView NewListView()
        {
            XPListView listView = new XPListView();
            // The groups are keyed "0" and "1", with headers First and Second; items refer to them
            // by group index.
            listView.AddGroup(new XPListViewGroup("First", 0));
            listView.AddGroup(new XPListViewGroup("Second", 1));
            return listView;
        }

        [Fact]
        public void AddAddRangeAndInsertPutItemsInTheirGroups()
        {
            XPListView listView = NewListView();
            int added = 0;
            // ItemAdded is expected once per item, each time after the item already belongs to the
            // list view.
            listView.Items.ItemAdded += (s, e) => { Assert.Same(listView, e.Item.ListView); added++; };

            XPListViewItem single = listView.Items.Add("one", 0, 1);
            XPListViewItem ranged = new XPListViewItem(new[] { "two", "value" }, 0, 0);
            listView.Items.AddRange(new[] { ranged, new XPListViewItem(new[] { "three" }, 0, 1) });
            // Inserting at 0 gives the order zero, one, two, three, so index 3 is "three" in group
            // 1, Second.
            XPListViewItem inserted = listView.Items.Insert(0, new XPListViewItem("zero", 0, 1));

            Assert.Equal(4, added);
            // Casting to ListView reads the base class's Items, which checks that the base list
            // holds the same items; on Mono the constructor's reflection step arranges this.
            Assert.Equal(4, ((ListView)listView).Items.Count);
            Assert.Equal("Second", inserted.Group.Header);
            Assert.Equal("Second", single.Group.Header);
            Assert.Equal("First", ranged.Group.Header);
            Assert.Equal("Second", listView.Items[3].Group.Header);
        }

        [Fact]
        public void SettingGroupIndexOnAListedItemMovesIt()
        {
            XPListView listView = NewListView();
            XPListViewItem item = listView.Items.Add("one", 0, 0);

            // Setting GroupIndex on an item that is already listed is expected to move it to the
            // other group.
            item.GroupIndex = 1;

            Assert.Equal("Second", item.Group.Header);
            Assert.True(listView.Groups["1"].Items.Contains(item));
        }

        [Fact]
        public void RemoveRaisesItemRemovedWhileTheItemIsListed()
        {
            XPListView listView = NewListView();
            XPListViewItem item = listView.Items.Add("one", 0, 0);
            int indexSeen = -2;
            // The value -2 means the event was never raised. Seeing index 0 shows that the event
            // fires while the item is still in the list.
            listView.Items.ItemRemoved += (s, e) => indexSeen = e.Item.Index;

            listView.Items.Remove(item);

            Assert.Equal(0, indexSeen);
            Assert.Empty(listView.Items);
        }

        [Fact]
        public void ConvertersDescribeAnEqualGroupAndItem()
        {
            XPListViewGroup group = new XPListViewGroup("Settings", 3);
            // GetConverter is expected to return the group and item converters for these types.
            InstanceDescriptor groupDescriptor = (InstanceDescriptor)TypeDescriptor.GetConverter(group)
                .ConvertTo(group, typeof(InstanceDescriptor));
            // Invoke calls the recorded constructor with the recorded arguments.
            XPListViewGroup rebuiltGroup = (XPListViewGroup)groupDescriptor.Invoke();

            XPListViewItem item = new XPListViewItem(new[] { "key", "value" }, 2, 1);
            InstanceDescriptor itemDescriptor = (InstanceDescriptor)TypeDescriptor.GetConverter(item)
                .ConvertTo(item, typeof(InstanceDescriptor));
            XPListViewItem rebuiltItem = (XPListViewItem)itemDescriptor.Invoke();

            Assert.Equal("Settings", rebuiltGroup.GroupText);
            Assert.Equal(3, rebuiltGroup.GroupIndex);
            Assert.Equal("key", rebuiltItem.Text);
            Assert.Equal("value", rebuiltItem.SubItems[1].Text);
            Assert.Equal(2, rebuiltItem.ImageIndex);
            Assert.Equal(1, rebuiltItem.GroupIndex);
            // String conversion goes to the base converter, and the test expects it to produce the
            // group's text.
            Assert.Equal("Settings", TypeDescriptor.GetConverter(group).ConvertTo(group, typeof(string)));
        }
    }

    public class DashedPanelTests
    {
        [Fact]
        public void BorderColorSetOnOnePanelLeavesTheOthersBlack()
        {
            // Two panels of each type are made, so a colour set on one must not show up on a
            // second instance of the same type.
            TopDottedLinePanel line = new TopDottedLinePanel(), otherLine = new TopDottedLinePanel();
            CustomDashedPanel dashed = new CustomDashedPanel(), otherDashed = new CustomDashedPanel();

            line.BorderColor = Color.Red;
            dashed.BorderColor = Color.Red;

            Assert.Equal(Color.Red, line.BorderColor);
            // Black is the expected default for a panel whose colour was never set.
            Assert.Equal(Color.Black, otherLine.BorderColor);
            Assert.Equal(Color.Black, otherDashed.BorderColor);
        }
    }
}
