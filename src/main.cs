/// <summary>
/// Builds the puzzle tiles at startup and switches which of five canvases is visible from
/// mystatic.menu. Start finds the canvases by name, shows only the start menu, and instantiates one
/// layout of triangular tiles twice, from the uipic prefab under bigpic2 and from the initpic
/// prefab under bigpic1, plus six start-menu tiles under pixel. Update never sets mystatic.menu
/// itself; buttons and gettouch do, and each frame the matching canvas is enabled and the rest
/// disabled.
/// </summary>
public class main : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Sized 24, but only the 10 indices picked in Start receive tiles; the other slots stay null.
	/// </summary>
	public UnityEngine.GameObject[] picarr;

	public UnityEngine.GameObject[] picarr_sta;

	public UnityEngine.GameObject[] startpicarr;

	public UnityEngine.Canvas startp;

	public UnityEngine.Canvas pausep;

	public UnityEngine.Canvas winp;

	public UnityEngine.Canvas levelp;

    public UnityEngine.Canvas wanhuap;

    private void Start()
    {
        // startpicscript moves a fixed 0.5 units per frame, so its speed follows this frame rate.
        UnityEngine.Application.targetFrameRate = 30;
        startp = UnityEngine.GameObject.Find("startmenu").GetComponent<UnityEngine.Canvas>();
        pausep = UnityEngine.GameObject.Find("pausemenu").GetComponent<UnityEngine.Canvas>();
        winp = UnityEngine.GameObject.Find("winpanel").GetComponent<UnityEngine.Canvas>();
        levelp = UnityEngine.GameObject.Find("chooselevel").GetComponent<UnityEngine.Canvas>();
        wanhuap = UnityEngine.GameObject.Find("wanhua").GetComponent<UnityEngine.Canvas>();
        startp.enabled = true;
        pausep.enabled = false;
        winp.enabled = false;
        levelp.enabled = false;
        wanhuap.enabled = false;
        picarr = new UnityEngine.GameObject[24];
        UnityEngine.GameObject uipic = UnityEngine.Resources.Load("uipic") as UnityEngine.GameObject;
        UnityEngine.GameObject bigpic2 = UnityEngine.GameObject.Find("bigpic2");
        for (int i = 0; i < 18; i++)
        {
            // Ten of the 18 indices are used: 0, 1, 6 to 11, 15 and 16.
            if (i == 0 || i == 1 || i == 6 || i == 7 || i == 9 || i == 10 || i == 11 || i == 8 || i == 16 || i == 15)
            {
                picarr[i] = UnityEngine.Object.Instantiate<UnityEngine.GameObject>(uipic);
                // i / 6 is integer division, giving row 0, 1 or 2; odd rows shift right by 225 and
                // each row rises by 150 × 0.866. Example: i = 7 is row 1, so x = -155 + 225 = 70
                // and y = -130 + 129.9 = -0.1.
                picarr[i].transform.localPosition = new UnityEngine.Vector3(-155f + UnityEngine.Mathf.Floor(i / 6) % 2f * 1.5f * 150f, -130f + UnityEngine.Mathf.Floor(i / 6) * 150f * 0.866f, 0f);
                // Tiles in one row share a position and differ only in rotation, a multiple of 60
                // degrees about Z; odd indices are also turned 180 degrees about Y.
                if (i % 2 == 0)
                {
                    picarr[i].transform.Rotate(0f, 0f, i * 60);
                }
                else
                {
                    picarr[i].transform.Rotate(0f, 180f, i * 60);
                }
                // Passing false keeps the position and rotation set above as values relative to
                // the parent.
                picarr[i].transform.SetParent(bigpic2.transform, false);
                picarr[i].name = "uipic" + i;
            }
        }
        // The first target offset is drawn here; letpic, nextbtn and restartbtn draw a new one
        // before each game.
        mystatic.initx = UnityEngine.Random.Range(-225f, 225f);
        mystatic.inity = UnityEngine.Random.Range(-235f, 235f);
        UnityEngine.Debug.Log("initx=" + mystatic.initx);
        UnityEngine.Debug.Log("inity=" + mystatic.inity);
        picarr_sta = new UnityEngine.GameObject[24];
        UnityEngine.GameObject initpic = UnityEngine.Resources.Load("initpic") as UnityEngine.GameObject;
        UnityEngine.GameObject bigpic1 = UnityEngine.GameObject.Find("bigpic1");
        for (int j = 0; j < 18; j++)
        {
            // Same indices and formulas as the uipic loop, so each initpic tile gets the same
            // local transform under bigpic1 as its uipic twin under bigpic2.
            if (j == 0 || j == 1 || j == 6 || j == 7 || j == 9 || j == 10 || j == 11 || j == 8 || j == 16 || j == 15)
            {
                picarr_sta[j] = UnityEngine.Object.Instantiate<UnityEngine.GameObject>(initpic);
                picarr_sta[j].transform.localPosition = new UnityEngine.Vector3(-155f + UnityEngine.Mathf.Floor(j / 6) % 2f * 1.5f * 150f, -130f + UnityEngine.Mathf.Floor(j / 6) * 150f * 0.866f, 0f);
                if (j % 2 == 0)
                {
                    picarr_sta[j].transform.Rotate(0f, 0f, j * 60);
                }
                else
                {
                    picarr_sta[j].transform.Rotate(0f, 180f, j * 60);
                }
                picarr_sta[j].transform.SetParent(bigpic1.transform, false);
                picarr_sta[j].name = "initpic" + j;
            }
        }
        startpicarr = new UnityEngine.GameObject[6];
        UnityEngine.GameObject startpic = UnityEngine.Resources.Load("startpic") as UnityEngine.GameObject;
        UnityEngine.GameObject pixel = UnityEngine.GameObject.Find("pixel");
        // All six start tiles sit at the parent's origin with rotations of 0 to 300 degrees in
        // 60-degree steps, odd ones also turned about Y.
        for (int k = 0; k < 6; k++)
        {
            startpicarr[k] = UnityEngine.Object.Instantiate<UnityEngine.GameObject>(startpic);
            if (k % 2 == 0)
            {
                startpicarr[k].transform.Rotate(0f, 0f, k * 60);
            }
            else
            {
                startpicarr[k].transform.Rotate(0f, 180f, k * 60);
            }
            startpicarr[k].transform.SetParent(pixel.transform, false);
        }
    }

    private void Update()
    {

        // Space draws a new random target without changing the menu.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Space))
        {
            mystatic.initx = UnityEngine.Random.Range(-225f, 225f);
            mystatic.inity = UnityEngine.Random.Range(-235f, 235f);
        }
        // Each branch fires only while its canvas is still disabled, so it runs once per menu
        // change, enabling that canvas and disabling the other four.
        if (mystatic.menu == 2 && !levelp.enabled && levelp != null)
        {
            //level
            startp.enabled = false;
            pausep.enabled = false;
            winp.enabled = false;
            levelp.enabled = true;
            wanhuap.enabled = false;
        }
        if (mystatic.menu == 3 && !wanhuap.enabled && wanhuap != null)
        {
            //game
            startp.enabled = false;
            pausep.enabled = false;
            winp.enabled = false;
            levelp.enabled = false;
            wanhuap.enabled = true;
        }
        if (mystatic.menu == 4 && !pausep.enabled && pausep != null)
        {
            //pause
            startp.enabled = false;
            pausep.enabled = true;
            winp.enabled = false;
            levelp.enabled = false;
            wanhuap.enabled = false;
        }
        if (mystatic.menu == 5 && !winp.enabled && winp != null)
        {
            //win
            startp.enabled = false;
            pausep.enabled = false;
            winp.enabled = true;
            levelp.enabled = false;
            wanhuap.enabled = false;
        }
        if (mystatic.menu == 1 && !startp.enabled && startp != null)
        {
            //start
            startp.enabled = true;
            pausep.enabled = false;
            winp.enabled = false;
            levelp.enabled = false;
            wanhuap.enabled = false;
        }
    }
}
