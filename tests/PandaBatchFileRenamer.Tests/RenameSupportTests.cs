/*
 * Tests that the file-name prompt refuses names it cannot use and that the main window trims the
 * undo file when it is built.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;
using Xunit;

namespace PandaBatchFileRenamer.Tests
{
    public class RenameSupportTests
    {
        [Fact]
        public void AReservedOrInvalidNameIsRefused()
        {
            TestSupport.StartMain();
            using (frmFilePrompt prompt = new frmFilePrompt())
            {
                prompt.RequestedItem = RequestedItem.FileName;
                prompt.FullFileName = "/tmp/a.txt";
                // "CON.txt" is a reserved device name and "a/b.txt" holds a separator; each must
                // raise one message and leave DialogResult not OK.
                foreach (string name in new[] { "CON.txt", "a/b.txt" })
                {
                    TestSupport.Field<TextBox>(prompt, "txtName").Text = name;
                    Assert.Single(TestSupport.DismissingMessages(() => TestSupport.Click(prompt, "clkOk_Click")));
                    Assert.NotEqual(DialogResult.OK, prompt.DialogResult);
                }

                TestSupport.Field<TextBox>(prompt, "txtName").Text = "b.txt";
                TestSupport.Click(prompt, "clkOk_Click");
                Assert.Equal("/tmp/b.txt", prompt.ResultText);
            }
        }
        [Fact]
        public void StartTrimsTheUndoFileToWholeBatches()
        {
            TestSupport.Start();
            // Twelve lines in three batches of four; line / 4 gives each batch its own stamp,
            // ending 0, 1 or 2.
            File.WriteAllLines(Common.UndoFileName, Enumerable.Range(0, 12).Select(line =>
                "2020010100000" + (line / 4) + "*/tmp/a" + line + "*/tmp/b" + line));
            Properties.Settings.Default.MaximumUndoHistryCount = 5;

            using (new frmMain())
            {
                Assert.Equal(Enumerable.Range(8, 4).Select(line => "20200101000002*/tmp/a" + line + "*/tmp/b" + line), File.ReadAllLines(Common.UndoFileName));
            }
        }
    }
}
