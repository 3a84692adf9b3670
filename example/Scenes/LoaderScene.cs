// The loader scene: LoaderController with its "Loading N%" label, which loads "MainGame"; the remote values
// and the music, kept for the scenes after it.
using UnityEngine;

public static class LoaderScene
{
    public const string Name = "Loader";

    public static void Build()
    {
        GameObject loader = Scene.Make("LoaderController", (Transform)null, true, typeof(LoaderController));
        Scene.Set(loader.GetComponent<LoaderController>(), "loadingPercentLbl", Scene.Child<UILabel>(loader, "LoadingPercentLabel"));
        Scene.AutoWire(new[] { loader });
        // Kept across scene loads (DontDestroyOnLoad): the remote values and the music (MusicLooper drops a second copy).
        Scene.Make("RemoteValuesHolder", (Transform)null, true, typeof(RemoteValuesHolder));
        Scene.Make("Music", (Transform)null, true, typeof(MusicLooper), typeof(AudioSource)).tag = "Music";
    }
}
