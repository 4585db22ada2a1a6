/*
 * Mirrors digit flags from a CodePanel onto five rows of ten display objects each. The unsuffixed
 * fields form the first row, and the suffixes 1 to 4 form the rest. Every frame each row is
 * checked on its own: its flags are tested in a fixed order, and only the object matching the
 * first true flag is activated. Nothing here ever deactivates an object, so anything shown stays
 * visible after its flag turns false, and several objects in one row can end up active over
 * successive frames.
 */
using UnityEngine;

public class scriecodul : MonoBehaviour
{
    /// <summary>
    /// First row, paired with the unsuffixed flags of cifrele; each object is activated only by its
    /// matching flag.
    /// </summary>
    public GameObject ZERO;
    public GameObject UNU;
    public GameObject DOI;
    public GameObject TREI;
    public GameObject PATRU;
    public GameObject CINCI;
    public GameObject SASE;
    public GameObject SAPTE;
    public GameObject OPT;
    public GameObject NOUA;


    /// <summary>
    /// Second row, driven by the flags ending in 1.
    /// </summary>
    public GameObject ZERO1;
    public GameObject UNU1;
    public GameObject DOI1;
    public GameObject TREI1;
    public GameObject PATRU1;
    public GameObject CINCI1;
    public GameObject SASE1;
    public GameObject SAPTE1;
    public GameObject OPT1;
    public GameObject NOUA1;


    /// <summary>
    /// Third row, driven by the flags ending in 2.
    /// </summary>
    public GameObject ZERO2;
    public GameObject UNU2;
    public GameObject DOI2;
    public GameObject TREI2;
    public GameObject PATRU2;
    public GameObject CINCI2;
    public GameObject SASE2;
    public GameObject SAPTE2;
    public GameObject OPT2;
    public GameObject NOUA2;



    /// <summary>
    /// Fourth row, driven by the flags ending in 3.
    /// </summary>
    public GameObject ZERO3;
    public GameObject UNU3;
    public GameObject DOI3;
    public GameObject TREI3;
    public GameObject PATRU3;
    public GameObject CINCI3;
    public GameObject SASE3;
    public GameObject SAPTE3;
    public GameObject OPT3;
    public GameObject NOUA3;


    /// <summary>
    /// Fifth row, driven by the flags ending in 4.
    /// </summary>
    public GameObject ZERO4;
    public GameObject UNU4;
    public GameObject DOI4;
    public GameObject TREI4;
    public GameObject PATRU4;
    public GameObject CINCI4;
    public GameObject SASE4;
    public GameObject SAPTE4;
    public GameObject OPT4;
    public GameObject NOUA4;

