/*
 * A 3D trigger hit shows place, enables movement and rotation 0.2 seconds later, then after 10
 * more seconds spawns a bomb at place and destroys it.
 */
using UnityEngine;

public class ONOff : MonoBehaviour
{
    public GameObject place;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnTriggerEnter(Collider col)
    {
        if (!place) return;
        
        place.SetActive(true);
        Invoke("Myon", .2f);

    }
    void Myon()
    {
        GetComponent<Xmove>().enabled = true;
        GetComponent<MyRotation>().enabled = true;
        Invoke("blaast", 10f);
    }
    void blaast()
    {
        // Each trigger hit schedules another call, so once the first destroys place, later calls
        // return here.
        if (!place) return;
        
       
         Instantiate(Resources.Load("Prefabs/bomb"), place.transform.position, Quaternion.identity, null);

         Destroy(place);
        
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
