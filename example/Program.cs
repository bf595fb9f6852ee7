// The start: does the engine's part for AchievementsManager. It builds the scene, runs the
// manager's Start, then reads one command a line from standard input and calls what the game's
// buttons call, printing a short state after each.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public static class Program
{
    static void Main(string[] args)
    {
        // The optional first argument is the ads game id, which Scene puts into UnityAds_ID before
        // Start runs. With no argument the field keeps its value.
        var scene = new Scene(args.Length > 0 ? args[0] : null);
        string line;
        // ReadLine gives null at the end of input, which ends the run.
        while ((line = System.Console.ReadLine()) != null)
        {
            try
            {
                if (!scene.Run(line))
                {
                    System.Console.WriteLine("unknown command, skipped: " + line);
                    // An unknown command prints no state, since continue skips the state line
                    // below.
                    continue;
                }
            }
            catch (System.Exception exception)
            {
                // The engine logs an exception thrown by a button's call and goes on.
                Debug.LogError(exception.GetType().Name + ": " + exception.Message);
            }
            // This is printed also after a command whose call threw, so the state shows what the
            // call changed before it failed.
            System.Console.WriteLine(scene.State());
        }
    }
}

/// <summary>
/// The scene as the engine would load it: the manager with a popup opener for each of its fields,
/// the game's data, booster bar, saved state and board, and the game's own buttons that open the
/// lose popup and the level popups.
/// </summary>
public class Scene
{
    public readonly AchievementsManager manager;
    /// <summary>
    /// The keys are the prefab names "LosePopup1" and "LevelPopup 1" to "LevelPopup 5". The open
    /// command looks up the rest of its line here.
    /// </summary>
    public readonly Dictionary<string, PopupOpener> buttons = new Dictionary<string, PopupOpener>();