    /// <summary>
    /// Read every frame, so it must be assigned before Update runs; its flags are only read, never
    /// written, here.
    /// </summary>
    public CodePanel cifrele;
    void Update()
    {
        // The else-if chain lets one flag win per row per frame: if zero and opt are both true,
        // only ZERO is activated that frame, and OPT waits until zero turns false.
        if (cifrele.zero == true)
        {
            // SetActive is called only on the winning object, so a row object whose flag never
            // wins is never touched.
            ZERO.SetActive(true);
        }
        else if (cifrele.unu == true){
            UNU.SetActive(true);
        }
        else if (cifrele.doi == true)
        {
            DOI.SetActive(true);
        }
        else if (cifrele.trei == true)
        {
            TREI.SetActive(true);
        }
        else if (cifrele.patru == true)
        {
            PATRU.SetActive(true);
        }
        else if (cifrele.cinci == true)
        {
            CINCI.SetActive(true);
        }
        else if (cifrele.sase == true)
        {
            SASE.SetActive(true);
        }
        else if (cifrele.sapte == true)
        {
            SAPTE.SetActive(true);
        }
        else if (cifrele.opt == true)
        {
            OPT.SetActive(true);
        }
        else if (cifrele.noua == true)
        {
            NOUA.SetActive(true);
        }


        // Same pattern for the second row, independent of the first; a true flag here shows its
        // object even if no first-row flag is set.
        if (cifrele.zero1 == true)
        {
            ZERO1.SetActive(true);
        }
        else if (cifrele.unu1 == true)
        {
            UNU1.SetActive(true);
        }
        else if (cifrele.doi1 == true)
        {
            DOI1.SetActive(true);
        }
        else if (cifrele.trei1 == true)
        {
            TREI1.SetActive(true);
        }
        else if (cifrele.patru1 == true)
        {
            PATRU1.SetActive(true);
        }
        else if (cifrele.cinci1 == true)
        {
            CINCI1.SetActive(true);
        }
        else if (cifrele.sase1 == true)
        {
            SASE1.SetActive(true);
        }
        else if (cifrele.sapte1 == true)
        {
            SAPTE1.SetActive(true);
        }
        else if (cifrele.opt1 == true)
        {
            OPT1.SetActive(true);
        }
        else if (cifrele.noua1 == true)
        {
            NOUA1.SetActive(true);
        }


        // Third row, with the same first-true-wins order from zero2 through noua2.
        if (cifrele.zero2 == true)
        {
            ZERO2.SetActive(true);
        }
        else if (cifrele.unu2 == true)
        {
            UNU2.SetActive(true);
        }
        else if (cifrele.doi2 == true)
        {
            DOI2.SetActive(true);
        }
        else if (cifrele.trei2 == true)
        {
            TREI2.SetActive(true);
        }
        else if (cifrele.patru2 == true)
        {
            PATRU2.SetActive(true);
        }
        else if (cifrele.cinci2 == true)
        {
            CINCI2.SetActive(true);
        }
        else if (cifrele.sase2 == true)
        {
            SASE2.SetActive(true);
        }
        else if (cifrele.sapte2 == true)
        {
            SAPTE2.SetActive(true);
        }
        else if (cifrele.opt2 == true)
        {
            OPT2.SetActive(true);
        }
        else if (cifrele.noua2 == true)
        {
            NOUA2.SetActive(true);
        }



        // Fourth row; if none of zero3 to noua3 is true, this block changes nothing.
        if (cifrele.zero3 == true)
        {
            ZERO3.SetActive(true);
        }
        else if (cifrele.unu3 == true)
        {
            UNU3.SetActive(true);
        }
        else if (cifrele.doi3 == true)
        {
            DOI3.SetActive(true);
        }
        else if (cifrele.trei3 == true)
        {
            TREI3.SetActive(true);
        }
        else if (cifrele.patru3 == true)
        {
            PATRU3.SetActive(true);
        }
        else if (cifrele.cinci3 == true)
        {
            CINCI3.SetActive(true);
        }
        else if (cifrele.sase3 == true)
        {
            SASE3.SetActive(true);
        }
        else if (cifrele.sapte3 == true)
        {
            SAPTE3.SetActive(true);
        }
        else if (cifrele.opt3 == true)
        {
            OPT3.SetActive(true);
        }
        else if (cifrele.noua3 == true)
        {
            NOUA3.SetActive(true);
        }


        // Fifth row, last to be applied each frame; the order between rows does not matter since
        // each row uses its own fields.
        if (cifrele.zero4 == true)
        {
            ZERO4.SetActive(true);
        }
        else if (cifrele.unu4 == true)
        {
            UNU4.SetActive(true);
        }
        else if (cifrele.doi4 == true)
        {
            DOI4.SetActive(true);
        }
        else if (cifrele.trei4 == true)
        {
            TREI4.SetActive(true);
        }
        else if (cifrele.patru4 == true)
        {
            PATRU4.SetActive(true);
        }
        else if (cifrele.cinci4 == true)
        {
            CINCI4.SetActive(true);
        }
        else if (cifrele.sase4 == true)
        {
            SASE4.SetActive(true);
        }
        else if (cifrele.sapte4 == true)
        {
            SAPTE4.SetActive(true);
        }
        else if (cifrele.opt4 == true)
        {
            OPT4.SetActive(true);
        }
        else if (cifrele.noua4 == true)
        {
            // Reached only when every earlier flag in the fifth row is false.
            NOUA4.SetActive(true);
        }
    }
}
