/// <summary>
/// Resume button: sets mystatic.menu to 3, which main's Update shows as the game canvas.
/// </summary>
public class ppback : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	public void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventdata)
	{
		mystatic.menu = 3;
	}
}