    public Scene(string unityAdsId)
    {
        manager = new GameObject("AchievementsManager").AddComponent<AchievementsManager>();
        // Each public PopupOpener field gets an opener whose prefab is a bare object named after
        // the field, so the popup it opens is that name plus "(Clone)".
        foreach (var field in typeof(AchievementsManager).GetFields().Where(field => field.FieldType == typeof(PopupOpener)))
        {
            field.SetValue(manager, Opener(new GameObject(field.Name)));
        }
        // AddComponent runs each component's Awake, which sets its static instance, so all of
        // these exist before Start is called at the end.
        new GameObject("GameData").AddComponent<GameData>();
        var booster = new GameObject("Booster").AddComponent<Booster>();
        booster.singleAmount = Child<Text>(booster, "singleAmount");
        booster.rowAmount = Child<Text>(booster, "rowAmount");
        booster.columnAmount = Child<Text>(booster, "columnAmount");
        booster.rainbowAmount = Child<Text>(booster, "rainbowAmount");
        booster.ovenAmount = Child<Text>(booster, "ovenAmount");
        new GameObject("GooglePlayGameServiceScript").AddComponent<GooglePlayGameServiceScript>();
        new GameObject("Board").AddComponent<Board>();

        // The prefabs made here stay in the scene under their plain names. OpenPopups counts only
        // the "(Clone)" copies that opening makes.
        var losePopup = new GameObject("LosePopup1").AddComponent<UILosePopup>();
        buttons["LosePopup1"] = Opener(losePopup.gameObject);
        for (int n = 1; n <= 5; n++)
        {
            var levelPopup = new GameObject("LevelPopup " + n).AddComponent<UILevelPopup>();
            // Labels and buttons are child objects so that Instantiate copies them and points each
            // opened popup's fields at its own copies.
            levelPopup.number1 = Child<Text>(levelPopup, "number1");
            levelPopup.number2 = Child<Text>(levelPopup, "number2");
            levelPopup.number3 = Child<Text>(levelPopup, "number3");
            levelPopup.add1 = Child<Button>(levelPopup, "add1");
            levelPopup.add2 = Child<Button>(levelPopup, "add2");
            levelPopup.add3 = Child<Button>(levelPopup, "add3");
            buttons[levelPopup.gameObject.name] = Opener(levelPopup.gameObject);
        }

        if (unityAdsId != null)
        {
            manager.UnityAds_ID = unityAdsId;
        }
        // Start is not public, and the engine here runs only Awake on AddComponent, so Start is
        // invoked by reflection. It runs last, once every object it may look up exists.
        typeof(AchievementsManager).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, null);
    }

    static PopupOpener Opener(GameObject prefab)
    {
        var opener = new GameObject(prefab.name + " Button").AddComponent<PopupOpener>();
        opener.popupPrefab = prefab;
        return opener;
    }

    static T Child<T>(Component parent, string name) where T : Component, new()
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.gameObject.transform);
        return child.AddComponent<T>();
    }

    public static List<GameObject> OpenPopups()
    {
        // Destroy removes an object from the scene list, so a closed popup drops out of this list.
        // The list keeps the order in which objects were created.
        return Object.FindObjectsOfType<GameObject>().Where(popup => popup.name.EndsWith("(Clone)")).ToList();
    }

    /// <summary>
    /// Calls what the game's button for one command calls; false for a command it does not know.
    /// </summary>
    public bool Run(string line)
    {
        // RemoveEmptyEntries drops extra spaces, so "open  LevelPopup   2" still names "LevelPopup
        // 2".
        var words = line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
        int number = 0;
        int count = 0;
        // This needs exactly two words, the second an integer. "country 3" is numbered, but
        // "country x" and "country 3 4" are not, and those match no case.
        bool numbered = words.Length == 2 && int.TryParse(words[1], out number);
        string popup = string.Join(" ", words.Skip(1));
        // A blank line gives null here, which matches no case, so Run returns false.
        switch (words.FirstOrDefault())
        {
            case "achievement" when numbered:
                manager.OpenAchievement(number);
                return true;
            case "country" when numbered:
                manager.OpenCountry(number);
                return true;
            case "oldcountry" when numbered:
                manager.OpenTakeToOldCountry(number);
                return true;
            case "comingsoon" when words.Length == 1:
                manager.MoveLevelsComingSoon();
                return true;
            // Sets the reward's type and count through two calls; a separate video command then
            // shows the ad.
            case "reward" when words.Length == 3 && int.TryParse(words[1], out number) && int.TryParse(words[2], out count):
                manager.VideoRewardType(number);
                manager.VideoRewardCount(count);
                return true;
            case "video" when words.Length == 1 || (words.Length == 2 && (words[1] == "skipped" || words[1] == "failed")):
                // Advertisement.Show passes this result to the callback it is given. "video"
                // finishes, while "video skipped" and "video failed" end as named.
                Advertisement.viewerEnds = words.Length == 1 ? ShowResult.Finished : words[1] == "skipped" ? ShowResult.Skipped : ShowResult.Failed;
                manager.ShowRewardedVideo();
                return true;
            case "open" when buttons.ContainsKey(popup):
                buttons[popup].OpenPopup();
                return true;
        }
        return false;
    }

    public string State()
    {
        var data = GameData.instance;
        var labels = Booster.instance;
        var state = "popups open: " + string.Join(", ", OpenPopups().Select(popup => popup.name)) + "\n"
            + "saved: hammer " + data.GetSingleBreaker() + ", row " + data.GetRowBreaker() + ", column " + data.GetColumnBreaker()
            + ", rainbow " + data.GetRainbowBreaker() + ", glove " + data.GetOvenBreaker() + ", coins " + data.GetPlayerCoin()
            + ", five moves " + data.GetBeginFiveMoves() + ", begin rainbow " + data.GetBeginRainbow() + ", bomb breaker " + data.GetBeginBombBreaker() + "\n"
            + "booster labels: '" + labels.singleAmount.text + "' '" + labels.rowAmount.text + "' '" + labels.columnAmount.text
            + "' '" + labels.rainbowAmount.text + "' '" + labels.ovenAmount.text + "'\n"
            + "moves left: " + Board.instance.moves;
        // Adds one line for each opened level popup. Each line gives its slot labels, whether each
        // add button's object is active, and which start boosters are selected.
        foreach (var popup in OpenPopups().Select(popup => popup.GetComponent<UILevelPopup>()).Where(popup => popup != null))
        {
            state += "\n" + popup.gameObject.name + ": slot counts '" + popup.number1.text + "' '" + popup.number2.text + "' '" + popup.number3.text
                + "', add buttons shown " + popup.add1.gameObject.activeSelf + " " + popup.add2.gameObject.activeSelf + " " + popup.add3.gameObject.activeSelf
                + ", selected " + popup.beginFiveMoves + " " + popup.beginRainbow + " " + popup.beginBombBreaker;
        }
        return state;
    }
}
