/// <summary>
/// Start-menu tile that follows the current picture sprite and, while the start canvas is enabled,
/// sweeps back and forth horizontally; otherwise it hides its Image.
/// </summary>
public class startpicscript : UnityEngine.MonoBehaviour
{
	public UnityEngine.Canvas startp;

	public UnityEngine.UI.Image img;

	public float vv = 0.5f;

	public string nowurl;

	public float parax;

	private void Start()
	{
		GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(mystatic.myurl);
		nowurl = mystatic.myurl;
		startp = UnityEngine.GameObject.Find("startmenu").GetComponent<UnityEngine.Canvas>();
		img = GetComponent<UnityEngine.UI.Image>();
	}

	private void Update()
	{
		if (nowurl != mystatic.myurl)
		{
			GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(mystatic.myurl);
			nowurl = mystatic.myurl;
		}
		if (startp.enabled)
		{
			if (!img.enabled)
			{
				img.enabled = true;
			}
			// Moves 0.5 units per frame; the direction flips only once parax passes ±150, so it
			// reaches 150.5 or -150.5 before turning.
			parax += vv;
			transform.localPosition = new UnityEngine.Vector3(parax, 0f, 0f);
			if (parax > 150f)
			{
				vv = -0.5f;
			}
			if (parax < -150f)
			{
				vv = 0.5f;
			}
		}
		else if (img.enabled)
		{
			img.enabled = false;
		}
	}
}
