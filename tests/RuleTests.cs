using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RuleTests : Play
{
    /// <summary>
    /// Builds one word by writing the given texts into an onset tile and a rime tile, then clicking
    /// the onset before the rime; both tiles default to index 1.
    /// </summary>
    void Word(string onset, string rime, int onsetTile = 1, int rimeTile = 1)
    {
        SetTile("onset_" + onsetTile, onset);
        SetTile("rime_" + rimeTile, rime);
        Click("onset_" + onsetTile);
        Click("rime_" + rimeTile);
    }

    [Fact]
    public void PracticeTakesNothingForAWrongPair()
    {
        StartRound("menuButtonOfflinePracticeImage");
        // In practice mode a wrong pair must leave the score at 0 and create no word-made footer.
        MakePair(false);
        Assert.Equal("0", TextOf("score_text"));
        Assert.Null(Find("wordMadeFooterObj"));
    }

    [Fact]
    public void OneWordRaisesAtMostOneLevel()
    {
        StartRound();
        // Starting from 98, one correct word is expected to lift the level only to 1, and a second
        // word is needed to reach 2.
        Game.score = 98;
        MakePair(true);
        Assert.Equal(1, Game.curLevel);
        MakePair(true);
        Assert.Equal(2, Game.curLevel);
    }

    [Theory]
    [InlineData("btnPlayIcon", 0, "2", "")]
    [InlineData("menuButtonOfflinePracticeImage", 0, "1", "")]
    [InlineData("btnPlayIcon", 1, "3", "")]
    [InlineData("menuButtonDailySoloImage", 1, "3", "1")]
    public void LevelRewardsFollowTheMode(string button, int pro, string jewels, string trophies)
    {
        PlayerPrefs.SetInt("proMode", pro);
        StartRound(button);
        string before = TextOf("trophiesText");
        // The score is set to 48 so the next word is expected to complete a level; the jewel count
        // then depends on the mode button and the pro flag.
        Game.score = 48;
        MakePair(true);
        Assert.Equal(jewels, TextOf("jewelsText"));
        // An empty expected trophy string means the trophies text must not change from what was
        // read before the word.
        Assert.Equal(trophies == "" ? before : trophies, TextOf("trophiesText"));
    }

    [Fact]
    public void SpeedAndSpellGiveTheBonusOnce()
    {
        StartRound();
        Word("sp", "eed");
        // The first "speed" scores 2, "spell" then adds 26 (28), and a second "speed" adds only 2
        // (30), so the bonus is paid once.
        Assert.Equal("2", TextOf("score_text"));
        Word("sp", "ell");
        Assert.Equal("28", TextOf("score_text"));
        Word("sp", "eed");
        Assert.Equal("30", TextOf("score_text"));
    }

    [Fact]
    public void AHeldTileStaysAfterAWordAndHoldingARimeDropsIt()
    {
        StartRound();
        SetTile("onset_4", "b");
        // Clicking the same onset twice holds it, so after the word it keeps "b" while the rime
        // object stays set and the onset object is cleared.
        Click("onset_4");
        Click("onset_4");
        SetTile("rime_2", "at");
        Click("rime_2");
        Assert.Equal("2", TextOf("score_text"));
        Assert.True(Game.onsetHeld);
        Assert.Equal("b", TextOf("onset_4_text"));
        Assert.Equal(Find("rime_2"), Game.gameAnimations.rimeObject);
        Assert.Null(Game.gameAnimations.onsetObject);

        // Holding a rime with a double click must release the held onset and leave its colour's
        // green channel at 1.
        Click("rime_5");
        Click("rime_5");
        Assert.True(Game.rimeHeld);
        Assert.False(Game.onsetHeld);
        Assert.Equal(1f, ColorOf("onset_4").g);
    }

    [Fact]
    public void NoHintWithoutAPartnerNorInProMode()
    {
        StartRound();
        // Every rime tile from 1 to 12 gets "zz" so the held onset has no partner, and the hint
        // must not mark it.
        for (int i = 1; i <= 12; i++)
        {
            SetTile("rime_" + i, "zz");
        }
        Click("onset_1");
        Click("onset_1");
        Wait(6);
        Assert.True(Game.hintShown);
        Assert.False(Find("onset_1").GetComponent<OnsetObject>().isHint);

        PlayerPrefs.SetInt("proMode", 1);
        StartRound();
        // In pro mode even a real pair gets no hint flag and no rainbow onset.
        int[] pair = Pair(true);
        Click("onset_" + pair[0]);
        Click("onset_" + pair[0]);
        Wait(6);
        Assert.False(Find("onset_" + pair[0]).GetComponent<OnsetObject>().isHint);
        Assert.Null(Find("rainbowOnset"));
    }

    [Fact]
    public void ReplacementsDrawFromTheLevelsListsWithTheirValues()
    {
        StartRound();
        WordList words = Game.wordList;
        Game.curLevel = 3;
        for (int i = 0; i < 6; i++)
        {
            Word("b", "at", 1, 1);
            string value = TextOf("onset_1_value");
            // The shown value picks the list to check: an onset valued 4 comes from list 4,
            // otherwise list 3; a rime valued 3 from list 3, otherwise list 2.
            string[] list = value == "4" ? words.onsetList4 : words.onsetList3;
            Assert.Contains(value, new[] { "3", "4" });
            Assert.Contains(TextOf("onset_1_text"), list);
            value = TextOf("rime_1_value");
            Assert.Contains(value, new[] { "2", "3" });
            Assert.Contains(TextOf("rime_1_text"), value == "3" ? words.rimeList3 : words.rimeList2);
        }

        Game.curLevel = 1;
        SetTile("onset_2", "zz");
        // At level 1, an unmatched "zz" onset is expected to be replaced after the wait, with
        // value 1 or 2 drawn from the matching list.
        Wait(21);
        string expired = TextOf("onset_2_value");
        Assert.Contains(expired, new[] { "1", "2" });
        Assert.Contains(TextOf("onset_2_text"), expired == "2" ? words.onsetList2 : words.onsetList1);
    }
}
