/*
 * Plays a packaged Android asset through MediaPlayer, registered as the Xamarin.Forms
 * ISoundProvider dependency.
 */
using System.Threading.Tasks;
using Android.Content.Res;
using Android.Media;
using SoundPlayer.Droid;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(AndroidSoundProvider))]
namespace SoundPlayer.Droid
{
    public class AndroidSoundProvider : ISoundProvider
    {
        private TaskCompletionSource<bool> tcs;

        public Task PlaySoundAsync(string filename)
        {
            tcs = new TaskCompletionSource<bool>();
            var task = PlaySoundAsyncTask(filename);
            // PlaySoundAsyncTask has no await, so it runs synchronously; if opening or preparing
            // the asset throws, that faulted task is returned instead of tcs.Task.
            return task.IsFaulted ? task : tcs.Task;
        }
        private async Task PlaySoundAsyncTask(string filename)
        {
            var player = new Android.Media.MediaPlayer();
            AssetFileDescriptor fd = Xamarin.Forms.Forms.Context.Assets.OpenFd(filename);
            player.SetDataSource(fd.FileDescriptor, fd.StartOffset, fd.Length);
            fd.Close();
            player.Prepare();
            // Frees the player once playback ends.
            player.Completion += (sender, e) => player.Release();

            player.Start();

            // Completes when playback starts, not when it finishes.
            tcs.SetResult(true);
        }
    }
}
