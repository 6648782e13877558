/*
 * Checks that AndroidSoundProvider's task has already completed on return for an existing file and
 * is faulted for a missing name.
 */
#:package xunit.v3@3.2.2
#:project ../src
using SoundPlayer.Droid;
using Xunit;

public class AndroidSoundProviderTests
{
    [Fact]
    public void PlaysANamedAsset()
    {
        var file = Path.GetTempFileName();
        File.WriteAllBytes(file, new byte[12]);
        Assert.True(new AndroidSoundProvider().PlaySoundAsync(file).IsCompleted);
        Assert.True(new AndroidSoundProvider().PlaySoundAsync("missing.wav").IsFaulted);
    }
}
