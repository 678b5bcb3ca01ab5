/*
 * Tests the Tool form by running its load step through reflection and then inspecting the controls
 * it fills. One test checks the readiness grid's component names and status images against the
 * form's private image list, plus the run-parameter list's items, group and header. The other puts
 * a stub directory first on PATH, clicks the first quick link, and waits for the stub to record
 * the address it was asked to open.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrinoVex.UIFramework;
using Xunit;

// Windows Forms and text drawing under Mono are not safe from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Analysis_Tool.Tests
{
    public class ToolTests
    {
        /// <summary>
        /// Compares image content, not references: both images are copied into bitmaps and walked
        /// over the expected image's width and height, then the sizes must also match.
        /// </summary>
        static bool SamePixels(Image expected, Image actual)
        {
            Bitmap a = new Bitmap(expected), b = new Bitmap(actual);
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return false;
            return a.Size == b.Size;
        }

        /// <summary>
        /// Calls the protected Form.OnLoad through reflection so the form's Load work runs without
        /// showing a window.
        /// </summary>
        static Tool LoadedTool()
        {
            Tool tool = new Tool();
            typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tool, new object[] { EventArgs.Empty });
            return tool;
        }

        [Fact]
        public void LoadedToolShowsReadinessRowsAndRunParameters()
        {
            using (Tool tool = LoadedTool())
            {
                // The image list is a private field, so reflection reads it to get the status
                // icons the grid rows should hold.
                ImageList images = (ImageList)typeof(Tool).GetField("imageList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tool);
                DataTable table = (DataTable)((DataGridView)tool.Controls.Find("prerequisiteGrid", true)[0]).DataSource;
                Assert.Equal("Access To File System", table.Rows[0]["Component"]);
                Assert.True(SamePixels(images.Images[1], (Image)table.Rows[0]["Status"]));
                Assert.Equal("Outlook", table.Rows[1]["Component"]);
                Assert.True(SamePixels(images.Images[0], (Image)table.Rows[1]["Status"]));

                XPListView parameters = (XPListView)tool.Controls.Find("parameterListView", true)[0];
                string listed = "";
                foreach (XPListViewItem item in parameters.Items)
                {
                    Assert.Same(parameters.Groups[0], item.Group);
                    listed += item.Text + "=" + item.SubItems[1].Text + ";";
                }
                Assert.Contains("ProductLink=http://product.example/;", listed);
                Assert.Contains("HelpLink=http://help.example/;", listed);
                // The group header should be the running configuration file's name alone, not its
                // full path.
                Assert.Equal(Path.GetFileName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), parameters.Groups[0].Header);
            }
        }

        [Fact]
        public void ProductHomeClickOpensTheProductLinkRunParameter()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs"));
            // Deleting the record first keeps output from an earlier run from passing this test.
            File.Delete("opened.txt");
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + path);
            try
            {
                using (Tool tool = LoadedTool())
                {
                    QuickLinksTests.Click((QuickLinks)tool.Controls.Find("quickLinks", true)[0], "firstLink");
                }
                // The link opens in a separate process, so this polls up to 50 times at 100 ms,
                // five seconds in all, until a full line is written.
                for (int i = 0; i < 50 && !(File.Exists("opened.txt") && File.ReadAllText("opened.txt").Contains("\n")); i++)
                    Thread.Sleep(100);
                Assert.Equal("http://product.example/\n", File.ReadAllText("opened.txt"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
