/*
 * The first 2D trigger hit while the saved flag is 0 shows a tutorial step, slows time and sets
 * the flag.
 */
using UnityEngine;
public class ON : MonoBehaviour
{
    void Start()
    {
     
    }
    void Update()
    {

    }
    void OnTriggerEnter2D(Collider2D hit)
    {
        if (PlayerPrefs.GetInt("ToturialDone1", 0) == 0)
        {
            toturial.Instance.button3();
            Time.timeScale = .05f;
            PlayerPrefs.SetInt("ToturialDone1", 1);
        }
    }
}
