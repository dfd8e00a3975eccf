/*
 * Exercises the game end to end through the same Command and Frames.Run calls that the console
 * loop makes. Results are read from scene fields, script values and the console text captured in a
 * StringWriter. xUnit creates a new GameTests for each test, so each starts from a freshly built
 * scene. Sides and cards are random, so Play repeats games until the wanted side comes, and Draw
 * overwrites the drawn number before the card's first frame. Expected values are worked numbers,
 * for example a ya side starting at survival 5, which the yes answer of card 0 moves to 3.
 */
using System;
using System.IO;
using System.Linq;
using Unity.Netcode;
using Unity.Netcode.Transports.UTP;
using UnityEngine;
using Xunit;

// The tests share the singletons and the scene, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the scene that the start builds, with the start's commands.
/// </summary>
public class GameTests
{
    private readonly StringWriter output = new StringWriter();
    private GameScene scene;

    public GameTests()
    {
        Console.SetOut(output);
        Load();
    }

    private void Load()
    {
        scene = GameScene.Build();
        // The frame wakes every active script, setting the singletons that Command relies on.
        Frames.Run();
    }

    /// <summary>
    /// One command and one frame, the same step the console loop takes.
    /// </summary>
    private void Run(string line)
    {
        scene.Command(line);
        Frames.Run();
    }

    /// <summary>
    /// Hosts and draws sides, in a new scene each time, until the side asked for comes.
    /// </summary>
    private void Play(string side, int people = 1)
    {
        for (int i = 0; i < 100; i++)
        {
            Run("host 7777 " + people);
            Run("click 0 0");
            Run("click 1 0");
            // The check comes after the commands and a reload only follows a miss, so a scene that
            // already shows the wanted side is kept.
            if (scene.Side.text == side)
            {
                return;
            }
            // Rebuilds the scene so the next try starts unhosted and with no side.
            Load();
        }
        Assert.Fail("no " + side + " in 100 draws");
    }

    /// <summary>
    /// Draws a card from the deck and gives it the number asked for before its first frame.
    /// </summary>
    private void Draw(int number)
    {
        // Uses Command without a frame so the two writes below land before the frame runs. Both
        // are set because Gamemanager wrote only the drawn side's field.
        scene.Command("click 0 1");
        scene.Visual.RandomNumber_Ya = number;
        scene.Visual.RandomNumber_Yo = number;
        Frames.Run();
    }

    [Fact]
    public void HostStartsOnTheTypedPortAndSpawnsTheSession()
    {
        // The people count 2 becomes LockClient. Gaming is true because StartHost calls
        // OnNetworkSpawn on every active NetworkBehaviour, the visual manager among them.
        Run("host 7777 2");

        UnityTransport transport = NetworkManager.Singleton.GetComponent<UnityTransport>();
        // Only the port comes from the command; the address is not typed.
        Assert.Equal("127.0.0.1", transport.ConnectionData.Address);
        Assert.Equal(7777, transport.ConnectionData.Port);
        Assert.True(NetworkManager.Singleton.IsHost);
        Assert.Equal(2, scene.Visual.LockClient);
        Assert.Equal(1, scene.Start.ReadyToStart);
        Assert.True(scene.Visual.Gaming);
    }

    [Fact]
    public void JoinStartsAClientOnTheTypedPort()
    {
        Run("join 7778");

        UnityTransport transport = NetworkManager.Singleton.GetComponent<UnityTransport>();
        Assert.Equal("127.0.0.1", transport.ConnectionData.Address);
        Assert.Equal(7778, transport.ConnectionData.Port);
        Assert.True(NetworkManager.Singleton.IsClient);
        Assert.False(NetworkManager.Singleton.IsHost);
        // StartClient spawns nothing, so Gaming stays false.
        Assert.False(scene.Visual.Gaming);
    }

    [Fact]
    public void PortThatDoesNotParseIsLoggedAndTheLastPortKept()
    {
        Run("join 7778");
        // After a good join, a port that does not parse must log the error and leave the port at
        // 7778 and LockClient at 0.
        Run("host abc 2");

        Assert.Contains("Unable to parse 'abc'", output.ToString());
        Assert.Equal(7778, NetworkManager.Singleton.GetComponent<UnityTransport>().ConnectionData.Port);
        Assert.Equal(0, scene.Visual.LockClient);

        Run("join x");
        Assert.Contains("Unable to parse 'x'", output.ToString());
        Assert.Equal(7778, NetworkManager.Singleton.GetComponent<UnityTransport>().ConnectionData.Port);
    }

    [Fact]
    public void DrawingOneSideShowsItAndSetsItsSurvival()
    {
        Run("host 7777 1");
        Run("click 0 0");
        // Two clicks on the same side square settle a side. A ya side starts at survival 5, a yo
        // side at 3.
        Run("click 0 0");

        Assert.Contains(scene.Side.text, new[] { "猶太人", "雅利安人" });
        Assert.False(scene.Choose.activeSelf);
        Assert.True(scene.Game.activeSelf);
        bool ya = scene.Side.text == "雅利安人";
        Assert.Equal(ya ? Gamemanager.PlayerType.ya : Gamemanager.PlayerType.yo, Gamemanager.Instance.GetPlayerType());
        Assert.Equal(ya ? 5 : 3, scene.Scores.Survive_Value);
    }

