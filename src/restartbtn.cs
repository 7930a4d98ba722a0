/// <summary>
/// Retries the current picture: draws a new random target offset, keeps mystatic.myurl, and returns
/// to the game menu (3).
/// </summary>
public class restartbtn : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	public void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventdata)
	{
		mystatic.initx = UnityEngine.Random.Range(-225f, 225f);
		mystatic.inity = UnityEngine.Random.Range(-235f, 235f);
        mystatic.menu = 3;
    }
}
