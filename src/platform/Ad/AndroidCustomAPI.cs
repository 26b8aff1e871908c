using UnityEngine;

public class AndroidCustomAPI : MonoBehaviour {
    public static AndroidCustomAPI instance;

    private void Awake()
    {
        this.gameObject.name = this.GetType().ToString();
        GameObject.DontDestroyOnLoad(this);
    }

    public void OnTestCall(string str)
    {
    }
}
