/// <summary>
/// Click handler that sets mystatic.menu to 1, which main's Update shows as the start menu.
/// </summary>
public class cpback : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	public void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventdata)
	{
		mystatic.menu = 1;
	}
}
