/*
 * Drives LanguageLoader and AppCount through reflection as the engine would, then checks the texts
 * and numbers left in PlayerPrefs. Each test starts from empty prefs, and a later Launch acts as
 * the app's next run. Choose acts as the options menu, setting AppCount's shared language and flag
 * before one more Update.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// One class, as PlayerPrefs and AppCount are static and shared. Components are joined as the
// engine joins them: LanguageLoader's Start, AppCount's Start, then LanguageLoader's Update.
public class LanguageLoaderTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this clears prefs before every test; AppCount's
    /// static fields are not reset here.
    /// </summary>
    public LanguageLoaderTests()
    {
        PlayerPrefs.DeleteAll();
    }

    /// <summary>
    /// Only non-public instance methods are searched, so a public Start or Update would not be
    /// found and Invoke would fail on null.
    /// </summary>
    static void Call(object component, string method) =>
        component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, null);

    static LanguageLoader Launch()
    {
        var loader = new LanguageLoader { IndexSize = 58 };
        Call(loader, "Start");
        Call(new AppCount(), "Start");
        // Update runs after both Starts; the Spanish test expects a second Launch to load the
        // saved language back into AppCount.LanguageSelected.
        Call(loader, "Update");
        return loader;
    }

    static void Choose(LanguageLoader loader, int language)
    {
        AppCount.LanguageSelected = language;
        AppCount.LanguageChanged = true;
        Call(loader, "Update");
    }

    [Fact]
    public void FirstLaunchWritesEnglish()
    {
        Launch();

        Assert.Equal("Play", PlayerPrefs.GetString("LANG0"));
        Assert.Equal("Total Score", PlayerPrefs.GetString("LANG99"));
        Assert.Equal("Times Up", PlayerPrefs.GetString("LANG56"));
        Assert.Equal("Previous Episode", PlayerPrefs.GetString("LANG57"));
        Assert.Equal("It seems as if he was driving when he called.\t", PlayerPrefs.GetString("11DialogGet0"));
        Assert.Equal(1, PlayerPrefs.GetInt("11CharGet0"));
        Assert.Equal(2, PlayerPrefs.GetInt("GetTotalDialog4"));
        Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
        Assert.All(LanguageLoader.UpdateLanguageComplete, Assert.True);
        Assert.False(AppCount.LanguageChanged);
    }

    [Fact]
    public void SpanishIsWrittenAndRestoredOnTheNextLaunch()
    {
        Choose(Launch(), 2);

        Assert.Equal("Jugar", PlayerPrefs.GetString("LANG0"));
        Assert.Equal("0", PlayerPrefs.GetString("Dialogterm0"));

        // Blanking one text shows that the next Launch rewrites it from the saved language.
        PlayerPrefs.SetString("LANG0", "");
        Launch();

        Assert.Equal(2, AppCount.LanguageSelected);
        Assert.Equal("Jugar", PlayerPrefs.GetString("LANG0"));
    }

    [Fact]
    public void PortugueseIsWritten()
    {
        Choose(Launch(), 3);

        Assert.Equal("Jogar", PlayerPrefs.GetString("LANG0"));
    }

    [Fact]
    public void LaterLaunchWithNoSavedLanguageGoesBackToEnglish()
    {
        Choose(Launch(), 2);
        PlayerPrefs.SetInt("SelectedLanuuage", 0);
        Launch();

        Assert.Equal("Play", PlayerPrefs.GetString("LANG0"));
        Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
    }

    [Fact]
    public void UnknownLanguageWritesNoTextsButIsSaved()
    {
        var loader = Launch();
        // Clearing prefs here leaves only what Choose writes, so an empty LANG0 means language 4
        // wrote no text.
        PlayerPrefs.DeleteAll();
        Choose(loader, 4);

        Assert.Equal("", PlayerPrefs.GetString("LANG0"));
        Assert.Equal(4, PlayerPrefs.GetInt("SelectedLanuuage"));
        Assert.False(AppCount.LanguageChanged);
    }

    [Fact]
    public void UpdateWithTheFlagClearWritesNothing()
    {
        var loader = Launch();
        PlayerPrefs.DeleteAll();
        Call(loader, "Update");

        Assert.Equal("", PlayerPrefs.GetString("LANG0"));
        Assert.Equal(0, PlayerPrefs.GetInt("SelectedLanuuage"));
    }
}
