/*
 * Shows the message object only while a collider is inside this trigger, hiding it at Start and
 * re-applying the state every frame.
 */
using UnityEngine;

public class placametalveceu : MonoBehaviour
{
    public bool onTrigger;
    public GameObject MesajPlacaVeceu;
    void OnTriggerEnter(Collider other)
    {
        onTrigger = true;
    }
    void OnTriggerExit(Collider other)
    {
        onTrigger = false;
    }


	void Start () {
        MesajPlacaVeceu.SetActive(false);
	}
	
	void Update () {
        if (onTrigger)
        {
            MesajPlacaVeceu.SetActive(true);
        }
        else MesajPlacaVeceu.SetActive(false);
        
	}
}
