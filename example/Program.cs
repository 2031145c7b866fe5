// The example: the engine's part for one level's scene.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    public static void Main()
    {
        // This is the same scene index the tests set, and with it the tests expect events tagged
        // Level3.
        SceneManager.GetActiveScene().buildIndex = 3;
        GameObject onscreen = new GameObject(), cleared = new GameObject(), failed = new GameObject(), car = new GameObject(), scripts = new GameObject();
        // Both panels start hidden, so the printed activeSelf shows whether a script turned them
        // on.
        cleared.SetActive(false);
        failed.SetActive(false);
        Collider player = new Collider { tag = "Player" };

        // SendMessage finds the non-public trigger handler by reflection and passes it the Player
        // collider.
        new carfinishline { onscreen = onscreen, cleared = cleared, car = car, scripts = scripts }.SendMessage("OnTriggerEnter", player);
        // This advances real time, not scaled time, so coroutines waiting on
        // WaitForSecondsRealtime can resume even at time scale 0.
        Time.Step(1.0f);
        Console.WriteLine($"cleared {cleared.activeSelf}, onscreen {onscreen.activeSelf}, car {car.activeSelf}, scripts {scripts.activeSelf}, time scale {Time.timeScale}");

        new deathcollision { failed = failed, onscreen = onscreen, script = scripts }.SendMessage("OnTriggerEnter", player);
        Console.WriteLine($"failed {failed.activeSelf}, audio paused {AudioListener.pause}");

        AdmobScript admob = new AdmobScript();
        admob.SendMessage("Start");
        admob.adsshow();
        admob.SendMessage("Update");
    }
}
