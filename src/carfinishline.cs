/*
 * Ends a level when a collider tagged Player enters this trigger. It swaps the on-screen panel for
 * the cleared panel, hides the car, freezes time and logs completion with the scene's build index.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Firebase.Analytics;
public class carfinishline : MonoBehaviour
{
    public GameObject onscreen;
    public GameObject cleared;
    public GameObject car;
    public GameObject scripts;
    private bool adShown;
    private void Awake()
    {
        
    }
    void Start()
    {
        
    }

    void Update()
    {
        

    }
    void OnTriggerEnter(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            cleared.SetActive(true);
            onscreen.SetActive(false);
            car.SetActive(false);

            // adShown limits the ad coroutine to the first entry.
            if (!adShown)
            {
                StartCoroutine(DoCheck());
                adShown = true;
            }
            Time.timeScale = 0;
            
            FirebaseAnalytics.LogEvent("LevelProgression", "Completed", "Level" + SceneManager.GetActiveScene().buildIndex);
        }
    }

    IEnumerator DoCheck()
    {
        // Uses a real-time wait because timeScale is already 0 here, and a scaled wait would never
        // finish.
        yield return new WaitForSecondsRealtime(1.0f);
        scripts.SetActive(false);
        ConsoliAds.Instance.ShowInterstitial(4);
        Time.timeScale = 0;
    }
}
