using System;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class ResultsTests : Play, IDisposable
{
    GameServer.Server server;

    // The server stand-in on a free port of this machine, and GAME_SERVER pointing at it.
    void StartServer()
    {
        // Port 0 lets the system choose a free port; the probe is stopped again so the server can
        // bind that same port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        server = new GameServer.Server(port);
        server.Start();
        Environment.SetEnvironmentVariable("GAME_SERVER", "http://127.0.0.1:" + port);
    }

    /// <summary>
    /// Clearing GAME_SERVER keeps later tests from sending requests to a server that has already
    /// stopped.
    /// </summary>
    public void Dispose()
    {
        Environment.SetEnvironmentVariable("GAME_SERVER", null);
        if (server != null)
        {
            server.Stop();
        }
    }

    // A timed round with one word that ends on the clock.
    void PlayRound()
    {
        // StartRound already waits out the intro; 62 more seconds outlast the 60-second clock, and
        // the extra frame comes before the results are read.
        StartRound();
        MakePair(true);
        Wait(62);
        Host.Frame();
    }

    [Fact]
    public void ResultsShowTheRoundAndTheServerGetsANewHighScore()
    {
        StartServer();
        PlayerPrefs.SetString("jewels", "9");
        PlayRound();

        Assert.Equal("Game Over", Host.SceneName);
        Assert.Equal("2", TextOf("scoreText"));
        // words_made keeps a ", " after every word, so the results text is expected to match it
        // with the trailing separator trimmed.
        Assert.Equal(PlayerPrefs.GetString("words_made").TrimEnd(',', ' '), TextOf("wordsText"));
        Assert.Equal("9", TextOf("jewelsText"));
        Assert.Equal("0", TextOf("gameJewelsText"));
        Assert.Equal("total jewels", TextOf("textRight"));
        Assert.NotNull(Find("nameInput"));
        // The fresh server held no high score, so the round's 2 is stored and the previous score
        // is reported as 0.
        Assert.Equal("9", server.Jewels(""));
        Assert.Equal("0", server.Trophies(""));
        Assert.Equal(2, server.HighScore(""));
        Assert.Equal("your previous high score was: 0", TextOf("scoreSubText"));

        // A round with no word: the results are still filled in.
        StartRound();
        Wait(62);
        Host.Frame();
        Assert.Equal("", TextOf("wordsText"));
        Assert.Equal("your score was:", TextOf("titleText"));
        Assert.Equal("game jewels", TextOf("textLeft"));
        Assert.DoesNotContain("Exception", log.ToString());
    }

    [Fact]
    public void ALowerScoreIsNotSentAndWithoutAServerTheResultsStillShow()
    {
        StartServer();
        // A high score of 40 is stored straight through the server's update URL with a blocking
        // HttpClient.Send before the round is played.
        string stored = Environment.GetEnvironmentVariable("GAME_SERVER") + "/user_update_score.php?user_id=&high_score=40";
        new System.Net.Http.HttpClient().Send(new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, stored));
        PlayRound();
        // The round's 2 is below 40, so the server must keep 40 and the page must show no
        // previous-score line.
        Assert.Equal(40, server.HighScore(""));
        Assert.Equal("", TextOf("scoreSubText"));

        Environment.SetEnvironmentVariable("GAME_SERVER", null);
        PlayRound();
        Assert.Contains("Cannot resolve destination host", log.ToString());
        Assert.Equal("2", TextOf("scoreText"));
    }

    [Fact]
    public void ABoughtThemeIsRecordedOnTheServer()
    {
        StartServer();
        // Exactly five jewels buy theme 2, two steps right, leaving 0 on the server.
        PlayerPrefs.SetString("jewels", "5");
        Open("MainMenu");
        Click("arrowNextImage");
        Click("arrowNextImage");
        Click("themeJewelsButton");
        Wait(0.1);

        Assert.True(server.HasTheme("", 2));
        Assert.Equal("0", server.Jewels(""));
    }

    [Fact]
    public void ANameGoesIntoTheOfflineTableAndAnEmptyOneTurnsTheFieldRed()
    {
        PlayRound();
        // "type" with no text enters an empty name: the field must turn red at 0.7 alpha and no
        // table entry is written.
        player.Execute("type nameInput");
        Click("saveOfflineButton");
        Assert.Equal(new Color(1f, 0.2f, 0.2f, 0.7f), ColorOf("nameInput"));
        Assert.False(PlayerPrefs.HasKey("highscore_name_0"));

        player.Execute("type nameInput Ann");
        // Typing a name is expected to return the field to white.
        Assert.Equal(Color.white, ColorOf("nameInput"));
        Click("saveOfflineButton");
        Assert.Equal("Ann", PlayerPrefs.GetString("highscore_name_0"));
        Assert.Equal(2, PlayerPrefs.GetInt("highscore_score_0"));
        // After saving, the field is locked and the button's text is dimmed to half alpha, but the
        // button itself stays.
        Assert.False(Find("nameInput").GetComponent<UnityEngine.UI.InputField>().interactable);
        Assert.Equal(0.5f, Find("saveOfflineButton").GetComponent<TMPro.TMP_Text>().color.a);
        Assert.NotNull(Find("saveOfflineButton"));

        // A second press must not write a second entry at index 1.
        Click("saveOfflineButton");
        Assert.False(PlayerPrefs.HasKey("highscore_name_1"));
    }

    [Fact]
    public void ResultsTakeTheThemeAndAPreviewRoundGoesBackToClassic()
    {
        // Theme 3 is saved and owned, so the results are expected in the Kids art with no buy
        // button.
        PlayerPrefs.SetInt("theme", 3);
        PlayerPrefs.SetString("theme_3", "true");
        PlayRound();
        Assert.Equal("containerKids", SpriteOf("gameover_panel"));
        Assert.Equal("bottomKids", SpriteOf("bottom_image"));
        Assert.Equal("bgKids", Find("bgTileObj").GetComponent<Renderer>().material.name);
        Assert.Null(Find("buy_theme_button"));

        // From the menu, one step right picks unowned theme 1, which is played as a preview; 66
        // seconds cover the 4.5-second intro and the 60-second clock.
        Open("MainMenu");
        Click("arrowNextImage");
        Click("btnPlayIcon");
        Wait(66);
        Assert.Equal("Game Over", Host.SceneName);
        Assert.NotNull(Find("buy_theme_button"));
        // After the preview round, cur_theme must be back at 0 with the Classic art and a buy
        // button.
        Assert.Equal(0, PlayerPrefs.GetInt("cur_theme"));
        Assert.Equal("containerClassic", SpriteOf("gameover_panel"));

        player.Execute("type nameInput Annabel");
        Click("saveOfflineButton");
        Assert.Null(Find("saveOfflineButton"));
    }

    [Fact]
    public void NewGameAndMenuFromTheResults()
    {
        PlayRound();
        Click("new_game_button");
        Assert.Equal("Game", Host.SceneName);
        // The daily flag is set before the results are reopened so the menu button can be seen
        // resetting it to 0.
        PlayerPrefs.SetInt("daily_game_mode", 1);
        Open("Game Over");
        Click("menu_button");
        Assert.Equal("MainMenu", Host.SceneName);
        Assert.Equal(0, PlayerPrefs.GetInt("daily_game_mode"));
    }

    [Fact]
    public void MatchResultsShowTheRoundSaveANameAndLeave()
    {
        // MatchResults reads temp_score and words_made from PlayerPrefs; here the words text must
        // show the stored value untrimmed.
        PlayerPrefs.SetString("temp_score", "12");
        PlayerPrefs.SetString("words_made", "cat, ");
        Open(Scenes.MatchResults);
        Assert.Equal("12", TextOf("scoreText"));
        Assert.Equal("cat, ", TextOf("wordsText"));

        player.Execute("type nameInput Bo");
        Click("saveOfflineButton");
        Assert.Equal("Bo", PlayerPrefs.GetString("highscore_name_0"));
        Assert.Equal(12, PlayerPrefs.GetInt("highscore_score_0"));
        Click("menu_button");
        Assert.Equal("MainMenu", Host.SceneName);
        Open(Scenes.MatchResults);
        Click("new_game_button");
        Assert.Equal("Game", Host.SceneName);
    }

    [Fact]
    public void TheStoresPurchaseCallbackHidesTheProButtonOnBothPages()
    {
        PlayRound();
        // The purchase callback is called directly; the button must still be there until the next
        // frame removes it.
        Find("GameOver").GetComponent<GameOverPage>().BuyProFinish();
        Assert.NotNull(Find("buyProButton"));
        Host.Frame();
        Assert.Null(Find("buyProButton"));
        Assert.Equal(1, PlayerPrefs.GetInt("pro_themes"));
        Assert.Equal(0, PlayerPrefs.GetInt("free_mode"));

        Open(Scenes.MatchResults);
        // With pro_themes already 1, MatchResults is expected to open without the button; it is
        // then reset to 0 so the callback's effect on this page can be seen.
        Assert.Null(Find("buyProButton"));
        PlayerPrefs.SetInt("pro_themes", 0);
        Open(Scenes.MatchResults);
        Find("GameOverMatch").GetComponent<GameOverMatchPage>().BuyProFinish();
        Host.Frame();
        Assert.Null(Find("buyProButton"));
        Assert.Contains("[dialog] Pro Unlocked!", screen.ToString());
    }

    [Fact]
    public void TheOfflineTableKeepsTheTenBestScoresBestFirst()
    {
        Open("Game Over");
        HighScoreManager table = Find("GameOver").GetComponent<HighScoreManager>();
        // i * 7 % 12 for i = 1 to 11 gives 7, 2, 9, 4, 11, 6, 1, 8, 3, 10, 5, every value 1 to 11
        // once and not in order.
        for (int i = 1; i <= 11; i++)
        {
            table.SaveHighScore("p" + i, i * 7 % 12);
        }

        // Only ten places are kept, so the lowest score, 1, must drop out, leaving 11 first and 2
        // tenth with no index 10.
        Assert.False(PlayerPrefs.HasKey("highscore_name_10"));
        for (int i = 0; i < 9; i++)
        {
            Assert.True(PlayerPrefs.GetInt("highscore_score_" + i) >= PlayerPrefs.GetInt("highscore_score_" + (i + 1)));
        }
        Assert.Equal(11, PlayerPrefs.GetInt("highscore_score_0"));
        Assert.Equal(2, PlayerPrefs.GetInt("highscore_score_9"));
    }
}
