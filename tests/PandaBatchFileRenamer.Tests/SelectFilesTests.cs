using System.IO;
using System.Linq;
using System.Windows.Forms;
using PandaBatchFileRenamer.Controls;
using Xunit;

namespace PandaBatchFileRenamer.Tests
{
    public class SelectFilesTests
    {
        [Fact]
        public void AddAllFilesAddsTheFilteredFilesOfTheChosenFolder()
        {
            frmMain main = TestSupport.StartMain();
            string folder = TestSupport.NewFolder();
            foreach (string name in new[] { "a.txt", "b.TXT", "c.jpg", ".hidden.txt" })
                TestSupport.NewFile(folder, name);

            TestSupport.Answering("frmSelectFiles", form =>
            {
                TestSupport.Field<ToolStripTextBox>(form, "txtFileFilter").Text = "*.txt";
                FolderTreeView tree = TestSupport.Field<FolderTreeView>(form, "lstFolders");
                typeof(FolderTreeView).GetProperty("SelectedPath").SetValue(tree, folder);
                TestSupport.Click(form, "clkAddAllFiles_Click");
            }, () => TestSupport.Click(main, "clkAddFiles_Click"));

            Assert.Equal(new[] { "a.txt", "b.TXT" }, Program.FileList.Select(file => file.InitialFileName).OrderBy(name => name).ToArray());
        }
    }
}
