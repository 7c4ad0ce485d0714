/*
 * Builds the main window without showing it and checks that it has an icon, three text boxes (two
 * connection strings and the log) and one Convert button.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConverterDBPostgresqlZenlatorOffices.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void WindowHasIconAndControls()
        {
            using (var form = new MainForm())
            {
                Assert.NotNull(form.Icon);
                Assert.Equal(3, form.Controls.OfType<TextBox>().Count());
                Assert.Single(form.Controls.OfType<Button>());
            }
        }
    }
}
