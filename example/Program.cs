// Plays Unity's part: builds the scene, runs the first frame, takes clicks from standard input.
using UnityEngine;

public class Program
{
    public static void Main()
    {
        // Scene list, invoke queue, time scale and loaded level are static, so they are reset here
        // before the scene is built; the tests call Main once per case.
        GameObject.scene.Clear();
        Time.pending.Clear();
        Time.timeScale = 1;
        Application.loadedLevel = 0;
        new GameObject("Controls") { tag = "control" }.AddComponent<TouchController>();
        new GameObject("Complete") { tag = "complete" }.SetActive(false);
        var reward = new GameObject("Reward");
        reward.transform.parent = new GameObject("RewardPopup").transform;
        reward.AddComponent<rewardPanel>();
        new GameObject("Splash").AddComponent<loadlevel>();
        var pause = new GameObject("Pause").AddComponent<gameManagerPause>();
        pause.pausecanvas = pause.gameObject.AddComponent<Canvas>();
        pause.pausepanel = new GameObject("PausePanel");
        pause.Pausebtn = new GameObject("PauseButton");
        pause.SpecialMoev = new GameObject("SpecialMove");
        // Stepping zero seconds fires every queued Start, because AddComponent queues each
        // MonoBehaviour's Start at the current time.
        Time.Step(0);
        for (string line; (line = Console.ReadLine()) != null;)
        {
            var words = line.Split(' ');
            if (words[0] == "wait")
                Time.Step(float.Parse(words[1]));
            else
            {
                // Any other line names an object and a method, as in "Pause Pause"; the first
                // object in the scene with that name is used.
                var obj = GameObject.scene.Find(o => o.name == words[0]);
                // The method is tried on each component and on the object itself, and those
                // without it are skipped; a third word is parsed as its single bool argument, as
                // in "Complete SetActive false".
                foreach (var target in obj.components.Append<object>(obj))
                    target.GetType().GetMethod(words[1])?.Invoke(target, words.Length > 2 ? [bool.Parse(words[2])] : null);
            }
        }
    }
}
