/*
 * Holds the process-wide game data: the current language code and the word list that OyunManager
 * plays in order. Instance() creates the one Genel on first use and loads English words.
 * initAppDatas reads the "Kelimeler" text resource, takes each non-empty trimmed line and stores
 * its translation from Dil.getByString. A code that Dil.isValid rejects changes nothing, so the
 * old language and words stay.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Genel
{
    public static char EMPTYCHAR = '_';
    private static Genel instance;
    public string dilCode;
    public List<string> kelimeler = new List<string>();
    private Dil ceviri = new Dil();

    public static Genel Instance()
    {
        if (instance == null)
        {
            instance = new Genel();
            instance.initAppDatas(Dil.EN);
        }
        return instance;
    }

    public void initAppDatas(string dil)
    {
        if (!Dil.isValid(dil))
        {
            return;
        }
        dilCode = dil;
        // Cleared before reloading, so switching language replaces the words instead of appending
        // to them.
        kelimeler.Clear();
        TextAsset t = Resources.Load("Kelimeler") as TextAsset;
        foreach (string satir in t.text.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            kelimeler.Add(ceviri.getByString(dil, satir));
        }
    }
}
