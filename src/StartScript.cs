/*
 * Handles keys on the start screen: O loads the "Main" scene and Q quits the application.
 */
using UnityEngine;
[System.Serializable]
public class StartScript : MonoBehaviour
{
    [System.NonSerialized]
    public static bool play;
    public StartScript()
    {
    }
    static StartScript()
    {
    }
    public virtual void OnGUI()
    {
        // O is checked first, so if O and Q go down in the same frame, the scene loads and Q is
        // ignored.
        if (UnityEngine.Input.GetKeyDown(KeyCode.O))
        {
            UnityEngine.Application.LoadLevel("Main");
        }
        else if (UnityEngine.Input.GetKeyDown(KeyCode.Q))
        {
            UnityEngine.Application.Quit();
        }
    }
    public virtual void Main()
    {
    }
}
