/// <summary>
/// Left arrow of the level chooser: each click steps mystatic.levelnum down by one, and each frame
/// it hides its own Image while level 1 is selected and shows it otherwise.
/// </summary>
public class choosell : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler
{
	public UnityEngine.UI.Image left;

	private void Start()
	{
		left = GetComponent<UnityEngine.UI.Image>();
	}

	public void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventdata)
	{
        // Going below 1 wraps to maxlevel, so with the shown maxlevel a click at level 1 gives 65.
        if (mystatic.levelnum - 1 == 0)
        {
            mystatic.levelnum = mystatic.maxlevel;
        }else
        {
            mystatic.levelnum--;
        }
	}

	private void Update()
	{
        if (mystatic.levelnum == 1)
        {
            if (left.enabled)
            {
                left.enabled = false;
            }              
        }else
        {
            if (!left.enabled)
            {
                left.enabled = true;
            }
        }
	}
}
