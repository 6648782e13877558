// Stands in for Android.
using System.IO;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static Android.Content.Context Context { get; } = new();
    }
}

namespace Android.Content
{
    public class Context
    {
        public Res.AssetManager Assets { get; } = new();
    }
}

namespace Android.Content.Res
{
    public class AssetManager
    {
        /// <summary>
        /// Reads a disk path; Android opens a packaged asset.
        /// </summary>
        public AssetFileDescriptor OpenFd(string fileName) => new() { FileDescriptor = File.OpenRead(fileName) };
    }

    public class AssetFileDescriptor
    {
        public FileStream FileDescriptor { get; init; }
        public long StartOffset => 0;
        public long Length => FileDescriptor.Length;

        public void Close() => FileDescriptor.Close();
    }
}

namespace Android.Media
{
    public class MediaPlayer
    {
        private long length;

        public event System.EventHandler Completion;

        public void SetDataSource(Stream fd, long offset, long length) => this.length = length;

        public void Prepare() { }

        public void Release() { }

        /// <summary>
        /// Fires Completion at once; Android fires it after playback.
        /// </summary>
        public void Start()
        {
            System.Console.WriteLine($"Playing {length} bytes");
            Completion?.Invoke(this, null);
        }
    }
}
