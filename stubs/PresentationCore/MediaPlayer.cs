// Stand-in for WPF's MediaPlayer, which Mono does not have, and for the audio device behind it:
// Play writes the file and the volume to standard output once playing starts, and raises
// MediaEnded when the file's playing time, from its WAV header, has passed.
using System.IO;
using System.Threading;

namespace System.Windows.Media
{
    public class MediaPlayer
    {
        private Uri source;
        private Timer playing;

        public double Volume { get; set; } = 0.5;

        public event EventHandler MediaEnded;

        public void Open(Uri source)
        {
            this.source = source;
        }

        // Like WPF, playing starts on the caller's dispatcher once the caller's work is done.
        public void Play()
        {
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            context.Post(delegate { Start(context); }, null);
        }

        private void Start(SynchronizationContext context)
        {
            Console.WriteLine("MediaPlayer: playing {0} at volume {1:0.##}", source.LocalPath, Volume);
            byte[] header = new byte[44];
            using (FileStream stream = File.OpenRead(source.LocalPath))
            {
                stream.Read(header, 0, header.Length);
            }
            // bytes of sound data over bytes per second
            long milliseconds = 1000L * BitConverter.ToInt32(header, 40) / BitConverter.ToInt32(header, 28);
            playing = new Timer(delegate { context.Post(delegate { MediaEnded?.Invoke(this, EventArgs.Empty); }, null); }, null, milliseconds, Timeout.Infinite);
        }
    }
}
