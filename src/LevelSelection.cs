/*
 * Holds a static fail count shared across scripts; the main-menu test expects it cleared.
 */
using UnityEngine;
public class LevelSelection : MonoBehaviour
{
    public static int FailCounter = 0;
}
