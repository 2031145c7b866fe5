using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class, so the tests run one at a time over the stand-ins' static state.
public class JobTests
{
    private StringWriter console = new StringWriter();
    private GameObject onscreen = new GameObject(), panel = new GameObject(), car = new GameObject(), scripts = new GameObject();
    private Collider player = new Collider { tag = "Player" }, other = new Collider { tag = "Untagged" };

    public JobTests()
    {
        // Every stub prints through Console, so redirecting it here lets the tests read all
        // output.
        Console.SetOut(console);
        Time.timeScale = 1;
        AudioListener.pause = false;
        SceneManager.GetActiveScene().buildIndex = 3;
        panel.SetActive(false);
    }

    /// <summary>
    /// Splitting on the text gives one more piece than there are matches: "a X b X" split on "X"
    /// yields three pieces, so the count is 2.
    /// </summary>
    private int Count(string text) => console.ToString().Split(text).Length - 1;

    [Fact]
    public void LevelCleared()
    {
        carfinishline finish = new carfinishline { onscreen = onscreen, cleared = panel, car = car, scripts = scripts };
        finish.SendMessage("OnTriggerEnter", other);
        Assert.False(panel.activeSelf);
        Assert.Equal("", console.ToString());
        finish.SendMessage("OnTriggerEnter", player);
        finish.SendMessage("OnTriggerEnter", player);
        Assert.True(panel.activeSelf && !onscreen.activeSelf && !car.activeSelf && Time.timeScale == 0);
        Assert.Equal(2, Count("Completed = Level3"));
        // With time scale 0 only real time moves, so scripts is still on at 0.9 s and is off by
        // 1.1 s.
        Time.Step(0.9f);
        Assert.True(scripts.activeSelf);
        Time.Step(0.2f);
        Assert.False(scripts.activeSelf);
        // Two triggers log two events but show only one interstitial.
        Assert.Equal(1, Count("interstitial 4"));
    }

    [Fact]
    public void LevelFailed()
    {
        deathcollision death = new deathcollision { failed = panel, onscreen = onscreen, script = scripts };
        death.SendMessage("OnTriggerEnter", other);
        Assert.False(panel.activeSelf || AudioListener.pause);
        Assert.Equal("", console.ToString());
        death.SendMessage("OnTriggerEnter", player);
        death.SendMessage("OnTriggerEnter", player);
        Assert.True(panel.activeSelf && !onscreen.activeSelf && !scripts.activeSelf && AudioListener.pause && Time.timeScale == 0);
        // The interstitial shows once across both triggers, while the failure event below is
        // logged for each.
        Assert.Equal(1, Count("interstitial 5"));
        Assert.Equal(2, Count("Failed = Level3"));
    }

    [Fact]
    public void AdmobInterstitial()
    {
        AdmobScript admob = new AdmobScript();
        admob.SendMessage("Start");
        // An Update before any adsshow call must show nothing.
        admob.SendMessage("Update");
        Assert.Equal("", console.ToString());
        for (int i = 1; i <= 2; i++)
        {
            admob.adsshow();
            admob.SendMessage("Update");
            Assert.Equal(i, Count("AdMob interstitial"));
        }
        Assert.False(admob.showAd);
    }
}
