using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;
using Xunit;

namespace PandaBatchFileRenamer.Tests
{
    public class FilePromptTests
    {
        [Fact]
        public void AReservedOrInvalidNameIsRefused()
        {
            TestSupport.StartMain();
            using (frmFilePrompt prompt = new frmFilePrompt())
            {
                prompt.RequestedItem = RequestedItem.FileName;
                prompt.FullFileName = "/tmp/a.txt";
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
    }
}
