// The record player and the TV, settings, sound, language, reset, the leaderboard and the small parts.
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks the room's extras, the settings panel and the choices the game saves, by driving the host
/// and then reading PlayerPrefs, labels and audio state. Returning writes the saved values of a
/// player past the tutorial before the start, so neither the tutorial nor its skip button comes up.
/// The other tests start fresh and click skip. Several tests restart on the same preferences file
/// to show that a choice saved in one run is read by the next. Label is used where the label it
/// looks for may be hidden.
/// </summary>
public class SettingsTests : Play
{
    /// <summary>A returning player (tutorial done, nobody at the door) with these saved values; the room shows once loaded.</summary>
    private void Returning(params (string key, int value)[] saved)
    {
        // The lambda runs before Host.Start, so the game reads these values as a saved game.
        Start(() =>
        {
            PlayerPrefs.SetInt("FirstPlay", 1);
            PlayerPrefs.SetInt("TutorComplete", 1);
            PlayerPrefs.SetInt("WhichPerson", 10);
            // The extra pairs are written after the fixed ones, so they can override them.
            foreach (var (key, value) in saved) PlayerPrefs.SetInt(key, value);
        });
        // The room shows only once loaded, so three seconds are waited before any check.
        Do("wait 3");
    }

    private static void OpenSettings()
    {
        Assert.Equal("clicked SettingsButton", Do("click SettingsButton"));
        // The panel takes time to open, so one second is waited before its buttons are used.
        Do("wait 1");
    }

    private static void ChooseLanguage(string button)
    {
        OpenSettings();
        Do("click LanguageButton");
        Assert.Equal("clicked " + button, Do("click " + button));
        Do("wait 1");
    }

    /// <summary>A label, shown or not.</summary>
    private static UILabel Label(string path)
    {
        // Every object is searched, hidden ones too. The leading "/" makes the path match only
        // whole names, and Single fails if no object or more than one matches.
        return ((GameObject[])Resources.FindObjectsOfTypeAll(typeof(GameObject)))
            .Single(g => ("/" + Host.Path(g)).EndsWith("/" + path)).GetComponent<UILabel>();
    }

