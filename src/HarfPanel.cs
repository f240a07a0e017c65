/*
 * One letter slot of the answer row: it keeps a character and a HarfTip and copies the character
 * into harfText. harfText must be set before setHarf is called, and silButton must be set before
 * showSilButton is called.
 */
using UnityEngine;
using UnityEngine.UI;

public enum HarfTip
{
    CEVAP
}

public class HarfPanel : MonoBehaviour
{
    public Text harfText;
    public GameObject silButton;
    private HarfTip tip;
    private char harf;

    public void setTip(HarfTip tip)
    {
        this.tip = tip;
    }

    public HarfTip getTip()
    {
        return tip;
    }

    public void setHarf(char harf)
    {
        this.harf = harf;
        harfText.text = harf.ToString();
    }

    public char getChar()
    {
        return harf;
    }

    public void showSilButton()
    {
        silButton.SetActive(true);
    }
}
