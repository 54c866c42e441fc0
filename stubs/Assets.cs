// Plain stand-ins for store assets: the UFE fighting engine, the AdMob ad manager (it prints what
// it would show) and the touch controls; and two empty Unity namespaces.
using GoogleMobileAds.Api;
using UnityEngine;

namespace UnityEngine.SceneManagement { }
namespace UnityEngine.UI { }
namespace GoogleMobileAds.Api { public enum AdPosition { Top, TopLeft, TopRight } }

public class UFE
{
    public static Config config = new();
    public static void EndGame() => Console.WriteLine("fight ended");
    public static void StartLoadingBattleScreen(float fade) => Console.WriteLine($"loading battle screen, fade {fade}");
    public class Config { public GameGUI gameGUI = new(); }
    public class GameGUI { public float defaultFadeDuration = 0.5f; }
}

public class _ads_manager
{
    public static _ads_manager Instance = new();
    public void _show_admob_Banner(AdPosition position) => Console.WriteLine($"banner {position}");
    public void _show_admob_Banner_according_deviceSize(AdPosition position) => _show_admob_Banner(position);
    public void _level_pause_ads() => Console.WriteLine("interstitial");
    public void hideBanner() => Console.WriteLine("banner hidden");
}

public class TouchController : MonoBehaviour { }
