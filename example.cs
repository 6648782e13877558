#:project src
// The host's part: the app would get this provider from DependencyService.
await new SoundPlayer.Droid.AndroidSoundProvider().PlaySoundAsync(args[0]);
