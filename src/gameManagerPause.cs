/*
 * Runs the in-game pause menu: Pause shows the panel, turns off the touch controller and schedules
 * Ad_Delay a quarter second later, which shows a banner, shows a pause ad on every second pause
 * and freezes time. resume and restartGame cancel that pending call, restore time and hide the
 * banner, while mainbtn loads scene 1 and ends the game.
 */
using UnityEngine;

public class gameManagerPause : MonoBehaviour {

    public static gameManagerPause instance = null;
    /// <summary>
    /// Static, so the count is kept across scene loads and instances.
    /// </summary>
    public static int PauseCounter = 0;
    public GameObject pausepanel;
    public GameObject Pausebtn;
    public GameObject SpecialMoev;
    public Canvas pausecanvas;

    void Start()
    {
        instance = this;
        pausepanel.SetActive(false);
    }
    public void Pause_ad()
    {
        PauseCounter++;
        Invoke("Ad_Delay", 0.25f);
    }
    void Ad_Delay()
    {
        _ads_manager.Instance._show_admob_Banner_according_deviceSize(GoogleMobileAds.Api.AdPosition.TopLeft);
        // The first pause gives 1, so no ad; the second gives 2, so the ad shows.
        if (PauseCounter % 2 == 0)
        {
                print("pauseday");
                _ads_manager.Instance._level_pause_ads();
        }
        Time.timeScale = 0f;
    }
    public void Pause()
    {
        pausepanel.SetActive(true);
        Pausebtn.SetActive(false);
        Pause_ad();
        GameObject.FindGameObjectWithTag("control").GetComponent<TouchController>().enabled = false;
        pausecanvas.sortingOrder = 3;
    }
    public void resume()
    {
        pausepanel.SetActive(false);
        // If resume comes within the 0.25 second delay, this stops Ad_Delay from freezing time
        // again after the game resumes.
        CancelInvoke("Ad_Delay");
        Time.timeScale = 1f;
        Pausebtn.SetActive(true);
        GameObject.FindGameObjectWithTag("control").GetComponent<TouchController>().enabled = true;
        _ads_manager.Instance.hideBanner();
        pausecanvas.sortingOrder = 0;
    }
    public void mainbtn()
    {
        pausecanvas.sortingOrder = 0;
        Application.LoadLevel(1);
        UFE.EndGame();
        _ads_manager.Instance._show_admob_Banner(GoogleMobileAds.Api.AdPosition.Top);
        LevelSelection.FailCounter =0;
    }
    void delaybtn()
    {
        Pausebtn.SetActive(true);
    }
    public void restartGame()
    {
        pausepanel.SetActive(false);
        CancelInvoke("Ad_Delay");
        UFE.StartLoadingBattleScreen(UFE.config.gameGUI.defaultFadeDuration);
        Camera.main.fieldOfView = 60;
        _ads_manager.Instance.hideBanner();
        pausecanvas.sortingOrder = 0;
        // The pause button stays hidden now and is shown again by delaybtn 5 seconds later.
        Invoke("delaybtn",5f);
        Pausebtn.SetActive(false);
        Time.timeScale = 1f;
    }
    public void SpecialMode(bool show)
    {
        // true shows the special-move object and moves the banner to the top right, and false puts
        // it back at the top left.
        if (show)
        {
            SpecialMoev.SetActive(true);
            _ads_manager.Instance._show_admob_Banner_according_deviceSize(GoogleMobileAds.Api.AdPosition.TopRight);
        }
        else
        {
            SpecialMoev.SetActive(false);
            _ads_manager.Instance._show_admob_Banner_according_deviceSize(GoogleMobileAds.Api.AdPosition.TopLeft);

        }
    }
}
