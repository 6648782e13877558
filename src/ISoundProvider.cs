/*
 * Declares one asynchronous operation that plays a sound named by a file name.
 */
namespace SoundPlayer
{
    public interface ISoundProvider
    {
        System.Threading.Tasks.Task PlaySoundAsync(string filename);
    }
}
