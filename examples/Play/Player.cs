/*
 * Drives the game from typed lines. Start registers the scene builders and loads MainMenu. Each
 * Run call then splits a line into a command, a target and the rest, carries out the command
 * through reflection on the current scene's scripts, and returns a short reply. Run always follows
 * the command with one frame, and adds a second frame when the scene object changed, so a newly
 * built scene's scripts start before the next line. Wait, Drag and Show build timed frames, mouse
 * paths and text replies from the same Engine calls and Scenes lookups.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the game from typed commands, one a line, and answers each with what it did or shows.
/// Every command ends with a frame, so that a scene switch it asked for takes place.
/// </summary>
public class Player
{
    /// <summary>
    /// Seconds passed to every Engine.Frame call. Wait counts game time in these steps, so one game
    /// second is about 20 frames.
    /// </summary>
    public const float Step = 0.05f;
    /// <summary>
    /// Divides only the real-time sleep in Wait. At 10, each 0.05 s step sleeps 5 ms, while the
    /// game still sees 0.05 s per frame.
    /// </summary>
    readonly double speed;

    /// <param name="speed">How much faster than real time "wait" runs the game (1 when playing).</param>
    public Player(double speed = 1)
    {
        this.speed = speed;
    }

    /// <summary>
    /// Must run once before any Run call. Builders are registered first so LoadScene can build
    /// MainMenu, and the frame lets its scripts start before the first command.
    /// </summary>
    public static void Start()
    {
        Scenes.Register();
        Engine.LoadScene("MainMenu");
        Engine.Frame(Step);
    }

    public string Run(string line)
    {
        // The line splits into at most three pieces, and the last keeps its inner spaces: "type
        // Login.email a b" gives command "type", target "Login.email" and rest "a b". Blank lines
        // and lines starting with # get an empty reply and no frame.
        var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#"))
            return "";
        string result;
        try
        {
            result = Do(words[0], words.Length > 1 ? words[1] : "", words.Length > 2 ? words[2] : "");
        }
        catch (Exception e)
        {
            // Failures become the reply instead of stopping the script. method.Invoke wraps
            // whatever a clicked method throws, so the inner exception's message is shown.
            result = "error: " + (e is TargetInvocationException t ? t.InnerException : e).Message;
        }
        // Scenes.Build replaces Current. A different object after the frame therefore means the
        // command switched scenes, and the extra frame lets the new scene's scripts start.
        var scene = Scenes.Current;
        Engine.Frame(Step);
        if (Scenes.Current != scene)
            Engine.Frame(Step);
        return result;
    }

    string Do(string command, string target, string rest)
    {
        var path = target.Split('.');
        switch (command)
        {
            case "type":
                var field = Value(path);
                // An InputField gets its text set. Any other value is cast to Text, so a member of
                // some other type ends in an error reply.
                if (field is InputField input)
                    input.text = rest;
                else
                    ((Text)field).text = rest;
                return "typed";
            case "click":
                var script = Script(path[0]);
                // Takes the first public method with that name, so among overloads the one
                // GetMethods lists first is called.
                var method = script.GetType().GetMethods().First(m => m.Name == path[1]);
                var parameters = method.GetParameters();
                // Splits rest into at most one piece per parameter, so the last parameter takes
                // the remainder, spaces included. For two parameters, "3 hello world" gives "3"
                // and "hello world". Fewer values than parameters throws and becomes an error
                // reply.
                var values = rest.Split(' ', Math.Max(parameters.Length, 1));
                var args = parameters.Select((p, i) => Convert.ChangeType(values[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
                method.Invoke(script, args);
                return "clicked";
            case "slide":
                ((Slider)Value(path)).value = float.Parse(rest, CultureInfo.InvariantCulture);
                return "moved";
            case "key":
                Engine.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), target));
                return "pressed";
            case "drag":
                // The first coordinate landed in target, so joining it with rest gives back all
                // four numbers.
                Drag(target + " " + rest);
                return "dragged";
            case "add":
                // target is a full type name looked up in the assembly that holds
                // PlayerPrefsDefinition. The new script is filled the same way as the scene's own
                // scripts.
                var added = (MonoBehaviour)Scenes.Current.AddComponent(typeof(PlayerPrefsDefinition).Assembly.GetType(target));
                Scenes.Fill(added);
                if (rest != "")
                {
                    // rest holds a field name and a value, converted to the field's type with
                    // invariant culture. For example, "speed 50" sets a float field named speed to
                    // 50.
                    var inspector = rest.Split(' ', 2);
                    var f = Scenes.Field(added.GetType(), inspector[0]);
                    f.SetValue(added, Convert.ChangeType(inspector[1], f.FieldType, CultureInfo.InvariantCulture));
                }
                return "added";
            case "wait":
                Wait(float.Parse(target, CultureInfo.InvariantCulture));
                return "waited";
            case "show":
                return Show(path, rest);
            case "quit":
                return "bye";
            default:
                return "unknown command: " + command;
        }
    }

    static MonoBehaviour Script(string name)
    {
        return Scenes.Script(name) ?? throw new ArgumentException(name + " is not in scene " + Application.loadedLevelName);
    }

    static object Value(string[] path)
    {
        var script = Script(path[0]);
        var field = Scenes.Field(script.GetType(), path[1]);
        if (field != null)
            return field.GetValue(script);
        var property = script.GetType().GetProperty(path[1]) ?? throw new ArgumentException("no field " + path[1]);
        return property.GetValue(script);
    }

    /// <summary>Lets the game run for that many seconds.</summary>
    public void Wait(float seconds)
    {
        // Runs frames until the summed steps reach seconds. Wait(1) gives about 20 frames, and
        // zero or a negative time gives none.
        for (float t = 0; t < seconds; t += Step)
        {
            Thread.Sleep(TimeSpan.FromSeconds(Step / speed));
            Engine.Frame(Step);
        }
    }

    /// <summary>Presses the mouse at x1 y1, moves it to x2 y2 over ten frames, then lets go.</summary>
    void Drag(string points)
    {
        var p = points.Split(' ').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        // The two flags are true, true for the press, false, true while moving, and false, false
        // for the release.
        Engine.SetMouse(new Vector3(p[0], p[1], 0), true, true);
        Engine.Frame(Step);
        for (int i = 1; i <= 10; i++)
        {
            // Interpolates in tenths. From (0, 0) to (100, 50), step 3 is at (30, 15) and step 10
            // lands on the end point.
            Engine.SetMouse(new Vector3(p[0] + (p[2] - p[0]) * i / 10, p[1] + (p[3] - p[1]) * i / 10, 0), false, true);
            Engine.Frame(Step);
        }
        // No frame follows the release here; the frame Run adds after the command delivers it.
        Engine.SetMouse(new Vector3(p[2], p[3], 0), false, false);
    }

    static string Show(string[] path, string rest)
    {
        if (path[0] == "scene")
            return Application.loadedLevelName;
        // "prefs" reads the key given in rest, and a missing key is described as (none).
        if (path[0] == "prefs")
            return Describe(PlayerPrefs.HasKey(rest) ? Pref(rest) : null);
        return Describe(Value(path));
    }

    static object Pref(string key)
    {
        // Tries string, then float, then int. The null and NaN defaults mark a step where the key
        // did not give back that type.
        var s = PlayerPrefs.GetString(key, null);
        if (s != null)
            return s;
        var f = PlayerPrefs.GetFloat(key, float.NaN);
        return float.IsNaN(f) ? (object)PlayerPrefs.GetInt(key) : f;
    }

    public static string Describe(object value)
    {
        // Case order matters: UI and audio types match before the general IFormattable case, and
        // numbers use invariant culture, so 0.5f shows as 0.5.
        switch (value)
        {
            case null: return "(none)";
            case Text text: return text.text;
            case InputField input: return input.text;
            case Slider slider: return slider.value.ToString(CultureInfo.InvariantCulture);
            case Transform transform: return transform.position.ToString();
            case GameObject o:
                var button = o.GetComponent<Button>();
                var image = o.GetComponent<RawImage>();
                // Gives text such as "active, not interactable, image 64x64". The button and image
                // parts appear only when those components exist.
                return (o.activeSelf ? "active" : "inactive") + (button == null ? "" : button.interactable ? ", interactable" : ", not interactable")
                    + (image == null || image.texture == null ? "" : ", image " + image.texture.width + "x" + image.texture.height);
            case Animation animation: return animation.isPlaying ? "playing" : "stopped";
            case AudioSource audio: return (audio.isPlaying ? "playing" : "stopped") + ", volume " + audio.volume.ToString(CultureInfo.InvariantCulture) + (audio.loop ? ", loop" : "");
            case IFormattable number: return number.ToString(null, CultureInfo.InvariantCulture);
            default: return value.ToString();
        }
    }
}
