/*
 * Swaps arrow objects when the player's collider enters this trigger: listed arrows are activated,
 * the others deactivated, then this object deactivates itself.
 */
using UnityEngine;

public class ArrowEnable : MonoBehaviour
{
    public GameObject[] ArrowToEnable;
    public GameObject[] ArrowToDisable;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("PlayerColider"))
        {
            Invoke("Perform", 0);
        }
    }

    public void Perform()
    {
        Debug.Log("in perform");
        for (int i = 0; i < ArrowToEnable.Length; i++)
        {
            Debug.Log("coming in enable/disbale" + ArrowToEnable[i]);
            ArrowToEnable[i].SetActive(true);
        }
        for (int i = 0; i < ArrowToDisable.Length; i++)
        {
            Debug.Log("coming in enable/disbale");
            ArrowToDisable[i].SetActive(false);
        }
        // Turning off the trigger object stops further OnTriggerEnter calls, so the swap runs once
        // unless something reactivates it.
        this.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
