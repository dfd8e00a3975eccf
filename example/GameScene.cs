/*
 * Assembles the game's objects in code and maps typed commands onto button clicks, square clicks
 * and card actions. Public fields are assigned directly, and private serialized ones are filled
 * through reflection. Build must be followed by one Frames.Run before any command, because the
 * scripts' Awake methods set singletons such as NetworkManager.Singleton and Gamemanager.Instance,
 * and Awake only runs on a frame. The Game and ending panels start inactive, so their scripts wake
 * only when activated, and the card object stays inactive as a template. After each Command the
 * caller runs a frame, so that Start and Update see its effects.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using TMPro;
using Unity.Netcode;
using Unity.Netcode.Transports.UTP;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: builds the scene in code, as Unity would load it, and turns typed
/// commands into a player's clicks.
/// </summary>
public class GameScene
{
    /// <summary>
    /// Printed by Command for any line it does not recognise, including an empty one, whose first
    /// word is the empty string.
    /// </summary>
    public const string Help = "commands: host PORT PEOPLE | join PORT | click X Y | yes | no | remove";
    public HostAndClient Start;
    public GameVisualManager Visual;
    public ScoreManager Scores;
    public TextMeshProUGUI Side;
    public TextMeshProUGUI Score;
    public Image EndImage;
    public TextMeshProUGUI EndText;
    public GameObject Choose;
    public GameObject Game;
    public GameObject TheEnd;
    /// <summary>
    /// Holds every square by its (x, y) key: the four side squares (0,0) to (3,0) on Choose and the
    /// deck square (0,1) on Game. Command looks clicks up here, so a coordinate missing from it
    /// falls through to the help text.
    /// </summary>
    public Dictionary<(int, int), GameObject> Squares = new Dictionary<(int, int), GameObject>();
    private Button Host;
    private Button Client;

    /// <summary>
    /// The card shown, or null.
    /// </summary>
    public CanvaManager Card => UnityEngine.Object.FindObjectOfType<CanvaManager>();

    public static GameScene Build()
    {
        // Frames keeps a static object list. Without this, a second Build, such as a test's
        // reload, would leave the earlier scene's objects getting frames and being found by
        // FindObjectOfType.
        Frames.Clear();
        GameScene scene = new GameScene();
        GameObject network = new GameObject("NetworkManager");
        // Its Awake sets NetworkManager.Singleton, which happens only on the first frame after
        // Build.
        network.AddComponent<NetworkManager>();
        network.AddComponent<UnityTransport>();

        GameObject visual = new GameObject("GameVisualManager");
        scene.Visual = visual.AddComponent<GameVisualManager>();
        scene.Visual.AudioManager = visual.AddComponent<AudioSource>();
        // Silent placeholders: no sound ships.
        scene.Visual.HappyEndingBGM = new AudioClip { name = "HappyEndingBGM" };
        scene.Visual.BadEndingBGM = new AudioClip { name = "BadEndingBGM" };
        Gamemanager gamemanager = new GameObject("Gamemanager").AddComponent<Gamemanager>();

        GameObject start = new GameObject("HostAndClient");
        scene.Start = start.AddComponent<HostAndClient>();
        scene.Start.HostInput = Child<Text>(start, "HostInput");
        scene.Start.ClientInput = Child<Text>(start, "ClientInput");
        scene.Start.People = Child<Text>(start, "People");
        scene.Host = Child<Button>(start, "Host");
        scene.Client = Child<Button>(start, "Client");
        // Host, Client and the visual manager are private serialized fields, so Set fills them as
        // a scene loader would.
        Set(scene.Start, "Host", scene.Host);
        Set(scene.Start, "Client", scene.Client);
        Set(scene.Start, "GameVisualManager", visual);

        scene.Choose = new GameObject("Choose");
        scene.Game = new GameObject("Game");
        // Game is deactivated before its children are added. The score manager, texts and deck
        // square under it are therefore inactive in the hierarchy and get no Awake, Start or
        // Update until Game is activated.
        scene.Game.SetActive(false);
        scene.Scores = Child<ScoreManager>(scene.Game, "ScoreManager");
        scene.Scores.Survive_Text = Child<TextMeshProUGUI>(scene.Game, "Survive_Text");
        scene.Scores.Moral_Text = Child<TextMeshProUGUI>(scene.Game, "Moral_Text");
        Set(scene.Scores, "GameVisualManager", visual);
        scene.Side = Child<TextMeshProUGUI>(scene.Game, "Side");
        scene.Score = Child<TextMeshProUGUI>(scene.Game, "Score");
        Set(scene.Visual, "ScoreText", scene.Score);
        Set(scene.Visual, "Game", scene.Game);
        // One array of the four side squares, shared by every square below, the deck square
        // included.
        GameObject[] sides = new GameObject[4];
        for (int x = 0; x < 4; x++)
        {
            sides[x] = scene.Square(x, 0, scene.Choose);
        }
        scene.Square(0, 1, scene.Game);
        // Runs over all five squares, so the deck square gets the same side label, panels and
        // array as the side squares.
        foreach (GameObject square in scene.Squares.Values)
        {
            gridposition position = square.GetComponent<gridposition>();
            position.GO = sides;
            position.text = scene.Side;
            position.Choose = scene.Choose;
            position.Game = scene.Game;
            Set(position, "GameVisualManager", visual);
        }

        GameObject canva = new GameObject("Canva");
        // The card is a template that is never found by Card while inactive. Each drawn card is an
        // Instantiate copy, whose references to these children are remapped to the copy's own
        // children.
        canva.SetActive(false);
        CanvaManager card = canva.AddComponent<CanvaManager>();
        card.Value = scene.Scores.gameObject;
        card.Score = visual;
        card.image = Child<Image>(canva, "CardImage");
        card.text = Child<TextMeshProUGUI>(canva, "CardText");
        card.YesButton = Child<Button>(canva, "YesButton").gameObject;
        card.NoButton = Child<Button>(canva, "NoButton").gameObject;
        Set(card, "DestroyButton", Child<Button>(canva, "DestroyButton"));
        Set(gamemanager, "text", scene.Side);
        Set(gamemanager, "Canva", canva);
        Set(gamemanager, "GameVisualManager", visual);

        scene.TheEnd = new GameObject("TheEnd");
        // TheEnd stays inactive until TheEndRpc shows it, so TheEndManager's Awake runs at that
        // moment and not on the first frame.
        scene.TheEnd.SetActive(false);
        TheEndManager end = scene.TheEnd.AddComponent<TheEndManager>();
        scene.EndImage = Child<Image>(scene.TheEnd, "image");
        scene.EndText = Child<TextMeshProUGUI>(scene.TheEnd, "TheEndText");
        Set(end, "image", scene.EndImage);
        Set(end, "Score", scene.Scores.gameObject);
        Set(end, "GameVisualManager", visual);
        Set(end, "TheEndText", scene.EndText);
        Set(scene.Visual, "TheEnd", scene.TheEnd);
        return scene;
    }

    /// <summary>
    /// One typed command, as a player's click. Any other line prints the list of commands.
    /// </summary>
    public void Command(string line)
    {
        // Extra spaces are dropped, and Word returns an empty string for a missing word. So "host"
        // alone empties both fields and still clicks Host.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string Word(int i) => i < words.Length ? words[i] : "";
        // Read once before branching. It is null while no copy is shown, which sends yes, no and
        // remove to the help text.
        CanvaManager card = Card;
        if (Word(0) == "host")
        {
            Start.HostInput.text = Word(1);
            Start.People.text = Word(2);
            Host.onClick.Invoke();
        }
        else if (Word(0) == "join")
        {
            Start.ClientInput.text = Word(1);
            Client.onClick.Invoke();
        }
        else if (Word(0) == "click" && int.TryParse(Word(1), out int x) && int.TryParse(Word(2), out int y) && Squares.ContainsKey((x, y)))
        {
            // A hidden square takes no click.
            Squares[(x, y)].SendMessage("OnMouseDown");
        }
        else if (Word(0) == "yes" && card != null)
        {
            card.Yes();
        }
        else if (Word(0) == "no" && card != null)
        {
            card.No();
        }
        else if (Word(0) == "remove" && card != null)
        {
            ((Button)typeof(CanvaManager).GetField("DestroyButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(card)).onClick.Invoke();
        }
        else
        {
            // Also reached by malformed clicks, such as "click a 0" or "click 9 9".
            Console.WriteLine(Help);
        }
    }

    /// <summary>
    /// Names the square by its coordinates, sets its private x and y, and registers it in Squares.
    /// A repeated key replaces the earlier entry.
    /// </summary>
    private GameObject Square(int x, int y, GameObject panel)
    {
        gridposition position = Child<gridposition>(panel, "Square " + x + "," + y);
        Set(position, "x", x);
        Set(position, "y", y);
        Squares[(x, y)] = position.gameObject;
        return position.gameObject;
    }

    /// <summary>
    /// The child is created active, so whether it is active in the hierarchy follows its parent.
    /// </summary>
    private static T Child<T>(GameObject parent, string name) where T : Component
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child.AddComponent<T>();
    }

    /// <summary>
    /// Sets a private serialized field, as Unity's scene loader does.
    /// </summary>
    private static void Set(object target, string field, object value)
    {
        // A misspelt field name makes GetField return null and throws here, and a value of the
        // wrong type throws from SetValue.
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
