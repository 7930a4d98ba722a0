/// <summary>
/// Advances to the next level and starts it at once: levelnum steps up, wrapping from maxlevel to
/// 1, then the sprite name, a fresh random target and the game menu (3) are set as letpic does.
/// </summary>
public class nextbtn : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	public void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventdata)
	{
        if (mystatic.levelnum < mystatic.maxlevel)
        {
            mystatic.levelnum++;
        }else
        {
            mystatic.levelnum = 1;
        }
        UnityEngine.Debug.Log("nextlevel");
        mystatic.myurl = string.Empty + (1000 + mystatic.levelnum);
        mystatic.initx = UnityEngine.Random.Range(-225f, 225f);
        mystatic.inity = UnityEngine.Random.Range(-235f, 235f);
        mystatic.menu = 3;
    }
}
