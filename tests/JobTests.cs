/*
 * Drives the game's scenes headlessly through a host that loads scenes, advances frames and
 * simulates presses and the back key. Each test then checks the visible result: sprites, component
 * fields, loaded level names, saved preferences and lines written to the console. The constructor
 * gives each test a fresh data folder and resets the shared static state, and Dispose deletes that
 * folder. Helpers pair every input with one Host.Frame so effects are visible before asserting.
 * Because Application, Screen, Host and Console are process-wide, tests must run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each job of the game, played through the example's scenes and the engine's frames as the example joins them.
/// </summary>
public class JobTests : IDisposable
{
    readonly StringWriter output = new StringWriter();

    public JobTests()
    {
        // A unique folder per test instance keeps saved preferences and photos from one test out
        // of the next; Dispose removes it.
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "dress-up-tests", Guid.NewGuid().ToString());
        Application.platform = RuntimePlatform.LinuxPlayer;
        Screen.width = 1080;
        Screen.height = 1920;
        // The quit flag is static, so it is cleared here or a quit from an earlier test would pass
        // BackQuitsOrGoesHome.
        Host.quitted = false;
        // Console output is captured into this test's own writer, so assertions that search it for
        // logged lines only see this test's lines.
        Console.SetOut(output);
        Scenes.Register();
    }

    public void Dispose()
    {
        if (Directory.Exists(Application.persistentDataPath))
        {
            Directory.Delete(Application.persistentDataPath, true);
        }
    }

    /// <summary>
    /// Presses the named object, then runs one frame so the effects of the press can be checked.
    /// </summary>
    static void Click(string name)
    {
        Host.Press(GameObject.Find(name));
        Host.Frame();
    }

    static void Call(string name, string method)
    {
        GameObject.Find(name).SendMessage(method);
        Host.Frame();
    }

    static void Back()
    {
        Host.Back();
        Host.Frame();
    }

    /// <summary>
    /// Returns "-" for a renderer with no sprite, which is how an empty slot such as the hat shows.
    /// </summary>
    static string SpriteOf(string name)
    {
        Sprite sprite = GameObject.Find(name).GetComponent<SpriteRenderer>().sprite;
        return sprite == null ? "-" : sprite.name;
    }

    /// <summary>
    /// Saves a blank PNG of the given size, so the Sharing scene has a photo to show without a trip
    /// through InGame.
    /// </summary>
    static void SavePhoto(int width, int height)
    {
        TakePhotoHelper.SavePhoto(new Texture2D(width, height, TextureFormat.ARGB32, false).EncodeToPNG(), "Test");
    }

    [Fact]
    public void PlayRequestsTheInterstitialAndLoadsInGame()
    {
        Host.Load("Start");
        Assert.Contains("Heyzap started", output.ToString());
        Call("Menu", "playGame");
        Assert.Contains("Heyzap interstitial shown: default", output.ToString());
        Assert.Equal("InGame", Application.loadedLevelName);
    }

    [Fact]
    public void MoreGamesOpensTheStorePage()
    {
        Host.Load("Start");
        Call("Menu", "moreGame");
        Assert.Contains("Open URL https://store.example/apps/dev?id=0000000000000000000", output.ToString());
        // Adding a MoreGames component and running a frame must open a second, different store
        // URL.
        new GameObject("More").AddComponent<MoreGames>();
        Host.Frame();
        Assert.Contains("Open URL https://store.example/apps/developer?id=Example+Studio", output.ToString());
    }

    [Fact]
    public void AdmobShowsTheBannerAtStartAndTheInterstitialOnceLoaded()
    {
        Host.Load("Start");
        Assert.Contains("AdMob banner test-banner shown: SmartBanner, Top", output.ToString());
        Assert.DoesNotContain("interstitial test-interstitial", output.ToString());
        // The interstitial is not shown on load; after two frames it must appear exactly once, not
        // once per frame.
        Host.Frame();
        Host.Frame();
        Assert.Single(output.ToString().Split('\n'), line => line == "AdMob interstitial test-interstitial shown");
    }

    [Fact]
    public void AdmobShowsNothingBeforeLoadingOrWhenOff()
    {
        Host.Load("InGame");
        // A bare AdmobManager added in InGame must log nothing from the ad library over two
        // frames.
        new GameObject("AdsOff").AddComponent<AdmobManager>();
        Host.Frame();
        Host.Frame();
        Assert.DoesNotContain("AdMob", output.ToString());
        Host.Load("Start");
        // Called straight after loading Start, before any frame, so the interstitial is not loaded
        // yet and nothing may show.
        GameObject.Find("Ads").GetComponent<AdmobManager>().ShowInterstitialAd(null, EventArgs.Empty);
        Assert.DoesNotContain("AdMob interstitial", output.ToString());
    }

    [Fact]
    public void NextCyclesTheSlotAndSavesItsIndex()
    {
        Host.Load("InGame");
        Assert.Equal("hair_0", SpriteOf("Hair"));
        // Three clicks from hair_0 give hair_1, hair_2 and then wrap to hair_0; a fourth click
        // lands on index 1, which must be the saved value.
        string[] seen = Enumerable.Range(0, 3).Select(i => { Click("NextHair"); return SpriteOf("Hair"); }).ToArray();
        Assert.Equal(new[] { "hair_1", "hair_2", "hair_0" }, seen);
        Click("NextHair");
        Assert.Equal(1, PlayerPrefs.GetInt("Hair"));
    }

    [Fact]
    public void HatCyclesThroughEmpty()
    {
        Host.Load("InGame");
        Assert.Equal("-", SpriteOf("Hat"));
        // The hat has an empty state after its last sprite, so four clicks run hat_0, hat_1,
        // empty, hat_0.
        string[] seen = Enumerable.Range(0, 4).Select(i => { Click("NextHat"); return SpriteOf("Hat"); }).ToArray();
        Assert.Equal(new[] { "hat_0", "hat_1", "-", "hat_0" }, seen);
    }

    [Fact]
    public void ResetClearsEverySlot()
    {
        Host.Load("InGame");
        Click("NextHair");
        Click("NextHat");
        Click("Reset");
        Assert.Equal("hair_0", SpriteOf("Hair"));
        Assert.Equal("-", SpriteOf("Hat"));
    }

    [Fact]
    public void ButtonShowsPressedWhileHeld()
    {
        Host.Load("InGame");
        // Messages are sent directly without a frame, so the sprite swap must happen inside the
        // handlers themselves.
        GameObject.Find("Reset").SendMessage("OnMouseDown");
        Assert.Equal("pressed", SpriteOf("Reset"));
        GameObject.Find("Reset").SendMessage("OnMouseUp");
        Assert.Equal("normal", SpriteOf("Reset"));
    }

    [Fact]
    public void SoundTogglesMuteAndTheNextRunStartsAsSaved()
    {
        Host.Load("InGame");
        Click("Sound");
        Assert.True(GameObject.Find("Music").audio.mute);
        Assert.Equal("pressed", SpriteOf("Sound"));
        // After a quit the scene is loaded again, and the mute chosen before must still be in
        // effect.
        Application.Quit();
        Application.persistentDataPath = Application.persistentDataPath;
        Host.Load("InGame");
        Assert.True(GameObject.Find("Music").audio.mute);
        Click("Sound");
        Assert.False(GameObject.Find("Music").audio.mute);
        Assert.Equal("normal", SpriteOf("Sound"));
    }

    [Fact]
    public void PhotoIsSavedAndSharingLoads()
    {
        Host.Load("InGame");
        Click("Photo");
        Assert.Contains("Shutter plays", output.ToString());
        string path = TakePhotoHelper.getSavedPhotoPath();
        Assert.StartsWith(Application.persistentDataPath + "/DressUp_", path);
        Texture2D photo = Utils.GetImage(path).texture;
        // With the 1080 by 1920 screen, a photo from InGame comes out 1080 by 1200, the same size
        // as the Vertical cut below.
        Assert.Equal((1080, 1200), (photo.width, photo.height));
        Assert.Equal(Constants.LOAD_GAME_STATE, PlayerPrefs.GetInt(Constants.GAME_STATE));
        Assert.Equal("Sharing", Application.loadedLevelName);
    }

    [Theory]
    [InlineData(TakePhotoHelper.Direction.Vertical, 1080, 1200)]
    [InlineData(TakePhotoHelper.Direction.Horizontal, 828, 1920)]
    [InlineData(TakePhotoHelper.Direction.Fullscreen, 1080, 1920)]
    public void EachCutHasItsSize(TakePhotoHelper.Direction direction, int width, int height)
    {
        Host.Load("Start");
        // At the 1080 by 1920 screen, Vertical keeps full width at 1200 high, Horizontal keeps
        // full height at 828 wide, and Fullscreen is the whole screen.
        TakePhotoHelper.TakePhoto(direction, new Vector2(1.5f, 1.25f), "Cut");
        Texture2D photo = TakePhotoHelper.GetPhoto().texture;
        Assert.Equal((width, height), (photo.width, photo.height));
    }

    [Fact]
    public void ResultShowsThePhotoAtSixtyFivePercentOfTheView()
    {
        SavePhoto(100, 200);
        Host.Load("Sharing");
        Assert.Equal(200, GameObject.Find("Result").GetComponent<SpriteRenderer>().sprite.texture.height);
        // The expected x scale is 6.5 over the texture height of 200, that is 0.0325, compared to
        // six decimals.
        Assert.Equal(6.5f / 200, GameObject.Find("Result").transform.localScale.x, 6);
    }

    [Fact]
    public void ShareOnAndroidSendsThePhoto()
    {
        SavePhoto(10, 10);
        Application.platform = RuntimePlatform.Android;
        Host.Load("Sharing");
        Click("Share");
        string path = TakePhotoHelper.getSavedPhotoPath();
        // On Android, Share must start a send intent that carries the saved photo's file URI with
        // a PNG type.
        Assert.Contains("startActivity(android.content.Intent { setAction(android.content.Intent.ACTION_SEND); "
            + "putExtra(android.content.Intent.EXTRA_STREAM, android.net.Uri.parse(file://" + path + ")); setType(image/png) })", output.ToString());
    }

    [Theory]
    [InlineData(RuntimePlatform.LinuxPlayer)]
    [InlineData(RuntimePlatform.IPhonePlayer)]
    public void NoShareOffAndroid(RuntimePlatform platform)
    {
        SavePhoto(10, 10);
        Application.platform = platform;
        Host.Load("Sharing");
        Click("Share");
        // On any other platform, Share must start no activity at all.
        Assert.DoesNotContain("startActivity", output.ToString());
    }

    [Fact]
    public void OutfitIsKeptAfterAPhotoAndResetByBackInSharing()
    {
        Host.Load("InGame");
        Click("NextHair");
        // Home after a photo keeps the outfit, so playing again still shows hair_1; Back from
        // Sharing returns to Start and the next game starts from hair_0.
        Click("Photo");
        Click("Home");
        Call("Menu", "playGame");
        Assert.Equal("hair_1", SpriteOf("Hair"));
        Click("Photo");
        Back();
        Assert.Equal("Start", Application.loadedLevelName);
        Call("Menu", "playGame");
        Assert.Equal("hair_0", SpriteOf("Hair"));
    }

    [Fact]
    public void BackQuitsOrGoesHome()
    {
        Host.Load("InGame");
        Click("Home");
        Assert.Equal("Start", Application.loadedLevelName);
        Assert.Contains("Heyzap interstitial shown: default", output.ToString());
        // Back on the Start screen quits; a second check shows that Back in InGame quits as well.
        Back();
        Assert.True(Host.quitted);
        Host.quitted = false;
        Host.Load("InGame");
        Back();
        Assert.True(Host.quitted);
    }

    [Fact]
    public void BackManagerWithNoCallbackLoadsItsScene()
    {
        Host.Load("Start");
        // The scene's own Back object is deactivated so that only the new BackManager, with no
        // callback set, handles the back key.
        GameObject.Find("Back").SetActive(false);
        new GameObject("Back").AddComponent<BackManager>().backToScene = "InGame";
        Back();
        Assert.Equal("InGame", Application.loadedLevelName);
    }

    [Theory]
    [InlineData(2400, 0.8f)]
    [InlineData(1920, 1f)]
    public void ItemsFitTallerScreens(int height, float scale)
    {
        Screen.height = height;
        Host.Load("InGame");
        // On a 2400 pixel tall screen the items shrink to 0.8, which is 1920 over 2400; at 1920
        // they keep scale 1.
        Assert.Equal(scale, GameObject.Find("Hair").transform.localScale.x, 5);
        Assert.Equal(scale, GameObject.Find("Hat").transform.localScale.y, 5);
    }

    [Fact]
    public void ViewportFollowsItsCorners()
    {
        Host.Load("Start");
        GameObject viewport = new GameObject("Viewport");
        Camera camera = viewport.AddComponent<Camera>();
        UIViewport ui = viewport.AddComponent<UIViewport>();
        ui.topLeft = new GameObject("TopLeft").transform;
        ui.topLeft.position = new Vector3(-2.8125f, 2.5f, 0);
        ui.bottomRight = new GameObject("BottomRight").transform;
        ui.bottomRight.position = new Vector3(0, -2.5f, 0);
        Host.Frame();
        // With corners at x -2.8125 to 0 and y 2.5 to -2.5, one frame must set the camera rect to
        // (0, 0.25, 0.5, 0.5) and its orthographic size to 0.5.
        Assert.True(camera.rect == new Rect(0, 0.25f, 0.5f, 0.5f));
        Assert.Equal(0.5f, camera.orthographicSize);
    }
}
