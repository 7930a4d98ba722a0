/// <summary>
/// Keeps its Text showing the level label followed by mystatic.levelnum.
/// </summary>
public class levelreload : UnityEngine.MonoBehaviour
{
	public UnityEngine.UI.Text mytxt;

	public int num;

	private void Start()
	{
		mytxt = gameObject.GetComponent<UnityEngine.UI.Text>();
		// Seeded with the current level, so the authored text stays until the level first changes.
		num = mystatic.levelnum;
	}

	private void Update()
	{
		if (num != mystatic.levelnum)
		{
			mytxt.text = "关卡：" + mystatic.levelnum;
			num = mystatic.levelnum;
		}
	}
}
