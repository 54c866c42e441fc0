/*
 * After waitTime seconds from Start, asynchronously loads the next scene by build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class loadlevel : MonoBehaviour
{
    public int waitTime = 6;

    void Start() {
        Invoke("next", waitTime);
    }
    void next() {
        Application.LoadLevelAsync(Application.loadedLevel + 1);
    }
   
}
