/*
 * Runs a keypad lock with a random five-digit code. The code is picked once, and its digits are
 * recorded in groups of flags. While coliderul.incol is true the keypad is shown; when it turns
 * false, the entry is cleared. Buttons call AddDigit to build the entered number. When the entry
 * matches, the red light is switched to green and a sound plays. ok then drops to 0, which forces
 * incol off and keeps the keypad hidden from the next frame on.
 */
using UnityEngine;
using UnityEngine.UI;

public class CodePanel : MonoBehaviour {
    [SerializeField] private Text codeText;
    public bool onTrigger;
    public bool keypadScreen;
    public GameObject PadLock1;
    public GameObject BecRosu;
    public GameObject BecVerde;
    public AudioSource Descuiat1;
    public EInCol coliderul;
    public AudioSource Error;
    /// <summary>
    /// parola holds the secret code, and codeTextValue holds the digits entered so far as a number.
    /// </summary>
    float parola;
    float codeTextValue;
    public bool open;
    public bool ales;
    public float ok = 1;
    public bool calculat;
    /// <summary>
    /// Each group gets exactly one flag set: the unsuffixed group marks the first digit of the
    /// code, and suffix 4 marks the last.
    /// </summary>
    public bool zero, unu, doi, trei, patru, cinci, sase, sapte, opt,noua;
    public bool zero1, unu1, doi1, trei1, patru1, cinci1, sase1, sapte1, opt1,noua1;
    public bool zero2, unu2, doi2, trei2, patru2, cinci2, sase2, sapte2, opt2,noua2;
    public bool zero3, unu3, doi3, trei3, patru3, cinci3, sase3, sapte3, opt3,noua3;
    public bool zero4, unu4, doi4, trei4, patru4, cinci4, sase4, sapte4, opt4,noua4;
    /// <summary>
    /// cifra holds the last digit of the code and cifra4 the first.
    /// </summary>
    public float cifra, cifra1, cifra2, cifra3, cifra4;
    public float  parola1;
   void Start() {
        BecRosu.SetActive(true);
        BecVerde.SetActive(false);
    
    }
    void Update() {
        // Display the code text
        codeText.text = codeTextValue.ToString();
        if (!ales) {
            // The int overload of Random.Range excludes its maximum, so the code falls between
            // 10000 and 99998.
            parola = Random.Range(10000, 99999);
            parola1 = parola;
            ales = true;
        }
        if (!calculat) {
           
            // parola1 is a float, so dividing by 10 keeps the fraction, and later digits carry it
            // along. For 12345: cifra = 5 and parola1 = 1234.5; cifra1 = 4.5, which falls in
            // [4,5), so patru3 is set. Each range test therefore reads the whole-number part.
            cifra = parola1 % 10;
            parola1 = parola1 / 10;
            if (cifra < 1) { zero4 = true; }
            else if (cifra >= 1 && cifra < 2) { unu4 = true; }
            else if (cifra >= 2 && cifra < 3) { doi4 = true; }
            else if (cifra >= 3 && cifra < 4) { trei4 = true; }
            else if (cifra >= 4 && cifra < 5) { patru4 = true; }
            else if (cifra >= 5 && cifra < 6) { cinci4 = true; }
            else if (cifra >= 6 && cifra < 7) { sase4 = true; }
            else if (cifra >= 7 && cifra < 8) { sapte4 = true; }
            else if (cifra >= 8 && cifra < 9) { opt4 = true; }
            else if (cifra >= 9 && cifra < 10) { noua4 = true; }
            
            cifra1 = parola1 % 10;
            parola1 = parola1 / 10;
            if (cifra1 < 1) { zero3 = true; }
            else if (cifra1 >= 1 && cifra1 < 2) { unu3 = true; }
            else if (cifra1 >= 2 && cifra1 < 3) { doi3 = true; }
            else if (cifra1 >= 3 && cifra1 < 4) { trei3 = true; }
            else if (cifra1 >= 4 && cifra1 < 5) { patru3 = true; }
            else if (cifra1 >= 5 && cifra1 < 6) { cinci3 = true; }
            else if (cifra1 >= 6 && cifra1 < 7) { sase3 = true; }
            else if (cifra1 >= 7 && cifra1 < 8) { sapte3 = true; }
            else if (cifra1 >= 8 && cifra1 < 9) { opt3 = true; }
            else if (cifra1 >= 9 && cifra1 < 10) { noua3 = true; }

            cifra2 = parola1 % 10;
            parola1 = parola1 / 10;
            if (cifra2 < 1) { zero2 = true; }
            else if (cifra2 >= 1 && cifra2 < 2) { unu2 = true; }
            else if (cifra2 >= 2 && cifra2 < 3) { doi2 = true; }
            else if (cifra2 >= 3 && cifra2 < 4) { trei2 = true; }
            else if (cifra2 >= 4 && cifra2 < 5) { patru2 = true; }
            else if (cifra2 >= 5 && cifra2 < 6) { cinci2 = true; }
            else if (cifra2 >= 6 && cifra2 < 7) { sase2 = true; }
            else if (cifra2 >= 7 && cifra2 < 8) { sapte2 = true; }
            else if (cifra2 >= 8 && cifra2 < 9) { opt2 = true; }
            else if (cifra2 >= 9 && cifra2 < 10) { noua2 = true; }

            cifra3 = parola1 % 10;
            parola1 = parola1 / 10;
            if (cifra3 < 1) { zero1 = true; }
            else if (cifra3 >= 1 && cifra3 < 2) { unu1 = true; }
            else if (cifra3 >= 2 && cifra3 < 3) { doi1 = true; }
            else if (cifra3 >= 3 && cifra3 < 4) { trei1 = true; }
            else if (cifra3 >= 4 && cifra3 < 5) { patru1 = true; }
            else if (cifra3 >= 5 && cifra3 < 6) { cinci1 = true; }
            else if (cifra3 >= 6 && cifra3 < 7) { sase1 = true; }
            else if (cifra3 >= 7 && cifra3 < 8) { sapte1 = true; }
            else if (cifra3 >= 8 && cifra3 < 9) { opt1 = true; }
            else if (cifra3 >= 9 && cifra3 < 10) { noua1 = true; }

            cifra4 = parola1 % 10;
            parola1 = parola1 / 10;
            if (cifra4 < 1) { zero = true; }
            else if (cifra4 >= 1 && cifra4 < 2) { unu = true; }
            else if (cifra4 >= 2 && cifra4 < 3) { doi = true; }
            else if (cifra4 >= 3 && cifra4 < 4) { trei = true; }
            else if (cifra4 >= 4 && cifra4 < 5) { patru = true; }
            else if (cifra4 >= 5 && cifra4 < 6) { cinci = true; }
            else if (cifra4 >= 6 && cifra4 < 7) { sase = true; }
            else if (cifra4 >= 7 && cifra4 < 8) { sapte = true; }
            else if (cifra4 >= 8 && cifra4 < 9) { opt = true; }
            else if (cifra4 >= 9 && cifra4 < 10) { noua = true; }
            
            // Setting calculat means the digit split runs on only the first frame.
            calculat = true;



        }
        // ok is set to 0 only after the correct code, below. From the next frame on, this keeps
        // the keypad hidden and the entry cleared.
        if (ok == 0) {
            coliderul.incol = false;
        }

        // Check if keypad is on
        if (coliderul.incol) {
            onTrigger = true;
            PadLock1.SetActive(true);
        }
        // Leaving the trigger clears any partial entry, so a player who comes back starts from
        // zero.
        if (!coliderul.incol) {
            onTrigger = false;
            keypadScreen = false;
            PadLock1.SetActive(false);
           
            codeTextValue = 0;

        }



        // Check if we entered correct code
        if (codeTextValue == parola) {
            BecRosu.SetActive(false);
            BecVerde.SetActive(true);
            Descuiat1.Play();
            ok = 0;
         
        }

        // Reset code text if we entered more than 5 digits
        if (codeTextValue >= 99999) {
            // A sixth digit always lands here, because any five-digit entry times 10 is at least
            // 100000. The correct-code check above runs first in the same frame.
            codeTextValue = 0;
            Error.Play();
        }
    }

    /// <summary>
    /// The digit is appended in decimal: 123 followed by 4 gives 1234. A leading 0 leaves the value
    /// at 0, which no code can match, since every code starts from 10000.
    /// </summary>
    public void AddDigit(int digit) {
        GetComponent<AudioSource>().Play();
        codeTextValue = codeTextValue * 10 + digit;
    }
}
