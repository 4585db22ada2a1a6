using UnityEngine;
using UnityEngine.UI;

// A simple Pad lock password input script
public class CodePanel1 : MonoBehaviour {
    [SerializeField] private Text codeText;

    private string codeTextValue = string.Empty;
    public bool onTrigger;
    public bool keypadScreen;
    public GameObject PadLock1;
    public GameObject BecRosu;
    public GameObject BecVerde;
    public EInCol1 coliderul;
    public bool open;
    public int ok=1;
    void Start() {
        BecRosu.SetActive(true);
        BecVerde.SetActive(false);
    }
    void Update() {
        // Display the code text
        codeText.text = codeTextValue;
        // Once unlocked, the keypad is hidden and the entry emptied every frame.
        if (ok == 0) {
            coliderul.incol = false;
        }

        // Check if keypad is on
        if (coliderul.incol) {
            onTrigger = true;
           PadLock1.SetActive(true);
        }
        if (!coliderul.incol) {
            onTrigger = false;
            keypadScreen = false;
            PadLock1.SetActive(false);
         
            codeTextValue = string.Empty;
            
        }

        // Check if we entered correct code
        if (codeTextValue == "12345") {
            BecRosu.SetActive(false);
            BecVerde.SetActive(true);
            ok = 0;
          
        }

        // Reset code text if we entered more than 4 digits
        if (codeTextValue.Length >= 5) {
            codeTextValue = string.Empty;
        }
    }

    public void AddDigit(string digit) {
        GetComponent<AudioSource>().Play();
        codeTextValue += digit;
    }
}
