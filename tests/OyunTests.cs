/*
 * xUnit tests drive the scripts through the stub engine. cikti captures what a call writes to the
 * console, which is how scene loads, opened links and ad loads are checked. Genel is one object
 * shared by every test, so tests that depend on the words set the language first.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class OyunTests
{
    /// <summary>
    /// This replaces Console.Out for the rest of the process and does not restore it.
    /// </summary>
    static string cikti(System.Action a)
    {
        var yazici = new StringWriter();
        System.Console.SetOut(yazici);
        a();
        return yazici.ToString();
    }

    [Fact]
    public void menuButtons()
    {
        AnaMenuController ana = Sahne.menu();
        Assert.Contains("LoadScene Oyun", cikti(ana.onStartClick));
        Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.taltevo.harfdoldur", cikti(ana.onPlayStarClick));
        ana.onSettingsClick();
        Assert.True(ana.settingsPanel.activeSelf);
        ana.onSettingsClick();
        Assert.False(ana.settingsPanel.activeSelf);
    }

    [Fact]
    public void languageSwitchReloadsWords()
    {
        AnaMenuController ana = Sahne.menu();
        Genel genel = Genel.Instance();
        genel.initAppDatas(Dil.EN);
        // Lowercase "tr" switches the language and reloads the words translated into Turkish.
        ana.onChangeDilClicked("tr");
        Assert.Equal(new[] { "KEDİ", "KÖPEK", "GÜNEŞ" }, genel.kelimeler);
        // Uppercase "EN" is rejected, so both the language and the words stay Turkish.
        ana.onChangeDilClicked("EN");
        Assert.Equal("tr", genel.dilCode);
        Assert.Equal("KEDİ", genel.kelimeler[0]);
        ana.onChangeDilClicked("en");
        Assert.Equal(new[] { "CAT", "DOG", "SUN" }, genel.kelimeler);
    }

    [Fact]
    public void translations()
    {
        Assert.Equal("+1 Balon", Dil.get(Dil.TR, 7));
        Assert.Equal("+1 Balloon", Dil.get("de", 7));
        // A missing text number comes back as an error string naming the number and the language.
        Assert.Equal("Tranlate Error 8 tr", Dil.get(Dil.TR, 8));
        Dil dil = new Dil();
        Assert.Equal("KÖPEK", dil.getByString(Dil.TR, "DOG"));
        // A word with no translation comes back unchanged.
        Assert.Equal("BOOK", dil.getByString(Dil.TR, "BOOK"));
        Assert.Equal("DOG", dil.getByString(Dil.EN, "DOG"));
    }

    [Fact]
    public void bannerLoadsAtBottom()
    {
        GameObject banner = new GameObject();
        banner.AddComponent<FooterBannerAd>();
        Assert.Equal("LoadAd ca-app-pub-0000000000000000/0000000000 Bottom", cikti(() => banner.SendMessage("Start")).Trim());
    }

    /// <summary>
    /// Traces all three English words. CAT is typed right for one balloon. DOG gets "XOY", which is
    /// wrong and clears the message. SUN starts at time 4, so at 34 the 30 seconds are up and the
    /// partial "SU_" is submitted, which ends the game.
    /// </summary>
    [Fact]
    public void answerRowPlaysEveryWord()
    {
        Genel.Instance().initAppDatas(Dil.EN);
        Time.time = 0;
        Sahne sahne = new Sahne();
        Assert.Equal("_A_", sahne.satir());
        sahne.kare(1, "C");
        Assert.Equal("CA_", sahne.satir());
        sahne.kare(2, "T");
        Assert.Equal("_O_", sahne.satir());
        Assert.Equal("+1 Balloon", sahne.oyunManager.mesajText.text);
        sahne.kare(3, "X");
        sahne.kare(4, "Y");
        Assert.Equal("_U_", sahne.satir());
        Assert.Equal("", sahne.oyunManager.mesajText.text);
        sahne.kare(10, "S");
        sahne.kare(34, "");
        Assert.Equal("1 That Much Balloon\nPopped\nFinished Game", sahne.oyunManager.mesajText.text);
        Assert.Equal("SU_", sahne.satir());
        // No Soru is left, so this late letter leaves the final message as it is.
        sahne.kare(35, "N");
        Assert.Equal("1 That Much Balloon\nPopped\nFinished Game", sahne.oyunManager.mesajText.text);
    }
}