    [Fact]
    public void SidePicksOnTwoSquaresFollowTheSumOfBothDraws()
    {
        // Twenty games, so that draws whose sum and second draw call for other sides do come.
        for (int i = 0; i < 20; i++)
        {
            Load();
            // Load does not clear the captured log, so lines from earlier games would otherwise
            // enter the sum.
            output.GetStringBuilder().Clear();
            Run("host 7777 1");
            Run("click 0 0");
            Run("click 2 0");

            // Adds the third comma-separated field of each "click! " line. A sum of 1 expects 猶太人,
            // and a sum of 2 or more expects 雅利安人.
            int sum = output.ToString().Split('\n').Where(l => l.StartsWith("click! ")).Sum(l => int.Parse(l.Split(',')[2]));
            Assert.Equal(sum < 2 ? "猶太人" : "雅利安人", scene.Side.text);
        }
    }

    [Fact]
    public void DeckClickDrawsOneCardOnceASideIsDrawn()
    {
        Run("host 7777 1");
        // Before any side is drawn the side label is empty, so the player type is None and no card
        // is made.
        Gamemanager.Instance.ClickOnGridPosition(0, 1);
        Assert.Null(scene.Card);

        Run("click 0 0");
        Run("click 1 0");
        Run("click 0 1");
        CanvaManager card = scene.Card;
        bool ya = Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya;
        int number = ya ? scene.Visual.RandomNumber_Ya : scene.Visual.RandomNumber_Yo;
        // Random.Range(0, 35) excludes 35, giving 0 to 34. The card shows the number plus one, so
        // 0 appears as G1 or J1.
        Assert.InRange(number, 0, 34);
        Assert.Equal((ya ? "G" : "J") + (number + 1), card.text.text);

        // A second deck click while a card exists returns early, so the card and its number stay.
        Run("click 0 1");
        Assert.Same(card, scene.Card);
        Assert.Equal(number, ya ? scene.Visual.RandomNumber_Ya : scene.Visual.RandomNumber_Yo);
    }

    [Fact]
    public void AnswerAddsTheCardsRowAndMovesTheSharedScore()
    {
        Play("雅利安人");
        // For card 0 answered yes on a ya side, survival goes 5 to 3, morality 0 to 2 and the
        // shared score 0 to 1.
        Draw(0);
        Run("yes");
        Assert.Equal(3, scene.Scores.Survive_Value);
        Assert.Equal(2, scene.Scores.Moral_Value);
        Assert.Equal("分數 :1", scene.Score.text);

        // The kept scene shows the other side, so Play reloads and the score starts again at 0.
        // Answering no to card 1 on a yo side takes survival from 3 to 1.
        Play("猶太人");
        Draw(1);
        Run("no");
        Assert.Equal(1, scene.Scores.Survive_Value);
        Assert.Equal(2, scene.Scores.Moral_Value);
        Assert.Equal("分數 :1", scene.Score.text);
    }

    [Fact]
    public void AnswerLocksOnlyWhereTheRowSetsBack()
    {
        Play("雅利安人");
        Draw(0);
        Run("yes");
        // The second and third answers change nothing: survival stays 3 and the score stays 1.
        Run("no");
        Run("yes");
        Assert.Equal(3, scene.Scores.Survive_Value);
        Assert.Equal("分數 :1", scene.Score.text);

        // The yo cards 28 and 17 move the score and lock; the survival-only card 29 stays open.
        Play("猶太人");
        Draw(28);
        Run("no");
        Run("no");
        Run("yes");
        Assert.Equal(6, scene.Scores.Survive_Value);
        Assert.Equal(-1, scene.Scores.Moral_Value);
        Assert.Equal("分數 :-1", scene.Score.text);

        // Removing clears the card so the next deck click can draw card 17.
        Run("remove");
        Draw(17);
        Run("yes");
        Run("yes");
        Assert.Equal(4, scene.Scores.Survive_Value);
        Assert.Equal("分數 :0", scene.Score.text);

        Run("remove");
        Draw(29);
        Run("yes");
        Run("yes");
        Assert.Equal(6, scene.Scores.Survive_Value);
    }

    [Fact]
    public void AnswersAreShutUntilTheRoomIsFullAndOnceTheGameIsOver()
    {
        // Two players are awaited but only the host is connected, so check stays false. Answers
        // and remove are then ignored: survival stays 5 and the card stays.
        Play("雅利安人", 2);
        Draw(0);
        Run("yes");
        Run("no");
        Run("remove");
        Assert.False(scene.Visual.check);
        Assert.Equal(5, scene.Scores.Survive_Value);
        Assert.NotNull(scene.Card);

        Play("雅利安人");
        Draw(1);
        scene.Scores.Survive_Value = 0;
        Frames.Run();
        Run("yes");
        Assert.False(scene.Visual.check);
        Assert.Equal(0, scene.Scores.Survive_Value);
        Assert.Equal(0, scene.Scores.Moral_Value);
    }

