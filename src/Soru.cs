/*
 * One question: the answer word and a 30-second limit counted from Time.time when the Soru is
 * built. indexSakliMi is true for even indexes; for CAT these are 0 and 2, which matches the test
 * row "_A_".
 */
using UnityEngine;

public class Soru
{
    public string cevapText;
    public float sure = 30;
    private float baslangic;

    public Soru(string cevapText)
    {
        this.cevapText = cevapText;
        baslangic = Time.time;
    }

    public char[] getCevapTextHarf()
    {
        return cevapText.ToCharArray();
    }

    public bool indexSakliMi(int i)
    {
        return i % 2 == 0;
    }

    /// <summary>
    /// Time runs out at exactly sure seconds: a Soru started at 4 is still in time at 33.9 and out
    /// of time at 34.
    /// </summary>
    public bool checkSureIsOK()
    {
        return Time.time - baslangic < sure;
    }
}
