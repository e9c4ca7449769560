/*
 * Builds each scene as one GameObject. Register hands Engine a builder for every Table entry.
 * Build adds that scene's script types in table order, fills their inspector fields through
 * reflection, makes each Shared group point at one object, and applies Configure's fixed values.
 * The steps must run in that order: filling needs every script present, sharing overwrites filled
 * values, and Configure's slider wiring needs filled sliders. Current, Script, Field and Fill are
 * also how Player reads and changes the running scene.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scenes as the engine loads them for the built game: one object per scene holding that scene's
/// scripts, with their inspector fields filled the way the scene file fills them.
/// </summary>
public static class Scenes
{
    /// <summary>Each scene's scripts, in the order they start.</summary>
    public static readonly Dictionary<string, Type[]> Table = new Dictionary<string, Type[]>
    {
        ["MainMenu"] = new[] { typeof(PlayerPrefsDefinition), typeof(SceneVolume), typeof(TitleAnimationScript), typeof(PanelScript), typeof(SoundVolumeScript),
            typeof(TutorialManager), typeof(ChangeScene), typeof(AndroidQuit), typeof(App42_Storage), typeof(EventLogging), typeof(DonationScript),
            typeof(BannerAdLoad), typeof(DetectInternet), typeof(UnloadResources) },
        ["Home"] = new[] { typeof(HomeCtgryRndMngr), typeof(LoadPrefabs), typeof(ValidateEvents), typeof(LoadingScreen), typeof(DetectLifeCount),
            typeof(StoreScript), typeof(PanelScript), typeof(App42_Storage), typeof(APICalls), typeof(EventLogging), typeof(BannerAdLoad), typeof(ChangeScene),
            typeof(SceneVolume), typeof(DragGameObject), typeof(PlayerPrefsDefinition), typeof(DonationScript), typeof(AndroidQuit), typeof(SoundVolumeScript),
            typeof(UnloadResources) },
        // ValidateAnswer starts first: it clears the answer count that LoadQuestions reads as it starts.
        ["GamePlay"] = new[] { typeof(ValidateAnswer), typeof(LoadQuestions), typeof(boosters), typeof(Timer), typeof(ChangeScene), typeof(LoadPrefabs),
            typeof(StoreScript), typeof(PanelScript), typeof(EventLogging), typeof(SoundVolumeScript), typeof(BannerAdLoad), typeof(ParseDefinitions),
            typeof(NenengPrefab), typeof(UnloadResources) },
        ["Login"] = new[] { typeof(Login), typeof(APICalls), typeof(App42_Storage), typeof(EventLogging), typeof(ChangeScene), typeof(AndroidQuit) },
        ["Connect"] = new[] { typeof(APICalls), typeof(LoadPrefabs), typeof(App42_Storage), typeof(AndroidQuit) },
        ["HiScore"] = new[] { typeof(AndroidQuit), typeof(ChangeScene) },
    };

    /// <summary>Fields of different scripts that point at one object of the scene.</summary>
    static readonly string[][] Shared =
    {
        new[] { "LoadQuestions.QuestionCoins", "ValidateAnswer.txtQuestionCoinValue" },
        new[] { "LoadQuestions.PiggyCoins", "ValidateAnswer.txtPiggyBankCoinValue" },
        new[] { "ValidateAnswer.CoverPanel", "boosters.CoverPanel", "Timer.CoverPanel" },
        new[] { "ValidateAnswer.DisableBooster1", "boosters.DisableBooster1" },
        new[] { "ValidateAnswer.DisableBooster2", "boosters.DisableBooster2" },
        new[] { "ValidateAnswer.DisableBooster3", "boosters.DisableBooster3" },
        new[] { "ValidateAnswer.DisableBooster4", "boosters.DisableBooster4" },
        new[] { "PanelScript.StorePanel", "StoreScript.storePanel", "boosters.StorePanel", "ValidateEvents.storePanel" },
        new[] { "PanelScript.bannerHide", "BannerAdLoad.bannerHolder", "DetectLifeCount.bannerHolder", "ValidateEvents.BannerHide", "LoadingScreen.BannerHide" },
        new[] { "PanelScript.settingsPanel", "DetectLifeCount.settingsBtn" },
        new[] { "PanelScript.MessageHandler", "ValidateEvents.MessageHandlerPanel" },
        new[] { "PanelScript.TotalExitButton", "ValidateEvents.TotalExitButton" },
        new[] { "LoadPrefabs.txtCurrentCoins", "StoreScript.PlayerCurrentCoinsAtHomeScene" },
        new[] { "LoadPrefabs.txtCurrentLife", "StoreScript.UpdateLifeCtr" },
        new[] { "ChangeScene.TutorialPanel", "TutorialManager.TutorialPanel" },
        new[] { "TutorialManager.dataUpload", "Login.dataUpload", "APICalls.dataUpload", "App42_Storage.ShowPullDataPanel" },
        new[] { "TutorialManager.dataUploadExtiBtn", "Login.dataUploadExtiBtn", "APICalls.dataUploadExtiBtn", "App42_Storage.ShowPullDataPanelExitBtn" },
        new[] { "TutorialManager.LoadingMessage", "Login.LoadingMessage", "APICalls.LoadingMessage", "App42_Storage.LoadingMessage" },
    };

    /// <summary>
    /// Every object NewObject creates carries all five components. A field of one of these types
    /// therefore takes the component from a fresh object, and Describe can report a button and an
    /// image on any created GameObject.
    /// </summary>
    static readonly Type[] PlainComponents = { typeof(Button), typeof(Image), typeof(RawImage), typeof(AudioSource), typeof(Animation) };

    /// <summary>The object holding the loaded scene's scripts.</summary>
    public static GameObject Current { get; private set; }

    /// <summary>
    /// Each lambda captures its own loop variable, so every scene name builds its own scene.
    /// </summary>
    public static void Register()
    {
        foreach (var scene in Table)
            Engine.AddScene(scene.Key, () => Build(scene.Key));
    }

    static void Build(string name)
    {
        // Current is set before any script is added, so Script and Fill calls made during the
        // build find this scene's object.
        Current = new GameObject(name);
        Current.AddComponent<Animation>();
        foreach (var type in Table[name])
            Current.AddComponent(type);
        // Filling starts only after every script is added, so a field typed as a script listed
        // later still finds it.
        foreach (var script in Current.GetComponents<MonoBehaviour>())
            Fill(script);
        foreach (var group in Shared)
        {
            // Scripts missing from this scene drop out, and the first remaining entry becomes the
            // source. In Home, for example, the PanelScript.StorePanel object is copied into
            // StoreScript.storePanel and ValidateEvents.storePanel, while boosters is skipped.
            var fields = group.Select(Find).Where(f => f.script != null).ToList();
            foreach (var f in fields.Skip(1))
                f.field.SetValue(f.script, fields[0].field.GetValue(fields[0].script));
        }
        // Runs last so its values and listeners apply to fields that are already filled and
        // shared.
        Configure();
    }

    /// <summary>The loaded scene's script of that class name, or null.</summary>
    public static MonoBehaviour Script(string typeName)
    {
        // Matches the short class name and takes the first component of that type. Current must
        // already be built.
        return Current.GetComponents<MonoBehaviour>().FirstOrDefault(s => s.GetType().Name == typeName);
    }

    public static FieldInfo Field(Type type, string name)
    {
        // Also finds private and static fields, which lets Player read and set members a script
        // does not expose.
        return type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
    }

    static (MonoBehaviour script, FieldInfo field) Find(string path)
    {
        var parts = path.Split('.');
        var script = Script(parts[0]);
        // Gives (null, null) when the script is not in the scene. Build and Set use that to skip
        // the entry.
        return (script, script == null ? null : Field(script.GetType(), parts[1]));
    }

    /// <summary>Fills a script's inspector fields: scripts of the scene, new objects, and "" for text.</summary>
    public static void Fill(MonoBehaviour script)
    {
        // Inspector fields here are instance fields that are public or marked SerializeField.
        var inspector = script.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
            .Where(f => f.IsPublic || f.GetCustomAttribute<SerializeField>() != null);
        foreach (var field in inspector)
        {
            // Fields that already hold a value keep it, so initializer values survive, and a
            // second Fill only touches fields that are still null.
            if (field.GetValue(script) != null)
                continue;
            var type = field.FieldType;
            if (typeof(MonoBehaviour).IsAssignableFrom(type))
                field.SetValue(script, Current.GetComponents<MonoBehaviour>().FirstOrDefault(type.IsInstanceOfType));
            else if (type == typeof(string))
                field.SetValue(script, "");
            else if (type == typeof(GameObject))
                field.SetValue(script, NewObject(field.Name));
            else if (type == typeof(Transform))
                field.SetValue(script, NewObject(field.Name).transform);
            else if (PlainComponents.Contains(type))
                field.SetValue(script, NewObject(field.Name).GetComponent(type));
            else if (typeof(Component).IsAssignableFrom(type))
                field.SetValue(script, new GameObject(field.Name).AddComponent(type));
        }
    }

    static GameObject NewObject(string name)
    {
        var o = new GameObject(name);
        foreach (var type in PlainComponents)
            o.AddComponent(type);
        // Starts inactive, so such objects stay hidden until game code activates them, and show
        // reports them as inactive.
        o.SetActive(false);
        return o;
    }

    static void Set(string path, object value)
    {
        var f = Find(path);
        // Silently skips scenes without that script, so Configure can name fields of every scene
        // in one list.
        if (f.script != null)
            f.field.SetValue(f.script, value);
    }

    /// <summary>The inspector values the code needs, and the settings sliders' On Value Changed.</summary>
    static void Configure()
    {
        // Only Home lists LoadingScreen, so this value applies only there.
        Set("LoadingScreen.levelName", "GamePlay");
        foreach (var loader in new[] { "LoadingScreen", "APICalls", "Login", "App42_Storage", "TutorialManager" })
            Set(loader + ".speed", 50f);
        // Portrait screens by aspect (width:height), with how far the category map may be dragged.
        Set("DragGameObject.screenResPortrait", new[] { new Vector2(9, 16), new Vector2(3, 5), new Vector2(2, 3), new Vector2(5, 8), new Vector2(3, 4),
            new Vector2(1, 2), new Vector2(6, 13), new Vector2(9, 20), new Vector2(9, 19) });
        // Each array has nine entries, one per aspect listed above, holding 1, 4 and 7 for every
        // ratio.
        Set("DragGameObject.outerDownP1", Enumerable.Repeat(1f, 9).ToArray());
        Set("DragGameObject.outerDownP2", Enumerable.Repeat(4f, 9).ToArray());
        Set("DragGameObject.outerDownP3", Enumerable.Repeat(7f, 9).ToArray());
        // Only MainMenu, Home and GamePlay list SoundVolumeScript. In other scenes this is null
        // and no listener is added.
        var volume = Current.GetComponent<SoundVolumeScript>();
        if (volume != null)
        {
            // Fill gave these sliders new Slider components with no listeners. Without these
            // lines, a slide command would change the value but call neither AdjustMusic nor
            // AdjustSFX.
            volume.musicSlider.onValueChanged.AddListener(volume.AdjustMusic);
            volume.sfxSlider.onValueChanged.AddListener(volume.AdjustSFX);
        }
    }
}