    [Fact]
    public void RemovingACardLetsTheNextOneTakeAnAnswer()
    {
        Play("雅利安人");
        Draw(0);
        Run("yes");
        int raised = 0;
        // Subscribed after the first answer, so the count sees only the remove.
        Gamemanager.Instance.OnClickOnCanvaButton += (sender, e) => raised++;

        Run("remove");
        Assert.Null(scene.Card);
        Assert.Equal(1, raised);

        Draw(0);
        // The new card starts at Back 0, so its yes counts: survival goes 5, then 3, then 1.
        Assert.Equal(0, scene.Card.Back);
        Run("yes");
        Assert.Equal(1, scene.Scores.Survive_Value);
    }

    [Fact]
    public void ChanceCardAddsOneOnceForAYoPlayerOnly()
    {
        // With two players awaited check stays false: a chance card does not depend on it.
        Play("猶太人", 2);
        Draw(30);
        Frames.Run();
        // Extra frames must not add the chance bonus again, so a yo side goes from 3 to 4 once.
        Frames.Run();
        Assert.Equal(4, scene.Scores.Survive_Value);

        Play("雅利安人");
        Draw(30);
        Frames.Run();
        // A ya side keeps 5.
        Assert.Equal(5, scene.Scores.Survive_Value);
    }

    [Fact]
    public void ScoresShowEveryFrameAndSurvivalBelowZeroEndsTheGame()
    {
        Play("雅利安人");
        Assert.Equal("生存指數 :5", scene.Scores.Survive_Text.text);
        Assert.Equal("道德指數 :0", scene.Scores.Moral_Text.text);

        scene.Scores.Survive_Value = -1;
        // On the next frame survival below zero is clamped to 0 and the game ends: Gaming and
        // Client become false, TheEnd is shown and Game is hidden.
        Frames.Run();
        Assert.Equal(0, scene.Scores.Survive_Value);
        Assert.False(scene.Visual.Gaming);
        Assert.False(scene.Visual.Client);
        Assert.True(scene.TheEnd.activeSelf);
        Assert.False(scene.Game.activeSelf);
    }

    [Fact]
    public void AnswerThatEndsTheGameShowsTheEndingCard()
    {
        Play("雅利安人");
        scene.Scores.Survive_Value = 2;
        scene.Scores.Moral_Value = 3;
        // Starting at 2 and 3, card 0's yes moves survival and morality to 0 and 5. That is the
        // band of the first theory row, so the ending is G51 or G52.
        Draw(0);
        Run("yes");

        string code = scene.EndText.text.Substring(0, 3);
        Assert.Contains(code, new[] { "G51", "G52" });
        Assert.Contains("結局卡", scene.EndText.text);
        Assert.Equal(Color.yellow, scene.EndImage.color);
        // The log must show the music stopping and then the clip for that ending: HappyEndingBGM
        // for G51, BadEndingBGM for G52.
        Assert.Contains("GameVisualManager: stop\nGameVisualManager: play " + (code == "G51" ? "HappyEndingBGM" : "BadEndingBGM"), output.ToString());
    }

    [Theory]
    [InlineData("雅利安人", 0, 5, "G51 G52")]
    [InlineData("雅利安人", 0, 3, "G53 G54")]
    [InlineData("雅利安人", 8, 5, "G55")]
    [InlineData("雅利安人", 1, 3, "G56 G57 G58")]
    [InlineData("雅利安人", 9, 5, "G59 G60 G61 G62 G63")]
    [InlineData("雅利安人", 9, 3, "G64 G65 G66")]
    [InlineData("雅利安人", 9, 4, "G64 G65 G66")]
    [InlineData("猶太人", 0, 5, "J51")]
    [InlineData("猶太人", 0, 3, "J52")]
    [InlineData("猶太人", 5, 5, "J53")]
    [InlineData("猶太人", 1, 3, "J54 J55")]
    [InlineData("猶太人", 6, 5, "J56 J57 J58 J59")]
    [InlineData("猶太人", 6, 3, "J60 J61 J62")]
    [InlineData("猶太人", 6, 4, "J60 J61 J62")]
    public void EndingCardFollowsTheSideSurvivalBandAndMorality(string side, int survive, int moral, string codes)
    {
        // Codes that play HappyEndingBGM; every other code plays BadEndingBGM.
        string[] happy = { "G51", "G59", "G60", "G61", "G62", "G63", "J56", "J57", "J58", "J59", "J60", "J61" };
        Play(side);
        scene.Scores.Survive_Value = survive;
        scene.Scores.Moral_Value = moral;
        // Called directly, since an RPC runs in place. Activating TheEnd wakes TheEndManager,
        // which picks the ending from the values set above.
        scene.Visual.TheEndRpc();

        // The first three characters are the card code, for example G55 for a ya side at survival
        // 8 and morality 5.
        string code = scene.EndText.text.Substring(0, 3);
        Assert.Contains(code, codes.Split(' '));
        Assert.Contains("GameVisualManager: play " + (happy.Contains(code) ? "HappyEndingBGM" : "BadEndingBGM"), output.ToString());
    }
}
