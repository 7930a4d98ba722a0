/// <summary>
/// Shows the current picture as the fixed reference copy, placed at the negative of the random
/// target offset in mystatic.initx and inity, and follows later changes of the sprite name and of
/// that offset.
/// </summary>
public class initpics : UnityEngine.MonoBehaviour
{
	public string nowurl;

	/// <summary>
	/// Cached target, compared in Update so the position is rewritten only after a new target is
	/// drawn.
	/// </summary>
	public float parax;

	public float paray;

	private void Start()
	{
		GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(mystatic.myurl);
		transform.localPosition = new UnityEngine.Vector2(-mystatic.initx, -mystatic.inity);
		nowurl = mystatic.myurl;
		parax = mystatic.initx;
		paray = mystatic.inity;
	}

	private void Update()
	{
		if (nowurl != mystatic.myurl)
		{
			GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(mystatic.myurl);
			nowurl = mystatic.myurl;
		}
		// Repositions only when both cached coordinates differ from the current target.
		if (parax != mystatic.initx && paray != mystatic.inity)
		{
			transform.localPosition = new UnityEngine.Vector2(-mystatic.initx, -mystatic.inity);
			parax = mystatic.initx;
			paray = mystatic.inity;
		}
	}

	public void reload()
	{
		GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(mystatic.myurl);
	}
}
