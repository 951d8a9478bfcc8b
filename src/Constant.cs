// The game state.
using UnityEngine;

public class Constant : MonoBehaviour
{
    public static Constant instance;
    public int state;

    void Awake()
    {
        // Until Awake has run, instance stays null for every caller.
        instance = this;
    }

    public void changeState(int state)
    {
        this.state = state;
    }
}
