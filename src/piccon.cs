/// <summary>
/// Shows the current picture as the movable copy, placed each frame at the negative of the player
/// offset, so moving the triangle right slides the picture left.
/// </summary>
public class piccon : UnityEngine.MonoBehaviour
{

	public string nowurl;

	private void Start()
	{
		GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(mystatic.myurl);
		nowurl = mystatic.myurl;
	}

	private void Update()
	{
		transform.localPosition = new UnityEngine.Vector2(-mystatic.xpara, -mystatic.ypara);
		if (nowurl != mystatic.myurl)
		{
			GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(mystatic.myurl);
			nowurl = mystatic.myurl;
		}
	}

	/// <summary>
	/// Reloads the sprite unconditionally, unlike Update, which waits for mystatic.myurl to change.
	/// </summary>
	public void reload()
	{
		GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(mystatic.myurl);
	}
}
