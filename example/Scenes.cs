/*
 * Builds the three scenes Start, InGame and Sharing in code, by registering a builder for each in
 * Host.scenes, which Host.Load runs after clearing the previous objects. Describe then turns the
 * active scene into one text line that the example host prints after every frame. Each builder
 * creates GameObjects, adds components and sets their fields, linking objects by reference: the
 * selector buttons point at the items they change, and the Fit object lists those same items.
 * AddButton loads the button sprites from Resources/Textures/Buttons, so every scene with a button
 * needs at least two PNG files there.
 */
using System.Globalization;
using UnityEngine;

/// <summary>
/// The scenes Start, InGame and Sharing, with the objects and settings that Unity's scene files would hold.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        Host.scenes["Start"] = BuildStart;
        Host.scenes["InGame"] = BuildInGame;
        Host.scenes["Sharing"] = BuildSharing;
    }

    /// <summary>
    /// The scene's name, then name=sprite for each visible sprite, with its scale where it isn't 1.
    /// </summary>
    public static string Describe()
    {
        string line = Application.loadedLevelName;
        // Host.objects yields only active objects, in creation order, and objects without a
        // SpriteRenderer are skipped.
        foreach (GameObject o in Host.objects)
        {
            SpriteRenderer sr = o.GetComponent<SpriteRenderer>();
            if (sr == null)
            {
                continue;
            }
            Sprite sprite = sr.sprite;
            // A renderer with no sprite shows "-". A sprite made by Sprite.Create and never named
            // shows its texture size instead, for example 1080x1920.
            line += " " + o.name + "=" + (sprite == null ? "-" : sprite.name != "" ? sprite.name : sprite.texture.width + "x" + sprite.texture.height);
            // Only the x scale is reported. With G4 and the invariant culture, 0.5625 prints as
            // x0.5625 and 1.333333 as x1.333.
            float scale = o.transform.localScale.x;
            if (scale != 1)
            {
                line += " x" + scale.ToString("G4", CultureInfo.InvariantCulture);
            }
        }
        return line;
    }

    static void BuildStart()
    {
        AddCamera();
        new GameObject("Menu").AddComponent<MainMenu>();
        AdmobManager ads = new GameObject("Ads").AddComponent<AdmobManager>();
        ads.showBanner = true;
        ads.showInterstitial = true;
        ads.interstitialId = "test-interstitial";
        ads.bannerId = "test-banner";
        new GameObject("Back").AddComponent<BackManager>().quitApp = true;
    }

    static void BuildInGame()
    {
        AddCamera();
        GameObject hair = AddItem("Hair", false);
        GameObject hat = AddItem("Hat", true);
        GameObject buttons = new GameObject("Buttons");
        // Each selector button holds the item object it changes, and the same two objects are
        // given to fit.scaleAbleItems below.
        new GameObject("NextHair").AddComponent<ItemSelectorButton>().item = hair;
        new GameObject("NextHat").AddComponent<ItemSelectorButton>().item = hat;
        GameObject reset = new GameObject("Reset");
        reset.AddComponent<ResetButton>();
        // Components get messages in the order they were added, so on a press ResetButton handles
        // OnMouseDown and OnMouseUp before the Button does.
        AddButton<Button>(reset);
        GameObject music = new GameObject("Music");
        music.AddComponent<AudioSource>();
        // The audioSource fields take the GameObject rather than the AudioSource component. Music
        // and Sound share the one Music object, which carries the AudioSource added just above.
        music.AddComponent<AudioManager>().audioSource = music;
        AddButton<SoundManager>(new GameObject("Sound")).audioSource = music;
        GameObject shutter = new GameObject("Shutter");
        shutter.AddComponent<AudioSource>();
        TakePhoto photo = new GameObject("Photo").AddComponent<TakePhoto>();
        photo.direction = TakePhotoHelper.Direction.Vertical;
        photo.endPosition = new Vector2(0, 1.25f);
        photo.buttonsContainer = buttons;
        // The shutter sound has its own object, so it is separate from the Music object's
        // AudioSource.
        photo.audioSource = shutter;
        photo.subFolder = "DressUp";
        AddHome();
        ResolutionManager fit = new GameObject("Fit").AddComponent<ResolutionManager>();
        fit.FixedWidth = 1080;
        // 1080 by 1920 is also this host's default Screen size, which applies when no size
        // argument is given.
        fit.FixedHeight = 1920;
        fit.scaleAbleItems = new[] { hair, hat };
    }

    static void BuildSharing()
    {
        AddCamera();
        GameObject result = new GameObject("Result");
        // The Result renderer starts without a sprite, so Describe shows Result=- until one is
        // assigned.
        result.AddComponent<SpriteRenderer>();
        result.AddComponent<ShowResult>();
        new GameObject("Share").AddComponent<ShareButton>();
        AddHome();
        GameObject back = new GameObject("Back");
        BackManager manager = back.AddComponent<BackManager>();
        manager.backToScene = "Start";
        // The callback is the Back object itself, which also carries the InGameBackCallback added
        // next.
        manager.callback = back;
        back.AddComponent<InGameBackCallback>();
    }

    static void AddCamera()
    {
        GameObject camera = new GameObject("Camera");
        // The MainCamera tag is what lets Camera.main find this camera.
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
    }

    static GameObject AddItem(string folder, bool hasEmpty)
    {
        GameObject o = new GameObject(folder);
        // The Item tag makes these objects findable through
        // GameObject.FindGameObjectsWithTag("Item").
        o.tag = "Item";
        o.AddComponent<SpriteRenderer>();
        Item item = o.AddComponent<Item>();
        item.folder = folder;
        item.hasEmpty = hasEmpty;
        return o;
    }

    static void AddHome()
    {
        GameObject home = new GameObject("Home");
        home.AddComponent<BackButton>();
        AddButton<Button>(home);
    }

    // Sprites sort by file name: normal, then pressed.
    static T AddButton<T>(GameObject o) where T : Button, new()
    {
        // Fewer than two PNG files makes sprites[1] throw IndexOutOfRangeException. Each call
        // loads fresh sprites, so no two buttons share a texture.
        Sprite[] sprites = Resources.LoadAll<Sprite>("Textures/Buttons");
        o.AddComponent<SpriteRenderer>().sprite = sprites[0];
        T button = o.AddComponent<T>();
        button.normal = sprites[0];
        button.pressed = sprites[1];
        return button;
    }
}
