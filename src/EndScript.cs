/*
 * Handles keys on the end screen: L loads the "StartScreen" scene and Q quits the application.
 */
using UnityEngine;
[System.Serializable]
public class EndScript : MonoBehaviour
{
    [System.NonSerialized]
    public static bool play;
    public EndScript()
    {
    }
    static EndScript()
    {
    }
    public virtual void OnGUI()
    {
        // L is checked first, so if L and Q go down in the same frame, the scene loads and Q is
        // ignored.
        if (UnityEngine.Input.GetKeyDown(KeyCode.L))
        {
            UnityEngine.Application.LoadLevel("StartScreen");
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
