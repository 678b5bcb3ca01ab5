/*
 * Drives a FATabStrip holding two items through its protected mouse handlers, which are called by
 * reflection with left-button events at computed points. The tests check selection, closing and
 * the close button's hover state. The constructor adds the items before it subscribes to
 * TabStripItemChanged. Because of that, the changes list records only what each test causes, as
 * change type plus item title.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using FarsiLibrary.Win;
using Xunit;

namespace Analysis_Tool.Tests
{
    public class FATabStripTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with a fresh strip and
        /// an empty change list.
        /// </summary>
        readonly FATabStrip strip = new FATabStrip();
        readonly FATabStripItem first = new FATabStripItem();
        readonly FATabStripItem second = new FATabStripItem();
        readonly List<string> changes = new List<string>();

        public FATabStripTests()
        {
            strip.Size = new Size(300, 200);
            first.Title = "First";
            second.Title = "Second";
            strip.AddTab(first);
            strip.AddTab(second);
            strip.TabStripItemChanged += (s, e) => changes.Add(e.ChangeType + " " + e.Item.Title);
        }

        void Mouse(string method, int x, int y)
        {
            // The protected handler is found by name; a misspelled name makes GetMethod return
            // null, and the Invoke call then throws.
            typeof(FATabStrip).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(strip, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        FATabStripCloseButton CloseButton()
        {
            // Reads the strip's private closeButton field by name.
            return (FATabStripCloseButton)typeof(FATabStrip)
                .GetField("closeButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(strip);
        }

        [Fact]
        public void ClickOnATabSelectsItsItem()
        {
            // The first item added is expected to be selected before any click.
            Assert.Same(first, strip.SelectedItem);
            // The point lies 30 pixels past the first title's measured width, where the test
            // expects the second tab to be.
            int secondTabX = TextRenderer.MeasureText("First", strip.Font).Width + 30;

            Mouse("OnMouseDown", secondTabX, 10);

            Assert.Same(second, strip.SelectedItem);
            Assert.True(second.Visible && !first.Visible);
            Assert.Equal(new[] { "SelectionChanged Second" }, changes);
        }

        [Fact]
        public void CloseButtonRemovesTheSelectedItemUnlessCancelled()
        {
            Point cross = Point.Add(CloseButton().Bounds.Location, new Size(5, 5));
            // Only the closing of second is cancelled, so the first click removes first and the
            // second click leaves second in place.
            strip.TabStripItemClosing += (s, e) => e.Cancel = e.Item == second;

            Mouse("OnMouseDown", cross.X, cross.Y);

            Assert.Equal(new[] { second }, strip.Items);
            Assert.Same(second, strip.SelectedItem);
            // The removal is expected to be reported before the selection moves to the remaining
            // item.
            Assert.Equal(new[] { "Removed First", "SelectionChanged Second" }, changes);

            Mouse("OnMouseDown", cross.X, cross.Y);

            Assert.Equal(new[] { second }, strip.Items);
        }

        [Fact]
        public void CloseButtonFollowsTheMouse()
        {
            FATabStripCloseButton button = CloseButton();
            Assert.False(button.Bounds.IsEmpty);

            Mouse("OnMouseMove", button.Bounds.X + 2, button.Bounds.Y + 2);
            Assert.True(button.IsMouseOver);

            // The point (5, 100) is taken to be well away from the button.
            Mouse("OnMouseMove", 5, 100);
            Assert.False(button.IsMouseOver);
        }
    }
}
