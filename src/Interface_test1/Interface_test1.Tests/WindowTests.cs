using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using Xunit;

namespace Interface_test1.Tests
{
    public class WindowTests
    {
        [Fact]
        public void ClickOnHwidCopiesItToTheClipboard()
        {
            using (frmMain form = Window.OpenBehindCheck())
            {
                Guna2TextBox hwid = form.Field<Guna2TextBox>("guna2TextBox1");
                hwid.Text = "Local HWID: 0123ABCD";
                Window.Dialogs.Clear();
                Window.Click(hwid);
                Assert.Equal("Local HWID: 0123ABCD", Clipboard.GetText());
                Assert.Equal(new[] { "Clipboard" }, Window.Dialogs);
            }
        }

        [Fact]
        public void DragOnTheBackgroundMovesTheWindow()
        {
            using (frmMain form = Window.OpenBehindCheck())
            {
                Guna2GradientPanel background = form.Field<Guna2GradientPanel>("guna2GradientPanel1");
                Point start = form.Location;
                Cursor.Position = new Point(300, 200);
                Window.Send(background, Window.WM_LBUTTONDOWN);
                Assert.True(background.Capture);
                Cursor.Position = new Point(330, 250);
                Window.Send(background, Window.WM_MOUSEMOVE, 35, 55);
                Window.Send(background, Window.WM_LBUTTONUP, 35, 55);
                Assert.False(background.Capture);
                Assert.Equal(new Point(start.X + 30, start.Y + 50), form.Location);
            }
        }

        [Fact]
        public void CloseButtonClosesTheWindow()
        {
            frmMain form = Window.OpenBehindCheck();
            Window.Click(form.Field<Guna2Button>("guna2Button6"));
            Window.PumpUntil(() => form.IsDisposed);
            Assert.True(form.IsDisposed);
        }
    }
}
