/// <summary>
/// Click handler that sets mystatic.menu to 2, which main's Update shows as the level chooser.
/// </summary>
public class levelb : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler
{
	private void Start()
	{
	}

	public void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventdata)
	{
		mystatic.menu = 2;
	}
}
