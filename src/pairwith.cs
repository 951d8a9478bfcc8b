// The link an emoji must have, the one it has, and its line.
using UnityEngine;

public class pairwith : MonoBehaviour
{
    public string havetowith;
    public string pairedwith;
    public LineRenderer line;
}
