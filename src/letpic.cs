/// <summary>
/// Starts the chosen level: sets the sprite name to 1000 plus levelnum (level 3 gives "1003"),
/// draws a random target within ±225 by ±235, and opens the game menu (3).
/// </summary>
public class letpic : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler
{
	private void Start()
	{
	}

	public void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventdata)
	{
		mystatic.myurl = string.Empty + (1000 + mystatic.levelnum);
		mystatic.initx = UnityEngine.Random.Range(-225f, 225f);
		mystatic.inity = UnityEngine.Random.Range(-235f, 235f);
		mystatic.menu = 3;
	}
}
