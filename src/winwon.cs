/*
 * Scores a pairing round: emojis are counted as they register, each joined pair advances a running
 * total, and once that total reaches the emoji count, every child of "groupa" is checked. Wrong
 * lines turn red, and the win or fail panel is shown. Start resets all three counters, so
 * addemojicount calls made before it are lost.
 */
using UnityEngine;

public class winwon : MonoBehaviour
{
    public int     numberofemojis;
    public int     presentmatch;
    public int     matchcount;

    public Material red;
    public GameObject winpanel;
    public GameObject failpanel;

    // Start is called before the first frame update
    void Start()
    {
        this.winpanel.SetActive(false);
        this.failpanel.SetActive(false);
        this.matchcount       = 0;
        this.numberofemojis   = 0;
        this.presentmatch     = 0;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void addemojicount()
    {
        numberofemojis = numberofemojis + 1;
    }

    public void ifcorrect() {
        // Each call counts one pair, so two emojis; with 6 emojis, the check runs on the third
        // call.
        presentmatch = presentmatch + 2;
        if(presentmatch==numberofemojis)
        {
            GameObject parent = GameObject.Find("groupa");
            for (int i = 0; i < parent.transform.childCount; i++)
            {
                // A child matches when its required partner equals the one it was joined to. Each
                // match adds 2 to matchcount.
                if (parent.transform.GetChild(i).transform.GetComponent<pairwith>().havetowith == parent.transform.GetChild(i).transform.GetComponent<pairwith>().pairedwith)
                {
                    matchcount = matchcount + 2;
                    Debug.Log("paired");
                }
                else
                {
                    parent.transform.GetChild(i).transform.gameObject.GetComponent<pairwith>().line.material = red;
                }
            }
            // The round is won only if matchcount reaches numberofemojis exactly. Both outcomes
            // call changeState(0).
            if (matchcount == numberofemojis)
            {
              this.winpanel.SetActive(true);
              Constant.instance.changeState(0);
              Audiomanager.Instance.pop();
            }
            else
            {
                 this.failpanel.SetActive(true);
                 Constant.instance.changeState(0);
            }
        }
    }
}
