using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Interface_test1.Tests
{
    public class StartTests
    {
        [Fact]
        public void FormBuildsItsControlsAndPlaceholderArt()
        {
            using (frmMain form = new frmMain())
            {
                Assert.Equal(new Size(1236, 575), form.ClientSize);
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.NotNull(form.Icon);
                for (int i = 1; i <= 6; i++)
                {
                    Assert.NotNull(form.Field<Guna.UI2.WinForms.Guna2Button>("guna2Button" + i).Image);
                }
            }
        }

        // The stand-in licence server refuses every machine: the window registers, is refused and closes.
        [Fact]
        public void LicenceServerRefusesAndTheWindowCloses()
        {
            frmMain form = new frmMain();
            Window.Dialogs.Clear();
            using (Window.CloseDialogs())
            {
                Application.Run(form);
            }
            Assert.True(form.IsDisposed);
            Assert.Empty(Window.Dialogs);
            Assert.StartsWith("Local HWID: ", form.Field<Guna.UI2.WinForms.Guna2TextBox>("guna2TextBox1").Text);
            Assert.Equal("IP Adresse:", form.Field<Label>("lbIP").Text);
        }

        [Fact]
        public void IpAddressIsTheOneTheServerSaw()
        {
            Assert.Equal("127.0.0.1\n", frmMain.getIPAddress());
        }
    }
}
