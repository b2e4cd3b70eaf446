// The scene components as the engine stand-in's frame loop runs them.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStandardAssets.ImageEffects;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// xUnit builds a new instance for each test, so the constructor and Dispose bracket every test
/// with fresh lists and a fresh log subscription.
/// </summary>
public class SceneTests : IDisposable
{
    /// <summary>
    /// Every GameObject made through Make, plus clones gathered during a test, so Dispose can
    /// destroy them all.
    /// </summary>
    readonly List<GameObject> made = new List<GameObject>();
    /// <summary>
    /// Each message logged while the test runs, with its text and type; assertions search this
    /// list.
    /// </summary>
    readonly List<(string text, LogType type)> logs = new List<(string, LogType)>();
    /// <summary>
    /// The scene active when the test began, restored in Dispose because one test switches the
    /// active scene.
    /// </summary>
    readonly Scene mainScene = SceneManager.GetActiveScene();

    /// <summary>
    /// Subscribing before any component is added means messages logged from Awake or OnEnable are
    /// captured too.
    /// </summary>
    public SceneTests() { Application.logMessageReceived += OnLog; }

    void OnLog(string condition, string stackTrace, LogType type) { logs.Add((condition, type)); }

    /// <summary>
    /// Undoes every global change a test can make: the log handler, made objects, the time scale
    /// paused by the screenshot test and the active scene.
    /// </summary>
    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        made.ForEach(Object.Destroy);
        Time.timeScale = 1;
        SceneManager.SetActiveScene(mainScene);
    }

    GameObject Make(string name, params Type[] types)
    {
        var go = new GameObject(name, types);
        made.Add(go);
        return go;
    }

    /// <summary>Adds T with its serialized fields (name, value pairs) set before Awake, as a scene load does.</summary>
    static T Add<T>(GameObject go, params object[] fields) where T : Component
    {
        // Unity defers Awake for a component added to an inactive GameObject, so the fields below
        // are in place before Awake runs.
        go.SetActive(false);
        var component = go.AddComponent<T>();
        // Fields alternate name and value, so an odd count throws at fields[i + 1].
        for (int i = 0; i < fields.Length; i += 2)
            EngineLoop.SetSerializedField(component, (string)fields[i], fields[i + 1]);
        // Reactivating runs Awake and OnEnable with the fields already set.
        go.SetActive(true);
        return component;
    }

    /// <summary>The RGBA8 pixels of a PNG written with one IDAT and filter 0, top row first.</summary>
    static byte[] PngPixels(string path, out int width, out int height)
    {
        var png = File.ReadAllBytes(path);
        // The 8-byte PNG signature, then IHDR's 4-byte length puts its type at offset 12, and its
        // width and height follow as big-endian ints at 16 and 20.
        Assert.Equal(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, png.Take(8));
        Assert.Equal("IHDR", System.Text.Encoding.ASCII.GetString(png, 12, 4));
        width = (png[16] << 24) | (png[17] << 16) | (png[18] << 8) | png[19];
        height = (png[20] << 24) | (png[21] << 16) | (png[22] << 8) | png[23];
        // IHDR takes 25 bytes from offset 8 (length, type, 13 data bytes, CRC), so the next chunk
        // starts at 33 and is read as IDAT.
        int idat = 33, length = (png[idat] << 24) | (png[idat + 1] << 16) | (png[idat + 2] << 8) | png[idat + 3];
        var raw = new MemoryStream();
        // Skipping 10 bytes passes the chunk length, type and 2-byte zlib header; length - 6 also
        // drops the 4-byte Adler-32 trailer, leaving raw deflate data.
        using (var inflate = new DeflateStream(new MemoryStream(png, idat + 10, length - 6), CompressionMode.Decompress))
            inflate.CopyTo(raw);
        // An out parameter can't be captured by a lambda, so width is copied first.
        int w = width;
        // Each scanline is one filter byte plus w * 4 RGBA bytes; for width 64 the stride is 257,
        // so indexes 0, 257, 514 and so on are dropped.
        return raw.ToArray().Where((b, i) => i % (w * 4 + 1) != 0).ToArray();
    }

    /// <summary>
    /// Pixel (x, row) starts at (row * width + x) * 4; x 63, row 0, width 64 gives byte 252.
    /// </summary>
    static byte[] Rgba(byte[] pixels, int width, int x, int row) { return pixels.Skip((row * width + x) * 4).Take(4).ToArray(); }

    [Fact]
    public void AssignChildrenAtStart_ReparentsCentredOrKeepingWorldPose()
    {
        // Both modes run with their own fresh objects in one test.
        foreach (bool centre in new[] { true, false })
        {
            var parent = Make("parent");
            parent.transform.SetPositionAndRotation(new Vector3(1, 2, 3), Quaternion.Euler(0, 90, 0));
            var a = Make("a").transform;
            var b = Make("b").transform;
            a.position = new Vector3(5, 0, 0);
            b.SetPositionAndRotation(new Vector3(0, 0, 7), Quaternion.Euler(10, 0, 0));
            // The null entry must be skipped without an exception, checked below; reparenting
            // waits for the first frame, as the next assert shows.
            Add<AssignChildrenAtStart>(parent, "centerAtStart", centre, "children", new[] { a, null, b });
            Assert.Null(a.parent);

            EngineLoop.RunFrame(0.02f);

            Assert.DoesNotContain(logs, l => l.type == LogType.Exception);
            Assert.Same(parent.transform, a.parent);
            Assert.Same(parent.transform, b.parent);
            if (centre)
            {
                // Centring zeroes local position and b's local rotation, so b's world position
                // becomes the parent's (1, 2, 3).
                Assert.True(a.localPosition == Vector3.zero && b.localPosition == Vector3.zero);
                Assert.True(b.localRotation == Quaternion.identity && b.position == new Vector3(1, 2, 3), b.position.ToString());
            }
            else
            {
                // Without centring, world position and rotation are kept under the rotated parent.
                Assert.True(a.position == new Vector3(5, 0, 0) && b.position == new Vector3(0, 0, 7), b.position.ToString());
                Assert.True(b.rotation == Quaternion.Euler(10, 0, 0));
            }
        }
    }

    [Fact]
    public void AssignChildrenAtStart_LogConflicts_WarnsOfNullAndErrsOnOtherScene()
    {
        var here = Make("here").transform;
        // Making Other active puts the next object in that scene; the main scene is made active
        // again right after.
        SceneManager.SetActiveScene(SceneManager.CreateScene("Other"));
        var there = Make("there").transform;
        SceneManager.SetActiveScene(mainScene);
        var assign = Add<AssignChildrenAtStart>(Make("parent"), "children", new[] { here, null, there });

        // Called directly, not through the frame loop.
        assign.LogConflicts();

        // The null entry gives one warning and the object in the other scene one error naming it;
        // here, in the same scene, gives neither.
        Assert.Single(logs, l => l.type == LogType.Warning && l.text.Contains("Null transform"));
        var error = Assert.Single(logs, l => l.type == LogType.Error);
        Assert.Contains("there", error.text);
    }

    [Fact]
    public void SimpleFollower_BecomesChildOrCopiesPositionEachFrame()
    {
        var target = Make("target").transform;
        target.position = new Vector3(1, 0, 0);
        // becomesChild parents during Add itself, before any frame runs, as the assertion below
        // shows.
        var child = Add<bradafenSimpleFollower>(Make("child"), "becomesChild", true, "objectToFollow", target).transform;
        var copier = Add<bradafenSimpleFollower>(Make("copier"), "objectToFollow", target).transform;
        copier.rotation = Quaternion.Euler(0, 30, 0);
        Assert.Same(target, child.parent);
        Assert.Null(copier.parent);

        foreach (var to in new[] { new Vector3(1, 5, 0), new Vector3(-2, 0, 4) })
        {
            // Each step moves the target and turns it a further 45 degrees; the copier must follow
            // position only and keep its own 30 degrees.
            target.SetPositionAndRotation(to, Quaternion.Euler(0, 45, 0) * target.rotation);
            EngineLoop.RunFrame(0.02f);
            Assert.True(copier.position == to, copier.position.ToString());
            Assert.True(copier.rotation == Quaternion.Euler(0, 30, 0));
        }
        // The child was parented while the target sat at (1, 0, 0) unrotated, so its local offset
        // stays (-1, 0, 0) and its rotation follows the target's.
        Assert.True(child.localPosition == new Vector3(-1, 0, 0) && child.rotation == target.rotation);
    }

    [Fact]
    public void Screenshot_LKeySavesScaledPngs_PKeyTogglesPause()
    {
        var camera = Make("shooter", typeof(Camera));
        camera.GetComponent<Camera>().backgroundColor = new Color(0.2f, 0.4f, 0.6f, 1);
        Add<bradafenScreenshot>(camera, "resolutionModifier", 2, "prefix", "scenetest");
        var folder = Path.Combine(Application.dataPath, "..", "Screenshots");
        Func<string[]> shots = () => Directory.GetFiles(folder, "scenetest*.png").OrderBy(f => f).ToArray();

        // Old shots are deleted after this frame and before any key, so only the keyed frames'
        // files are counted.
        EngineLoop.RunFrame(0.02f);
        foreach (var old in shots())
            File.Delete(old);
        // L on frames two and four with an unkeyed frame between must give exactly two files,
        // numbered 0 and 1 after the prefix.
        EngineLoop.RunFrame(0.02f, "l");
        EngineLoop.RunFrame(0.02f);
        EngineLoop.RunFrame(0.02f, "l");

        Assert.Equal(new[] { "scenetest0_", "scenetest1_" }, shots().Select(f => Path.GetFileName(f).Substring(0, 11)));
        var pixels = PngPixels(shots()[0], out int width, out int height);
        // resolutionModifier 2 doubles both screen dimensions.
        Assert.Equal((Screen.width * 2, Screen.height * 2), (width, height));
        // Row 0 is the top row; 0.2, 0.4 and 0.6 of 255 give 51, 102 and 153, with alpha 255.
        Assert.Equal(new byte[] { 51, 102, 153, 255 }, Rgba(pixels, width, 0, 0));

        // P toggles the time scale from 1 to 0 and back.
        EngineLoop.RunFrame(0.02f, "p");
        Assert.Equal(0f, Time.timeScale);
        EngineLoop.RunFrame(0.02f, "p");
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void BillboardCreator_WritesPngWithBackgroundTransparent()
    {
        var model = Make("scenetest_billboard", typeof(Renderer));
        // Placed away from the origin: the bounds framed are the clone's, made at the origin.
        model.transform.position = new Vector3(10, 0, 0);
        // The bounds centre sits (1, 2, 0) from the model's position, which gives the camera x of
        // 1 and the base y of 2 expected below.
        model.GetComponent<Renderer>().bounds = new Bounds(new Vector3(11, 2, 0), new Vector3(2, 4, 2));
        var file = Path.Combine("Assets", "scenetest_billboard.png");
        File.Delete(file);
        var shooter = Make("billboard camera", typeof(Camera));
        Add<BillboardCreator>(shooter, "objectToRender", model, "imageWidth", 64, "imageHeight", 32, "cameraBackground", new Color(0.2f, 0.4f, 0.6f, 1));
        // A second camera, with no object to render, draws a transparent red corner over the first one's image.
        var idle = Make("idle camera", typeof(Camera));
        idle.GetComponent<Camera>().backgroundColor = new Color(1, 0, 0, 0);
        idle.GetComponent<Camera>().rect = new Rect(0, 0, 0.01f, 0.01f);
        Add<BillboardCreator>(idle);

        EngineLoop.RunFrame(0.02f);
        // Clones made during the frame are found by their "(Clone)" suffix and handed to Dispose.
        made.AddRange(Object.FindObjectsOfType<Renderer>().Select(r => r.gameObject).Where(o => o.name.EndsWith("(Clone)")));

        var camera = shooter.GetComponent<Camera>();
        // 2.02 is half the bounds height, 2, times 1.01.
        Assert.True(camera.orthographic && Math.Abs(camera.orthographicSize - 2.02f) < 1e-5f);
        Assert.True(camera.transform.position == new Vector3(1, 2 + 2.02f * 0.005f, -3), camera.transform.position.ToString());
        // The camera with no object to render is left perspective.
        Assert.False(idle.GetComponent<Camera>().orthographic);
        var pixels = PngPixels(file, out int width, out int height);
        Assert.Equal((64, 32), (width, height));
        // Top-right pixel: the shooter's background colour with alpha 0. Bottom-left, inside the
        // idle camera's corner rect: opaque red.
        Assert.Equal(new byte[] { 51, 102, 153, 0 }, Rgba(pixels, width, 63, 0));
        Assert.Equal(new byte[] { 255, 0, 0, 255 }, Rgba(pixels, width, 0, 31));
    }

    [Fact]
    public void StartupAssetBundleLoader_DefineOff_LoadsNothing_AnchorDropsAndLifts()
    {
        var bundles = AssetBundleRuntimeHelper.GetDirectoryPath();
        Directory.CreateDirectory(bundles);
        // A bundle list is written so the loader has something to find, yet with the define off it
        // must load nothing.
        File.WriteAllLines(Path.Combine(bundles, "common_all"), new[] { "a", "b" });
        var loader = Add<StartupAssetBundleLoader>(Make("loader"));
        Assert.Null(loader.Load());
        for (int i = 0; i < 3; i++)
            EngineLoop.RunFrame(0.02f);
        File.Delete(Path.Combine(bundles, "common_all"));
        // No anchor may exist after three frames.
        Assert.Empty(Object.FindObjectsOfType<AssetBundleAnchor>());

        var assets = new[] { new Object { name = "a" }, new Object { name = "b" } };
        var anchor = AssetBundleAnchor.Drop(assets, "anchor");
        Assert.Equal("anchor", anchor.gameObject.name);
        // The anchor is put outside the active scene, holding the very array passed in, read
        // through its private field.
        Assert.NotEqual(SceneManager.GetActiveScene(), anchor.gameObject.scene);
        Assert.Same(anchor, Assert.Single(Object.FindObjectsOfType<AssetBundleAnchor>()));
        Assert.Same(assets, typeof(AssetBundleAnchor).GetField("anchoredObjects", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(anchor));

        anchor.Lift();
        // Unity's == reports destroyed objects as null, so after Lift both the anchor and its
        // GameObject compare equal to null.
        Assert.True(anchor == null && anchor.gameObject == null);
        Assert.Empty(Object.FindObjectsOfType<AssetBundleAnchor>());
    }

    [Fact]
    public void ZenjectConfigProvider_FirstServes_SecondErrs_NoneLogsAndGivesNull()
    {
        var config = ScriptableObject.CreateInstance<Zenject.GlobalInstallerConfig>();
        var first = Add<ZenjectConfigProvider>(Make("first"), "config", config);
        // The first provider registers silently and serves its config.
        Assert.Empty(logs);
        Assert.Same(config, ZenjectConfigProvider.GetConfig());

        var second = Add<ZenjectConfigProvider>(Make("second"), "config", ScriptableObject.CreateInstance<Zenject.GlobalInstallerConfig>());
        // A second provider logs an error and does not replace the first config.
        Assert.Single(logs, l => l.type == LogType.Error && l.text.Contains("twice"));
        Assert.Same(config, ZenjectConfigProvider.GetConfig());

        Object.Destroy(first.gameObject);
        Object.Destroy(second.gameObject);
        // Clearing first leaves only the error logged by the GetConfig call below.
        logs.Clear();
        Assert.Null(ZenjectConfigProvider.GetConfig());
        Assert.Single(logs, l => l.type == LogType.Error && l.text.Contains("No ZenjectConfigProvider"));
    }

    [Fact]
    public void TwirlAndVortex_HandTheirValuesToTheMaterial_AndTheImageToTheScreen()
    {
        var camera = Make("effects", typeof(Camera));
        camera.GetComponent<Camera>().backgroundColor = new Color(0.1f, 0.7f, 0.3f, 1);
        var twirl = Add<Twirl>(camera, "angle", 90f, "center", new Vector2(0.25f, 0.75f), "radius", new Vector2(0.1f, 0.2f));
        var vortex = Add<Vortex>(camera, "angle", 180f, "center", new Vector2(0.6f, 0.4f), "radius", new Vector2(0.3f, 0.5f));

        EngineLoop.RunFrame(0.02f);

        // Angles are given in degrees and must reach the material in radians: 90 to π/2, 180 to π;
        // _CenterRadius packs centre x, y then radius x, y.
        foreach (var (material, cr, angle) in new[] { (twirl.material, new[] { 0.25f, 0.75f, 0.1f, 0.2f }, (float)Math.PI / 2), (vortex.material, new[] { 0.6f, 0.4f, 0.3f, 0.5f }, (float)Math.PI) })
        {
            var v = material.GetVector("_CenterRadius");
            Assert.Equal(cr, new[] { v.x, v.y, v.z, v.w });
            Assert.Equal(angle, material.GetFloat("_Angle"), 5);
        }
        // The centre of the screen must still show the camera's background colour after both
        // effects run.
        var screen = new Texture2D(Screen.width, Screen.height);
        screen.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        var pixel = screen.GetPixel(Screen.width / 2, Screen.height / 2);
        Assert.Equal((0.1f, 0.7f, 0.3f), (pixel.r, pixel.g, pixel.b));
    }
}
