// The loader scene: LoaderController with its "Loading N%" label, which loads "MainGame".
using UnityEngine;

public static class LoaderScene
{
    public const string Name = "Loader";

    public static void Build()
    {
        GameObject loader = Scene.Make("LoaderController", (Transform)null, true, typeof(LoaderController));
        Scene.Set(loader.GetComponent<LoaderController>(), "loadingPercentLbl", Scene.Child<UILabel>(loader, "LoadingPercentLabel"));
        Scene.AutoWire(new[] { loader });
    }
}
