// The program's start: plays the Unity engine's part, building the menu and Oyun scenes and running frames.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Sahne
{
    public CevapWrap cevapWrap;
    public OyunManager oyunManager;

    /// <summary>
    /// Builds the menu scene by hand. The settings panel starts hidden and is assigned before Start
    /// is sent, and SendMessage stands in for Unity calling Start.
    /// </summary>
    public static AnaMenuController menu()
    {
        AnaMenuController ana = new GameObject().AddComponent<AnaMenuController>();
        ana.settingsPanel = new GameObject();
        ana.settingsPanel.SetActive(false);
        GameObject banner = new GameObject();
        banner.AddComponent<FooterBannerAd>();
        ana.gameObject.SendMessage("Start");
        banner.SendMessage("Start");
        return ana;
    }

    /// <summary>
    /// Every field is wired before any message is sent, because OyunManager's Start already hands
    /// the first Soru to cevapWrap and uses mesajText.
    /// </summary>
    public Sahne()
    {
        GameObject prefab = new GameObject();
        HarfPanel hp = prefab.AddComponent<HarfPanel>();
        hp.harfText = new Text();
        hp.silButton = new GameObject();
        hp.silButton.SetActive(false);
        cevapWrap = new GameObject().AddComponent<CevapWrap>();
        cevapWrap.HarfPanel = prefab;
        oyunManager = new GameObject().AddComponent<OyunManager>();
        oyunManager.cevapWrap = cevapWrap;
        oyunManager.mesajText = new Text();
        // Both objects get Awake before either gets Start, so OyunManager.Instance() is set before
        // any Start runs.
        foreach (string mesaj in new[] { "Awake", "Start" })
        {
            oyunManager.gameObject.SendMessage(mesaj);
            cevapWrap.gameObject.SendMessage(mesaj);
        }
    }

    /// <summary>
    /// Time moves first, so CevapWrap's Update sees the new time. Only the first character is
    /// typed, and an empty line just lets time pass.
    /// </summary>
    public void kare(float zaman, string girdi)
    {
        Time.time = zaman;
        cevapWrap.gameObject.SendMessage("Update");
        if (girdi.Length > 0)
        {
            cevapWrap.FillFirstEmpty(girdi[0]);
        }
    }

    /// <summary>
    /// Reads the slots in child order, e.g. "_A_" for CAT.
    /// </summary>
    public string satir()
    {
        string s = "";
        foreach (Transform child in cevapWrap.transform)
        {
            s += child.GetComponent<HarfPanel>().getChar();
        }
        return s;
    }

    public static void Main(string[] args)
    {
        AnaMenuController ana = menu();
        ana.onSettingsClick();
        Console.WriteLine("Settings open: " + ana.settingsPanel.activeSelf);
        ana.onChangeDilClicked(args.Length > 0 ? args[0] : Dil.EN);
        ana.onPlayStarClick();
        ana.onStartClick();
        DateTime baslangic = DateTime.Now;
        Sahne sahne = new Sahne();
        Console.WriteLine(sahne.satir());
        string girdi;
        while ((girdi = Console.ReadLine()) != null)
        {
            sahne.kare((float)(DateTime.Now - baslangic).TotalSeconds, girdi);
            Console.WriteLine(sahne.satir() + " " + sahne.oyunManager.mesajText.text);
        }
    }
}
