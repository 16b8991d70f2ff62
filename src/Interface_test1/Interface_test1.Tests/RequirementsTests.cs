using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace Interface_test1.Tests
{
    // Behind the licence check: what Load does after it, with the stand-in MediaPlayer's lines read from standard output.
    public class RequirementsTests : IDisposable
    {
        private readonly string requirements = Path.Combine(Application.StartupPath, "requirements");
        private readonly StringWriter output = new StringWriter();
        private readonly TextWriter console = Console.Out;

        public RequirementsTests()
        {
            if (Directory.Exists(requirements))
            {
                Directory.Delete(requirements, true);
            }
            Console.SetOut(output);
        }

        public void Dispose()
        {
            Console.SetOut(console);
        }

        private int Plays()
        {
            return output.ToString().Split(new[] { "at volume 0.01" }, StringSplitOptions.None).Length - 1;
        }

        [Fact]
        public void DownloadShowsProgressStoresMusicAndPlaysIt()
        {
            using (frmMain form = Window.OpenBehindCheck())
            {
                List<string> titles = new List<string>();
                form.TextChanged += delegate { titles.Add(form.Text); };
                form.Call("requirementsCheck");
                Assert.True(form.Field<Control>("guna2CircleProgressBar1").Visible);
                Assert.True(form.Field<Label>("label3").Visible);
                Window.PumpUntil(() => form.Text == "tradedesk.example" && Plays() > 0);
                Assert.Contains("tradedesk.example | 100% | 23KB von 23KB", titles);
                Assert.Equal("tradedesk.example", form.Text);
                Assert.False(form.Field<Control>("guna2CircleProgressBar1").Visible);
                Assert.False(form.Field<Label>("label3").Visible);
                Assert.Equal(24044, new FileInfo(Path.Combine(requirements, "music.wav")).Length);
                Assert.Contains("requirements/music.wav at volume 0.01", output.ToString());
            }
        }

        [Fact]
        public void MusicStartsAgainWhenItEnds()
        {
            Directory.CreateDirectory(requirements);
            new WebClient().DownloadFile(ConfigurationManager.AppSettings["RequirementsUrl"], Path.Combine(requirements, "music.wav"));
            using (frmMain form = Window.OpenBehindCheck())
            {
                form.Call("playMusic");
                Window.PumpUntil(() => Plays() == 2);
                Assert.Equal(2, Plays());
            }
        }
    }
}
