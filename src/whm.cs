/// <summary>
/// Pause button: sets mystatic.menu to 4, which main's Update shows as the pause canvas.
/// </summary>
public class whm : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	public void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventdata)
	{
		mystatic.menu = 4;
	}
}
