/*
 * Runs the word sequence. Awake publishes the instance, and Start takes Genel and shows the first
 * Soru, so cevapWrap and mesajText must be assigned before Start. Each submitted row goes to
 * onSoruBitis, which scores it, moves soruIndex on and shows the next Soru. After the last word it
 * shows the balloon count with the end text.
 */
using UnityEngine;
using UnityEngine.UI;

public class OyunManager : MonoBehaviour
{
    public CevapWrap cevapWrap;
    public Text mesajText;
    private static OyunManager instance;
    private Genel genel;
    private Soru soru;
    private int soruIndex;
    private int balonSayisi;

    public static OyunManager Instance()
    {
        return instance;
    }

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        genel = Genel.Instance();
        yeniSoru();
    }

    public void onSoruBitis(string cevap)
    {
        // After the last word there is no Soru, and the timed-out row that CevapWrap keeps
        // submitting changes nothing.
        if (soru == null)
        {
            return;
        }
        // This is an exact, case-sensitive match against the whole word. A correct answer adds one
        // balloon and shows Dil text 7, and a wrong one clears the message.
        if (cevap == soru.cevapText)
        {
            balonSayisi++;
            mesajText.text = Dil.get(genel.dilCode, 7);
        }
        else
        {
            mesajText.text = "";
        }
        soruIndex++;
        yeniSoru();
    }

    private void yeniSoru()
    {
        if (soruIndex < genel.kelimeler.Count)
        {
            soru = new Soru(genel.kelimeler[soruIndex]);
            cevapWrap.setCevapWrapData(soru);
        }
        else
        {
            soru = null;
            // With one correct word in English this gives "1 That Much Balloon\nPopped\nFinished
            // Game".
            mesajText.text = balonSayisi + " " + Dil.get(genel.dilCode, 3);
        }
    }
}
