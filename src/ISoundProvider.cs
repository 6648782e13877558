using System.Threading.Tasks;

namespace SoundPlayer
{
    public interface ISoundProvider
    {
        Task PlaySoundAsync(string filename);
    }
}
