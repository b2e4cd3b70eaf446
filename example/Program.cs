// The start. The Unity engine loads the game's scripts from its scenes; here this program plays the
// engine's part: it builds in code what a scene would hold and runs its frames, one a line of standard
// input, each line naming the keys released in that frame (`printf 'l\np\n\n' | dotnet run --project example`
// takes a screenshot, then pauses).
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using Zenject;

static class Program
{
    static void Main()
    {
        // The startup object, as the game's bootstrap scene holds it.
        var startup = Inactive("Startup");
        var provider = startup.AddComponent<ZenjectConfigProvider>();
        EngineLoop.SetSerializedField(provider, "config", ScriptableObject.CreateInstance<GlobalInstallerConfig>());
        startup.AddComponent<StartupAssetBundleLoader>();
        startup.AddComponent<Bootstrap>();
        startup.SetActive(true);

        // A camera with the screenshot tool and two image effects.
        var camera = new GameObject("Main Camera", typeof(Camera), typeof(bradafenScreenshot), typeof(Twirl), typeof(Vortex));
        var twirl = camera.GetComponent<Twirl>();
        var vortex = camera.GetComponent<Vortex>();
        twirl.shader = Shader.Find("Hidden/Twirl Effect Shader");
        vortex.shader = Shader.Find("Hidden/Twirl Effect Shader");
        vortex.angle = 120;

        // A moving target, one follower of each kind.
        var target = new GameObject("Target", typeof(Mover));
        target.transform.position = new Vector3(0, 1, 0);
        var child = Follower("Child follower", target.transform, true);
        var copier = Follower("Copying follower", target.transform, false);

        // A parent that takes its children at Start, centred.
        var parent = Inactive("Parent");
        parent.transform.position = new Vector3(5, 0, 5);
        var assigner = parent.AddComponent<AssignChildrenAtStart>();
        var first = new GameObject("First child").transform;
        var second = new GameObject("Second child").transform;
        first.position = new Vector3(1, 2, 3);
        EngineLoop.SetSerializedField(assigner, "centerAtStart", true);
        EngineLoop.SetSerializedField(assigner, "children", new[] { first, null, second });
        parent.SetActive(true);
        assigner.LogConflicts();

        // A billboard camera rendering a crate to Assets/Crate.png.
        var crate = new GameObject("Crate", typeof(Renderer));
        crate.GetComponent<Renderer>().bounds = new Bounds(new Vector3(0, 1, 0), new Vector3(2, 2, 2));
        var billboardCamera = Inactive("Billboard camera");
        billboardCamera.AddComponent<Camera>();
        billboardCamera.AddComponent<BillboardCreator>().objectToRender = crate;
        billboardCamera.SetActive(true);

        if (!Console.IsInputRedirected)
            Console.WriteLine("Type the keys released in each frame, one line a frame (l: screenshot, p: pause); end with Ctrl-D.");
        int frame = 0;
        void RunFrame(string[] keys)
        {
            EngineLoop.RunFrame(1f / 60, keys);
            Console.WriteLine("frame {0} keys [{1}] timeScale {2}: target {3}, child follower {4}, copying follower {5}",
                ++frame, string.Join(" ", keys), Time.timeScale, target.transform.position, child.position, copier.position);
        }
        string line;
        while ((line = Console.ReadLine()) != null)
            RunFrame(line.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries));
        // Then quiet frames, so that what the scripts started can finish.
        for (int quiet = 0; quiet < 2 || (Bootstrap.running && quiet < 10); quiet++)
            RunFrame(new string[0]);

        foreach (var assigned in new[] { first, second })
            Console.WriteLine("{0}: child of {1} at local {2}", assigned.name, assigned.parent.name, assigned.localPosition);
        Console.WriteLine("Twirl material: angle {0} rad, centre and radius {1}", twirl.material.GetFloat("_Angle"), twirl.material.GetVector("_CenterRadius"));
        Console.WriteLine("Vortex material: angle {0} rad, centre and radius {1}", vortex.material.GetFloat("_Angle"), vortex.material.GetVector("_CenterRadius"));
        Console.WriteLine("config found: {0}", ZenjectConfigProvider.GetConfig() != null);
        foreach (var anchor in UnityEngine.Object.FindObjectsOfType<AssetBundleAnchor>())
            Console.WriteLine("bundle assets anchored in {0} (scene {1})", anchor.name, anchor.gameObject.scene.name);
        var screenshots = Path.Combine(Application.dataPath, "..", "Screenshots");
        foreach (var file in Directory.GetFiles(screenshots, "*.png"))
            Console.WriteLine("screenshot written: {0}", Path.GetFullPath(file));
        if (File.Exists("Assets/Crate.png"))
            Console.WriteLine("billboard written: {0}", Path.GetFullPath("Assets/Crate.png"));
    }

    static GameObject Inactive(string name)
    {
        var gameObject = new GameObject(name);
        gameObject.SetActive(false);
        return gameObject;
    }

    static Transform Follower(string name, Transform target, bool becomesChild)
    {
        var gameObject = Inactive(name);
        var follower = gameObject.AddComponent<bradafenSimpleFollower>();
        follower.objectToFollow = target;
        follower.becomesChild = becomesChild;
        gameObject.SetActive(true);
        return gameObject.transform;
    }
}

/// <summary>The game's bootstrap: waits for the startup bundles before going on.</summary>
class Bootstrap : MonoBehaviour
{
    public static bool running = true;

    IEnumerator Start()
    {
        var load = GetComponent<StartupAssetBundleLoader>().Load();
        Debug.Log(load == null ? "full asset bundles are off: nothing to load" : "loading the startup bundles");
        yield return load;
        Debug.Log("startup done");
        running = false;
    }
}

/// <summary>Moves its object along x, one unit a frame at 60 frames a second.</summary>
class Mover : MonoBehaviour
{
    void Update()
    {
        transform.position += new Vector3(60, 0, 0) * Time.deltaTime;
    }
}
