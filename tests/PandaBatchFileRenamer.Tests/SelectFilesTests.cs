/*
 * Exercises the ways files reach Program.FileList from the main window: the select-files dialog
 * with its filter box, drag and drop, and the clipboard, along with the folder tree the dialog
 * browses. The dialog is modal, so the code to run on it goes to TestSupport.Answering, which runs
 * it once the dialog is visible while the main window's button handler waits for the dialog to
 * close.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;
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
            // ".hidden.txt" matches "*.txt" yet is not added, while "b.TXT" is, so the match
            // ignores case.
            foreach (string name in new[] { "a.txt", "b.TXT", "c.jpg", ".hidden.txt" })
                TestSupport.NewFile(folder, name);

            ShowSelectFiles(main, folder, form =>
            {
                TestSupport.Field<ToolStripTextBox>(form, "txtFileFilter").Text = "*.txt";
                TestSupport.Click(form, "clkAddAllFiles_Click");
            });

            // The names are sorted before comparing, so the order of the folder listing does not
            // matter.
            Assert.Equal(new[] { "a.txt", "b.TXT" }, Program.FileList.Select(file => file.InitialFileName).OrderBy(name => name).ToArray());
        }

        /// <summary>
        /// Sets the dialog's SelectedPath by reflection, as if the folder had been picked in its
        /// tree, then runs answer; clkAddFiles_Click does not return until the dialog closes.
        /// </summary>
        private static void ShowSelectFiles(frmMain main, string folder, Action<Form> answer)
        {
            TestSupport.Answering("frmSelectFiles", form =>
            {
                FolderTreeView tree = TestSupport.Field<FolderTreeView>(form, "lstFolders");
                typeof(FolderTreeView).GetProperty("SelectedPath").SetValue(tree, folder);
                answer(form);
            }, () => TestSupport.Click(main, "clkAddFiles_Click"));
        }

        [Fact]
        public void FilterCharactersOtherThanWildcardsArePlainText()
        {
            frmMain main = TestSupport.StartMain();
            string folder = TestSupport.NewFolder();
            foreach (string name in new[] { "track (1).txt", "track 1.txt", "a+b.txt" })
                TestSupport.NewFile(folder, name);
            Dictionary<string, string[]> listed = new Dictionary<string, string[]>();

            ShowSelectFiles(main, folder, form =>
            {
                // Each filtered list is read right after its text is set, so the list must refresh
                // on the text change alone.
                foreach (string filter in new[] { "a+b*", "*(1)*", "(" })
                {
                    TestSupport.Field<ToolStripTextBox>(form, "txtFileFilter").Text = filter;
                    listed[filter] = TestSupport.Field<List<FileInformation>>(form, "fFilteredFileList").Select(file => file.InitialFileName).ToArray();
                }
                // Closing the dialog ends its modal loop, letting clkAddFiles_Click return.
                form.Close();
            });

            // '+' and '(' match only themselves: "a+b*" finds one file, "*(1)*" finds "track
            // (1).txt" but not "track 1.txt", and "(" with no wildcard must equal a whole name, so
            // it finds none.
            Assert.Equal(new[] { "a+b.txt" }, listed["a+b*"]);
            Assert.Equal(new[] { "track (1).txt" }, listed["*(1)*"]);
            Assert.Empty(listed["("]);
        }
        [Fact]
        public void AFolderMadeAfterLoadingIsListedOnceWhenItsParentOpensAgain()
        {
            TestSupport.Start();
            using (Form form = new Form())
            {
                FolderTreeView tree = new FolderTreeView();
                form.Controls.Add(tree);
                tree.InitialiseDirectories();
                TreeNode root = tree.Nodes.Cast<TreeNode>().First(node => (string)node.Tag == "/");
                TreeNode temp = root.Nodes.Cast<TreeNode>().First(node => (string)node.Tag == "/tmp");
                // The folder is made after the root's first expansion; collapsing and expanding
                // the root again must then list it under the temp folder.
                root.Expand();
                string made = TestSupport.NewFolder();
                root.Collapse();
                root.Expand();

                List<string> listed = temp.Nodes.Cast<TreeNode>().Select(node => (string)node.Tag).ToList();
                Assert.Contains(made, listed);
                // Equal counts before and after Distinct mean no path is listed twice.
                Assert.Equal(listed.Count, listed.Distinct().Count());
            }
        }

        [Fact]
        public void FilesAndFoldersDroppedOrOnTheClipboardAreAdded()
        {
            frmMain main = TestSupport.StartMain();
            string folder = TestSupport.NewFolder();
            string file = TestSupport.NewFile(folder, "a.txt");
            string subFolder = Path.Combine(folder, "sub");
            Directory.CreateDirectory(subFolder);
            TestSupport.NewFile(subFolder, "b.txt");

            DataObject drop = new DataObject(DataFormats.FileDrop, new[] { subFolder });
            DragEventArgs dragged = new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            // The handlers are called in the order a real drag raises them; dropping the folder
            // adds the file inside it, b.txt.
            TestSupport.Call(main, "grdFiles_DragOver", main.FileGrid, dragged);
            TestSupport.Call(main, "grdFiles_DragDrop", main.FileGrid, dragged);
            Assert.Equal(new[] { "b.txt" }, Program.FileList.Select(info => info.InitialFileName).ToArray());

            StringCollection copied = new StringCollection();
            copied.Add(file);
            // The clipboard file is added alongside the dropped one, so both names are listed
            // afterwards.
            Clipboard.SetFileDropList(copied);
            TestSupport.Click(main, "mnuAddFilesFromClipboard_Click");
            Assert.Equal(new[] { "a.txt", "b.txt" }, Program.FileList.Select(info => info.InitialFileName).OrderBy(name => name).ToArray());
        }
    }
}
