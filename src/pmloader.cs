/// <summary>
/// Preview image for the level chooser, loading sprite 1000 plus levelnum whenever the level
/// changes.
/// </summary>
public class pmloader : UnityEngine.MonoBehaviour
{
	public int paralevel;

	private void Start()
	{
		GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(mystatic.myurl);
		// Zero is never a level the buttons produce, so the first Update loads the selected
		// level's sprite.
		paralevel = 0;
	}

	private void Update()
	{
		if (paralevel != mystatic.levelnum)
		{
			GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(string.Empty + (1000 + mystatic.levelnum));
			paralevel = mystatic.levelnum;
		}
	}
}
