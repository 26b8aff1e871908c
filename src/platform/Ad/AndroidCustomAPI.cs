/*
 * Keeps one receiver object that survives scene loads, is named after its type, and logs strings
 * passed to OnTestCall.
 */
using UnityEngine;

public class AndroidCustomAPI : MonoBehaviour {
    public static AndroidCustomAPI instance;

    private void Awake()
    {
        instance = this;
        this.gameObject.name = this.GetType().ToString();
        GameObject.DontDestroyOnLoad(this);
    }

    public void OnTestCall(string str)
    {
        Debug.Log(str);
    }
}
