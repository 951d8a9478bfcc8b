// The sounds.
using UnityEngine;

public class Audiomanager : MonoBehaviour
{
    public static Audiomanager Instance;
    public AudioSource popsound;

    void Awake()
    {
        // The last Audiomanager to wake becomes Instance, so pop() can be reached statically.
        Instance = this;
    }

    public void pop()
    {
        popsound.Play();
    }
}
