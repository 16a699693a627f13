/*
 * Each test plays the Game scene, mostly started from the menu by StartRound, and checks the tile
 * picking and holding, scoring, levels, hints, tile refreshes, volume, the three modes and the
 * grid layout. Time is moved on with Wait and single frames, and PlayerPrefs, object names, colors
 * and the counted "[sound]" lines of the log show the results. Pair and MakePair from Play find an
 * onset and rime that do or do not make a listed word from the seeded board.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RoundTests : Play
{
    [Fact]
    public void RoundStartsWithThemeArtModeFlagsAndIntro()
    {
        PlayerPrefs.SetInt("theme", 2);
        PlayerPrefs.SetString("theme_2", "true");
        Open("MainMenu");
        Click("btnPlayIcon");

        // Owned theme 2 is expected to put its Future art on the tiles, header, footer and logo.
        Assert.Equal("onsetFutureImg", SpriteOf("onset_1"));
        Assert.Equal("rimeFutureImg", SpriteOf("rime_12"));
        Assert.Equal("topFutureImg", SpriteOf("headerImage"));
        Assert.Equal("footerFutureImg", SpriteOf("footerImage"));
        Assert.Equal("logoFutureImg", SpriteOf("topLogoImg"));
        Assert.Equal("VolumeOnImg", SpriteOf("volumeImage"));
        Assert.Equal("jewelSprite", SpriteOf("jewelImage"));
        // The intro shows 3, then 2 a second later; three seconds in the overlay is gone and the
        // clock shows 60, and 1.5 seconds on, 59.
        Assert.Equal("3", TextOf("introCountTMP"));
        Wait(1);
        Assert.Equal("2", TextOf("introCountTMP"));
        Wait(2);
        Assert.Null(Find("overlayObj"));
        Assert.Equal("60", TextOf("time_text"));
        Wait(1.5);
        Assert.Equal("59", TextOf("time_text"));
    }

    [Fact]
    public void TimedRoundEndsAtZeroAndSavesTheResults()
    {
        PlayerPrefs.SetInt("volume", 1);
        StartRound();
        MakePair(true);
        string word = Game.wordsMade;
        Wait(54);
        Assert.Equal("Game", Host.SceneName);
        // The clock shows 05 with the round still on; six more seconds must end it after five
        // beeps.
        Assert.Equal("05", TextOf("time_text"));
        Wait(6);

        Assert.Equal("Game Over", Host.SceneName);
        Assert.Equal(5, Occurrences(log.ToString(), "[sound] beepClip"));
        Assert.Equal("2", PlayerPrefs.GetString("temp_score"));
        Assert.Equal(word, PlayerPrefs.GetString("words_made"));
        // No jewels were earned, so "0" is expected to be saved.
        Assert.Equal("0", PlayerPrefs.GetString("jewels"));
    }

    [Fact]
    public void PickingShowsTheTileOnTopAndASecondTapHoldsIt()
    {
        StartRound();
        Click("onset_3");
        Assert.Equal(TextOf("onset_3_text"), TextOf("onset_top_text"));
        Assert.Equal(0.33f, ColorOf("onset_1").r);
        Assert.Equal(1f, ColorOf("onset_3").r);

        Click("onset_3");
        Assert.True(Game.onsetHeld);
        Assert.Equal(new Color(1f, 0.8f, 0.8f, 1f), ColorOf("onset_3"));

        Click("onset_7");
        Assert.False(Game.onsetHeld);
        Assert.Null(Find("onset_top"));
        Assert.Equal(1f, ColorOf("onset_1").r);

        Click("rime_2");
        Click("rime_2");
        Assert.Equal(new Color(0.8f, 0.8f, 1f, 1f), ColorOf("rime_2"));
    }

    [Fact]
    public void AWordAddsItsValuesAndAWrongPairCostsTwo()
    {
        PlayerPrefs.SetInt("volume", 1);
        StartRound();
        int[] pair = Pair(true);
        string word = TextOf("onset_" + pair[0] + "_text") + TextOf("rime_" + pair[1] + "_text");
        // Raising the onset's value to 3 makes the word worth 4, so the expected total implies the
        // rime counts 1.
        SetTile("onset_" + pair[0], TextOf("onset_" + pair[0] + "_text"), "3");
        MakePair(true);

        Assert.Equal("4", TextOf("score_text"));
        Assert.Equal(word + " +4", TextOf("wordMadeFooterObj"));
        Assert.Contains("[sound] wordMadeClassic", log.ToString());
        Assert.Equal(Find("onset_" + pair[0]), Game.gameAnimations.onsetObject);
        // After the word, the onset tile is expected to carry a value of 1 again.
        Assert.Equal("1", TextOf("onset_" + pair[0] + "_value"));

        int[] wrong = Pair(false);
        // Two taps hold the onset; a rime that makes no word must then cost 2 (4 down to 2) and
        // release the hold.
        Click("onset_" + wrong[0]);
        Click("onset_" + wrong[0]);
        Click("rime_" + wrong[1]);
        Assert.Equal("2", TextOf("score_text"));
        Assert.Equal("-2", TextOf("wordMadeFooterObj"));
        Assert.False(Game.onsetHeld);
        Assert.True(Find("onset_" + wrong[0]).GetComponent<OnsetObject>().hasError);
        // The red overlay is expected one frame after the error, and gone again after a second.
        Host.Frame();
        Assert.NotNull(Find("redOnset"));
        Wait(1);
        Assert.Null(Find("redOnset"));
    }

    [Fact]
    public void LevelsAddTimeJewelsAndUnlockTheNightTheme()
    {
        StartRound();
        // A score of 48 plus one word is expected to reach level 1, adding time to the clock and 2
        // jewels.
        Game.score = 48;
        MakePair(true);
        Assert.Equal(1, Game.curLevel);
        Assert.Equal(Game.timeLeft.ToString(), TextOf("time_text"));
        Assert.True(Game.timeLeft > 80);
        Assert.Equal("2", TextOf("jewelsText"));

        // Level 4 with a score of 248 plus one word must reach level 5, which stores the night
        // flag.
        Game.curLevel = 4;
        Game.score = 248;
        MakePair(true);
        Assert.Equal(5, Game.curLevel);
        Assert.Equal(1, PlayerPrefs.GetInt("night"));
    }

    [Fact]
    public void HintMarksTheHeldTileAndAPartnerAfterFiveIdleTicks()
    {
        StartRound();
        int[] pair = Pair(true);
        Click("onset_" + pair[0]);
        Click("onset_" + pair[0]);
        // Six seconds of holding without a pick cover the five idle ticks before a hint.
        Wait(6);

        OnsetObject held = Find("onset_" + pair[0]).GetComponent<OnsetObject>();
        Assert.True(held.isHint);
        RimeObject partner = null;
        foreach (GameObject rime in Game.rimesList)
        {
            if (rime.GetComponent<RimeObject>().isHint)
            {
                partner = rime.GetComponent<RimeObject>();
            }
        }
        // The hinted rime must form a listed word with the held onset.
        Assert.Contains(TextOf("onset_" + pair[0] + "_text") + partner.rimeText.text, Game.wordList.fullWordList);
        Assert.True(ColorOf("rainbowRime").a > 0.5f);
        // The rainbow markers are expected on the partner's column and the held tile's row.
        Assert.Equal(partner.transform.position.x, Find("rainbowRime").transform.position.x);
        Assert.Equal(held.transform.position.y, Find("rainbowOnset").transform.position.y);
    }

    [Fact]
    public void ATileLeftTooLongGetsANewSoundUnlessItIsPicked()
    {
        StartRound();
        // "zz" is a sound that should not be in the onset list, so a refreshed tile can be told
        // from an old one.
        SetTile("onset_1", "zz");
        SetTile("onset_2", "zz");
        Click("onset_2");
        // After 21 seconds the unpicked tile must get a sound from onsetList1, while the picked
        // one keeps "zz".
        Wait(21);

        Assert.NotEqual("zz", TextOf("onset_1_text"));
        Assert.Contains(TextOf("onset_1_text"), Game.wordList.onsetList1);
        Assert.Equal("zz", TextOf("onset_2_text"));
    }

    [Fact]
    public void VolumeToggleIsKeptForTheNextRoundAndTheMenu()
    {
        PlayerPrefs.SetInt("volume", 1);
        StartRound();
        Click("volumeImage");
        Assert.Equal("VolumeOffImg", SpriteOf("volumeImage"));
        Assert.Equal(0, PlayerPrefs.GetInt("volume"));

        StartRound();
        Assert.Equal("VolumeOffImg", SpriteOf("volumeImage"));
        MakePair(true);
        // The log is cleared first, so only lines the menu writes are checked.
        log.GetStringBuilder().Clear();
        Open("MainMenu");
        Assert.DoesNotContain("[sound]", log.ToString());
    }

    [Fact]
    public void HomeGoesBackToTheMenu()
    {
        StartRound();
        Click("home_button");
        Assert.Equal("MainMenu", Host.SceneName);
        // Leaving by the home button is expected to store exit as 1.
        Assert.Equal(1, PlayerPrefs.GetInt("exit"));
    }

    [Fact]
    public void PracticeHasNoClockAndEndsAfterIdleTicksThatAPickRestarts()
    {
        PlayerPrefs.SetInt("volume", 1);
        StartRound("menuButtonOfflinePracticeImage");
        Assert.Equal("", TextOf("time_text"));
        // A pick after 20 seconds restarts the idle count, so the round lives 30 more seconds
        // before the countdown.
        Wait(20);
        MakePair(true);
        Wait(30);
        int beeps = Occurrences(log.ToString(), "[sound] beepClip");
        // For i = 5 down to 1 each second shows i and adds one beep: 5 gives beeps + 1 and 1 gives
        // beeps + 5.
        for (int i = 5; i >= 1; i--)
        {
            Wait(1);
            Assert.Equal(i.ToString(), Game.countdown5Text.text);
            Assert.Equal(beeps + 6 - i, Occurrences(log.ToString(), "[sound] beepClip"));
        }
        Assert.Equal("Game", Host.SceneName);
        // The round is expected to still be running at the last count and to end within 3 more
        // seconds.
        Wait(3);
        Assert.Equal("Game Over", Host.SceneName);
    }

    [Fact]
    public void DailyRoundCountsUpAndEndsAtAHundredPointsWithADialog()
    {
        StartRound("menuButtonDailySoloImage");
        Wait(1);
        // The daily clock counts up from the start, so one second after the intro it shows 2, and
        // 60 more seconds end nothing.
        Assert.Equal("2", TextOf("time_text"));
        Wait(60);
        Assert.Equal("Game", Host.SceneName);

        // 98 plus the word's points must reach 100, which opens the dialog with the time shown
        // then.
        Game.score = 98;
        string time = TextOf("time_text");
        MakePair(true);
        Assert.Contains("[dialog] 100 Points Reached: Your time: " + time + " was saved", screen.ToString());
        Host.Frame();
        Host.Frame();
        Assert.Equal("Game Over", Host.SceneName);
        Assert.Equal(time, TextOf("scoreText"));
        Assert.Equal("0", PlayerPrefs.GetString("trophies"));
        Assert.Equal("0", PlayerPrefs.GetString("curTrophies"));
    }

    [Fact]
    public void LayoutHasTwoColumnsInPortraitAndThreeInLandscape()
    {
        StartRound();
        float gridWidth = ((RectTransform)Game.onsetGrid.transform).sizeDelta.x;
        // In portrait, 1080 by 1920, each cell is half the grid's width, and box1 is expected to
        // match onset_2 in size and column.
        Assert.Equal(gridWidth / 2, Size("onset_1").x, 2);
        Assert.Equal(Size("onset_2"), Size("box1"));
        Assert.Equal(Find("onset_2").transform.position.x, Find("box1").transform.position.x);

        // After a switch to 1920 by 1080 and one frame, the grid must have three columns, with
        // box1 lined up under onset_3.
        player.Execute("screen 1920 1080");
        Host.Frame();
        Assert.Equal(3, Game.onsetGrid.constraintCount);
        Assert.Equal(gridWidth / 3, Size("onset_1").x, 2);
        Assert.Equal(Find("onset_3").transform.position.x, Find("box1").transform.position.x);
        Assert.Equal(Size("rime_1"), ((RectTransform)Game.rainbowRime.transform).sizeDelta);
    }

    static Vector2 Size(string name)
    {
        return ((RectTransform)Find(name).transform).sizeDelta;
    }

    static int Occurrences(string text, string part)
    {
        // Splitting on the part gives one more piece than there are matches: "a[x]b[x]" split on
        // "[x]" gives 3 pieces, so 2.
        return text.Split(part).Length - 1;
    }
}
