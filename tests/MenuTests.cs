/*
 * Each test drives the MainMenu scene through the helpers of Play: it presets PlayerPrefs, opens
 * the scene, clicks objects by name, and then reads texts, sprite names, image colors, which
 * objects exist, the PlayerPrefs store and the log. Theme browsing, buying a theme with jewels,
 * the help pages and the three round-starting buttons are covered, each from an empty store and
 * the same seeded Random.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
    [Fact]
    public void MenuOpensWithJingleJewelsAndSavedTheme()
    {
        // Volume is set to 1 in each test here that then looks for a "[sound]" line in the log.
        PlayerPrefs.SetInt("volume", 1);
        PlayerPrefs.SetString("jewels", "7");
        PlayerPrefs.SetInt("theme", 2);
        // Storing "true" under theme_2 marks the saved theme as owned, so the menu is expected to
        // show it with no lock icon and a cost of "0".
        PlayerPrefs.SetString("theme_2", "true");
        Open("MainMenu");

        Assert.Contains("[sound] jingleSound[2]", log.ToString());
        Assert.Equal("7", TextOf("jewelText"));
        Assert.Equal("themePreviewImages[2]", SpriteOf("themePreviewImage"));
        Assert.Equal("containerSprite[2]", SpriteOf("themePageContainer"));
        Assert.Null(Find("lockIcon"));
        Assert.Equal("0", TextOf("themeCostText"));
        // Trophies are never set by the test, so the "0" must be written by the menu when it
        // opens.
        Assert.Equal("0", PlayerPrefs.GetString("trophies"));
    }

    [Fact]
    public void BrowsingThemesShowsLockPriceAndDimsArrowsAtTheEnds()
    {
        PlayerPrefs.SetInt("volume", 1);
        Open("MainMenu");
        // One step forward from the saved theme 0 lands on preview index 1, an unowned theme, so
        // the lock, the price 5 and the oneGamePreview flag are expected.
        Click("arrowNextImage");

        Assert.Equal("themePreviewImages[1]", SpriteOf("themePreviewImage"));
        Assert.Contains("[sound] themePreviewSounds[1]", log.ToString());
        Assert.NotNull(Find("lockIcon"));
        Assert.NotNull(Find("oneGamePreview"));
        Assert.Equal("5", TextOf("themeCostText"));
        Assert.Equal(1, PlayerPrefs.GetInt("oneGamePreview"));

        // One click plus these five would reach index 6, but index 5 is expected: the click made
        // at the last theme must leave it there, with the next arrow dimmed to half alpha.
        for (int i = 0; i < 5; i++)
        {
            Click("arrowNextImage");
        }
        Assert.Equal("themePreviewImages[5]", SpriteOf("themePreviewImage"));
        Assert.Equal(0.5f, ColorOf("arrowNextImage").a);
        // A single step back from the last theme brings the next arrow back to full alpha.
        Click("arrowPreviousImage");
        Assert.Equal(1f, ColorOf("arrowNextImage").a);
    }

    [Fact]
    public void BuyingAThemeWithJewelsUnlocksItAndSpendsFive()
    {
        // Six jewels minus the price of five leaves 1, which both jewel texts and the store must
        // show.
        PlayerPrefs.SetString("jewels", "6");
        Open("MainMenu");
        Click("arrowNextImage");
        Click("themeJewelsButton");

        Assert.Equal("true", PlayerPrefs.GetString("theme_1"));
        Assert.Equal("1", PlayerPrefs.GetString("jewels"));
        Assert.Equal("1", TextOf("numJewelsText"));
        Assert.Equal("1", TextOf("jewelText"));
        Assert.Null(Find("lockIcon"));
        Assert.Equal("0", TextOf("themeCostText"));
    }

    [Fact]
    public void BuyingWithFewerThanFiveJewelsChangesNothing()
    {
        // Four jewels are one short of the price, so the purchase must leave everything as it was.
        PlayerPrefs.SetString("jewels", "4");
        Open("MainMenu");
        Click("arrowNextImage");
        Click("arrowNextImage");
        Click("themeJewelsButton");

        // theme_2 was never stored, so the expected "" is the value of an unset key.
        Assert.Equal("", PlayerPrefs.GetString("theme_2"));
        Assert.Equal("4", PlayerPrefs.GetString("jewels"));
        Assert.Equal("4", TextOf("numJewelsText"));
        Assert.NotNull(Find("lockIcon"));
    }

    [Fact]
    public void HelpPagesFollowTheArrowsAndHideThemAtTheEnds()
    {
        // On page 1 there is no left arrow; seven steps right reach page 8, the last, where the
        // right arrow must be gone, and one step back restores it.
        Open("MainMenu");
        Assert.Null(Find("leftArrow"));
        for (int i = 0; i < 7; i++)
        {
            Click("rightArrow");
        }
        Assert.Equal("page8", SpriteOf("pageImg"));
        Assert.Null(Find("rightArrow"));
        Click("leftArrow");
        Assert.Equal("page7", SpriteOf("pageImg"));
        Assert.NotNull(Find("rightArrow"));
    }

    /// <summary>
    /// Each row gives the expected practice flag and daily flag for one button; the daily flag is
    /// expected in both daily_game_mode and daily_game_time.
    /// </summary>
    [Theory]
    [InlineData("btnPlayIcon", 0, 0)]
    [InlineData("menuButtonOfflinePracticeImage", 1, 0)]
    [InlineData("menuButtonDailySoloImage", 0, 1)]
    public void MenuButtonsStartARoundInTheirMode(string button, int practice, int daily)
    {
        Open("MainMenu");
        Click(button);

        Assert.Equal("Game", Host.SceneName);
        Assert.Equal(practice, PlayerPrefs.GetInt("practice"));
        Assert.Equal(daily, PlayerPrefs.GetInt("daily_game_mode"));
        Assert.Equal(daily, PlayerPrefs.GetInt("daily_game_time"));
    }
}
