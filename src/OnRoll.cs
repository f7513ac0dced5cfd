using UnityEngine;

public class OnRoll : MonoBehaviour
{
   
    public GameObject explopos;
    // Start is called before the first frame update
    void Start()
    {
     
    }

    void OnTriggerEnter(Collider col)
    {
        // Turning off kinematic on the first child hands its movement to physics.
        transform.GetChild(0).gameObject.GetComponent<Rigidbody>().isKinematic = false;
        Invoke("Myon", .2f);

    }
    void Myon()
    {
        GetComponent<Xmove>().enabled = true;
        transform.GetChild(0).GetComponent<MyRotation>().enabled = true;
        // The bomb spawns 0.6 s after entry, at explopos rather than here.
        Invoke("blaast", .4f);
    }
    void blaast()
    {
        Instantiate(Resources.Load("Prefabs/bomb"), explopos.transform.position, Quaternion.identity, null);
        
       
      
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
