using UnityEngine;
using Xunit;

// The game keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Loads the scene through the engine stand-in, starts it and runs frames until the game is in
/// gameplay, as the player sees it after the loading screen.
/// </summary>
public static class Boot
{
    public const float frame = 1f / 60f;

    public static Scene Scene()
    {
        Scene scene = UnityEngine.Scene.Load(typeof(Manager).Assembly);
        scene.Start();
        Main__Manager main = scene.Get<Main__Manager>();
        for (int i = 0; i < 10000 && main.state != _State.gameplay.active; i++)
        {
            scene.Frame(frame);
        }
        Assert.Equal(_State.gameplay.active, main.state);
        return scene;
    }
}
