/*
 * Plays the file named by the first command-line argument through AndroidSoundProvider.
 */
#:project src
await new SoundPlayer.Droid.AndroidSoundProvider().PlaySoundAsync(args[0]);
