/*
 * Fails the level when a collider tagged Player enters this trigger. It hides the on-screen panel,
 * shows the failed panel, pauses all audio, freezes time and logs a failure event with the scene's
 * build index.
 */
using Firebase.Analytics;
using UnityEngine;
using UnityEngine.SceneManagement;
public class deathcollision : MonoBehaviour
{
    public GameObject failed;
    public GameObject onscreen;
    public GameObject script;
    private bool adShown;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            onscreen.SetActive(false);
            failed.SetActive(true);
            // adShown limits the ad to the first entry.
            if (!adShown)
            {
                ads();
                adShown = true;
            }
            AudioListener.pause = true;
            Time.timeScale = 0;
            
            FirebaseAnalytics.LogEvent("LevelProgression","Failed", "Level" + SceneManager.GetActiveScene().buildIndex);
        }
           
    }

    /// <summary>
    /// Disables the script object, then shows the interstitial straight away, with no delay.
    /// </summary>
    public void ads()
    {
        script.SetActive(false);
        Time.timeScale = 0;
        ConsoliAds.Instance.ShowInterstitial(5);
    }
}
