/*
 * After Engine.Start fills the shared item and magic tables, each main form is shown, given one
 * pass of the message loop so its load handling runs, and then closed.
 */
using System.Windows.Forms;
using Xunit;

namespace BravoRix.Tests
{
    public class FormsTests
    {
        [Fact]
        public void TheMainWindowsFormsAreCreatedOnTheEngineFolder()
        {
            Engine.Start();
            Assert.NotEmpty(ZaldaliaTable.itemList);
            Assert.NotEmpty(ZaldaliaTable.magicList);
            Form[] forms = { new ListInfo2Form(), new ListInfo1(), new FunctionSetup(), new 人物等级属性(), new ServerListForm() };
            foreach (Form form in forms)
            {
                form.Show();
                Application.DoEvents();
                form.Close();
            }
        }
    }
}