    [Fact]
    public void RecordChosenIsSavedAndPlaysAgainAtTheNextStart()
    {
        Returning(("Decks", 1), ("Record1", 1));
        // Decks and Record1 are owned, so the decks stand in the room and only the first record
        // can be chosen.
        Assert.Equal("tapped RecordDecks", Do("tap RecordDecks"));
        Assert.True(Obj("RecordOptions").activeInHierarchy);
        Assert.Equal("Record2Button is not interactable", Do("click Record2Button"));
        // Record1Button saves choice 2. After a restart that choice plays the clip checked below,
        // and turning the decks off saves 0.
        Do("click Record1Button");
        Assert.Equal(2, Int("RecordChoice"));
        Assert.Null(Obj("RecordOptions"));

        Restart();
        Do("wait 3");
        AudioSource deck = Obj("RecordDecks").GetComponent<AudioSource>();
        Assert.True(deck.isPlaying);
        Assert.Equal("ReggaeBeats", deck.clip.name);
        Do("tap RecordDecks");
        Do("click TurnOffButton");
        Assert.Equal(0, Int("RecordChoice"));
        Assert.False(deck.isPlaying);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void DeckAndTvShowOnlyOnceBought()
    {
        Returning();
        // With neither Decks nor TvUnlocked saved, neither object is in the room.
        Assert.Null(Obj("RecordDecks"));
        Assert.Null(Obj("TvSet"));
    }

    [Fact]
    public void TvMutesAndTurnsOnAndOff()
    {
        Returning(("TvUnlocked", 1));
        Assert.Equal("tapped TvSet", Do("tap TvSet"));
        Assert.True(Globals.NGUIOpened);
        // The label names the next action: it reads Sound On while the TV is silent, so the first
        // click starts the sound.
        Assert.Equal("Sound On", Text("MuteButton/Background/Label"));
        AudioSource sound = Obj("TvSet").GetComponent<AudioSource>();
        Do("click MuteButton");
        Assert.True(sound.isPlaying);
        Assert.Equal("Sound Off", Text("MuteButton/Background/Label"));
        Do("click MuteButton");
        Assert.False(sound.isPlaying);
        Assert.Equal("Sound On", Text("MuteButton/Background/Label"));

        // Turning the TV off hides the screen, and the label changes to the opposite action.
        Do("click OnOffButton");
        Assert.Null(Obj("TvSet/Screen"));
        Assert.Equal("Set On", Text("OnOffButton/Background/Label"));
        Do("click OnOffButton");
        Assert.True(Obj("TvSet/Screen").activeInHierarchy);
        Assert.Equal("Set Off", Text("OnOffButton/Background/Label"));
        Do("click CloseTvControlsButton");
        Assert.Null(Obj("TvControlsPanel"));
        Assert.False(Globals.NGUIOpened);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void SettingsOpenAboutBackLinksAndClose()
    {
        StartSkipped();
        OpenSettings();
        Assert.True(Globals.NGUIOpened);
        Do("click AboutUsButton");
        Assert.True(Obj("AboutUsPanel").activeInHierarchy);
        Assert.Null(Obj("ButtonsPanel"));
        Do("click BackButton");
        Assert.Null(Obj("AboutUsPanel"));
        // Each link button records the address it opens, and the addresses are checked in click
        // order below.
        Do("click MoreAppsButton");
        Do("click WebsiteButton");
        Do("click FacebookButton");
        Assert.Equal(new[] { "https://play.google.com/store/apps/developer?id=Example+Studio", "http://studio.example/",
            "https://www.facebook.com/examplestudiogame/" }, Application.OpenedURLs);

        // Clicking the dark panel around the settings closes them, and the NGUI flag is cleared.
        Do("click DarkPanel");
        Do("wait 1");
        Assert.Null(Obj("SettingsPanel"));
        Assert.False(Globals.NGUIOpened);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void SoundGoesOffAndOnAndIsKept()
    {
        StartSkipped();
        OpenSettings();
        UIButton button = Obj("SoundButton").GetComponent<UIButton>();
        Assert.Equal("Sound_on", button.normalSprite);
        Do("click SoundButton");
        Do("wait 1");
        // Off is saved as 0 and sets the listener volume to 0. After the restart the volume is 0
        // before any click, so the saved value is applied at start.
        Assert.Equal(0, Int("IsSoundON"));
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal("Sound_off", button.normalSprite);

        Restart();
        Assert.Equal(0f, AudioListener.volume);
        OpenSettings();
        Do("click SoundButton");
        Assert.Equal(1, Int("IsSoundON"));
        Assert.Equal(1f, AudioListener.volume);
        Assert.Equal("Sound_on", Obj("SoundButton").GetComponent<UIButton>().normalSprite);
    }

    /// <summary>
    /// Each row gives the button, the code saved under ChoosenGameLang, and two texts in that
    /// language: the new game label and the first lamp's name.
    /// </summary>
    [Theory]
    [InlineData("EnglishButton", "EN", "new game", "Regular Lamp")]
    [InlineData("RussianButton", "RUS", "Новая игра", "Обычная лампа")]
    [InlineData("SpanishButton", "SPAN", "Nuevo juego", "Lámpara regular")]
    [InlineData("FrenchButton", "FR", "Nouveau jeu", "Lampe régulière")]
    [InlineData("GermanButton", "GER", "neues Spiel", "Normale Lampe")]
    [InlineData("PortugueseButton", "PORT", "novo jogo", "Lâmpada Regular")]
    [InlineData("PolishButton", "POL", "Nowa gra", "Zwykła Lampa")]
    [InlineData("ItalianButton", "IT", "nuova partita", "Lampada Standard")]
    [InlineData("ChineseButton", "CHIN", "新游戏", "普通照灯")]
    public void EachLanguageButtonReTextsTheLabelsAndIsSaved(string button, string code, string newGame, string firstLamp)
    {
        StartSkipped();
        ChooseLanguage(button);
        Assert.Equal(code, PlayerPrefs.GetString("ChoosenGameLang"));
        Assert.Equal(code, TextsHolder.curLanguage);
        Assert.Equal(newGame, Label("NewGameButton/Background/Label").text);
        Assert.Equal(firstLamp, Label("RegularLamp/lampItemName").text);
        // Choosing a language also closes the settings panel.
        Assert.Null(Obj("SettingsPanel"));
        Assert.False(Globals.NGUIOpened);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void ChosenLanguageIsUsedByTheNextStart()
    {
        StartSkipped();
        ChooseLanguage("GermanButton");
        Restart();
        Assert.Equal("GER", TextsHolder.curLanguage);
        Assert.Equal("neues Spiel", Label("NewGameButton/Background/Label").text);
    }

    [Fact]
    public void FirstStartFollowsTheSystemLanguage()
    {
        // The UI culture is restored in finally even if Start throws, so later tests keep their
        // own culture. The game reads the culture during Start, so restoring it afterwards does
        // not change the result.
        CultureInfo before = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
        try { Start(); }
        finally { CultureInfo.CurrentUICulture = before; }
        // With no saved language, fr-FR leads to the code FR and to French labels.
        Assert.Equal("FR", PlayerPrefs.GetString("ChoosenGameLang"));
        Assert.Equal("Nouveau jeu", Label("NewGameButton/Background/Label").text);
    }

    [Fact]
    public void ChineseSwapsTheLabelsToDynamicFontsAndBack()
    {
        StartSkipped();
        Do("wait 1");
        UILabel cash = Obj("CashLabel").GetComponent<UILabel>();
        // Chinese puts CashLabel on a dynamic font and scales its size by 0.75, with the fraction
        // dropped: 40 becomes 30 and 25 becomes 18.
        int size = cash.fontSize;
        ChooseLanguage("ChineseButton");
        Assert.Same(TextsHolder.dfKOMIKAX, cash.trueTypeFont);
        Assert.Equal((int)(size * 0.75f), cash.fontSize);

        Restart();
        Do("wait 1");
        // After the restart the label is a new object, so it is looked up again. Its font then
        // comes from the saved language.
        cash = Obj("CashLabel").GetComponent<UILabel>();
        Assert.Same(TextsHolder.dfKOMIKAX, cash.trueTypeFont);
        OpenSettings();
        UILabel newGame = Obj("NewGameButton/Background/Label").GetComponent<UILabel>();
        Assert.Same(TextsHolder.dfSuplexmentaryComic, newGame.trueTypeFont);
        Do("click LanguageButton");
        Do("click EnglishButton");
        Do("wait 1");
        // Going back to English restores the bitmap fonts and the first size on the same labels.
        Assert.Same(TextsHolder.bfKOMIKAX, cash.bitmapFont);
        Assert.Equal(size, cash.fontSize);
        Assert.Same(TextsHolder.bfSuplexmentaryComic, newGame.bitmapFont);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void OlderLanguageButtonChangesToTheLanguageItNames()
    {
        StartSkipped();
        OpenSettings();
        Do("click LanguageButton");
        // The older button steps through the languages: from a new game it sets RUS, then its
        // label offers Spanish and the next click sets SPAN.
        Do("click ChangeLangButton");
        Assert.Equal("RUS", PlayerPrefs.GetString("ChoosenGameLang"));
        Assert.Equal("Change to Spanish", Text("ChangeLangButton/Background/Label"));
        Do("click ChangeLangButton");
        Assert.Equal("SPAN", PlayerPrefs.GetString("ChoosenGameLang"));
    }

    [Fact]
    public void NewGameStartsAgainKeepingLanguageAndPurchases()
    {
        StartSkipped();
        // A new game deletes progress keys such as the pot types, but UnlimitedBottles and the
        // language survive.
        PlayerPrefs.SetInt("Pots5Type", 2);
        PlayerPrefs.SetInt("UnlimitedBottles", 1);
        PlayerPrefs.SetString("ChoosenGameLang", "IT");
        OpenSettings();
        Do("click NewGameButton");
        Assert.False(PlayerPrefs.HasKey("Pots1Type"));
        Assert.False(PlayerPrefs.HasKey("Pots5Type"));
        // FirstPlay goes back to 0, so the tutorial panel shows again after the reload.
        Assert.Equal(0, Int("FirstPlay"));

        Do("wait 3");
        // A new game starts with 740 cash at level 1.
        Assert.Equal(740, Int("Cash"));
        Assert.Equal(1, Int("Level"));
        Assert.Equal(1, Int("UnlimitedBottles"));
        Assert.Equal("IT", PlayerPrefs.GetString("ChoosenGameLang"));
        Assert.True(Obj("TutorPanel").activeInHierarchy);
        // Exactly one RemoteValuesHolder exists after the reload, so the new game leaves no second
        // copy.
        Assert.Single(Resources.FindObjectsOfTypeAll(typeof(RemoteValuesHolder)));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Theory]
    [InlineData("Connect", 1)]
    [InlineData("Dismiss", 0)]
    public void LeaderboardSignInIsRefused(string answer, int autoConnect)
    {
        Returning();
        // A returning player is asked once to sign in. Connect saves 1 under AutoConnectToGPS and
        // Dismiss saves 0, and no sign-in succeeds either way.
        MNPopup popup = Assert.Single(MNPopup.Shown);
        Assert.Equal("Google Play Connection", popup.title);
        popup.Press(answer);
        Assert.Equal(autoConnect, Int("AutoConnectToGPS"));
        Assert.False(Social.localUser.authenticated);

        OpenSettings();
        Do("click LeaderboardButton");
        // The leaderboard button asks again, which makes two popups; after a restart none is shown
        // for either answer.
        Assert.Equal(2, MNPopup.Shown.Count);
        Restart();
        Assert.Empty(MNPopup.Shown);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void SmallPartsRunWithoutNetworkAndDebugButtonsWork()
    {
        StartSkipped();
        // 31 s lets the timed parts run. Without a network, the remote values keep the ones
        // checked here, such as 200 for the plastic pot.
        Do("wait 31");
        Assert.Equal("v.1.0", Text("BuildVersionLabel"));
        Assert.False(CheckConnection.internetConnectionAvailable);
        Assert.Equal(200, RemoteValuesHolder.unlockPlasticPotPrice);
        Assert.Equal(10, RemoteValuesHolder.p_start_reputation);
        Assert.Equal(Int("Pots1").ToString(), Obj("Pots1/LevelBadge/PotLevel/TextLevel").GetComponent<TextMesh>().text);

        // The debug button takes cash from 140 to 1140 and leaves Power3 at 50.
        Do("click GiveMeMoneyButton");
        Assert.Equal(1140, Int("Cash"));
        Assert.Equal(50, Int("Power3"));
        // The reload comes back to MainGame with a single Music object, so the music is not
        // doubled.
        Do("click ReloadButton");
        Do("wait 7");
        Assert.Equal("MainGame", Player.ActiveScene);
        Assert.Single(GameObject.FindGameObjectsWithTag("Music"));
        Assert.Equal(0, Player.ExceptionCount);
    }
}
