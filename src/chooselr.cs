/// <summary>
/// Right arrow of the level chooser: each click steps mystatic.levelnum up by one, and each frame
/// it hides its own Image while the last level is selected and shows it otherwise.
/// </summary>
public class chooselr : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler
{
	public UnityEngine.UI.Image right;

	private void Start()
	{
		right = GetComponent<UnityEngine.UI.Image>();
	}

	public void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventdata)
	{
        // Stepping past maxlevel wraps back to 1, so with maxlevel 65 a click at 65 gives 1.
        if (mystatic.levelnum == mystatic.maxlevel)
        {
            mystatic.levelnum = 1;

        }else
        {
            mystatic.levelnum++;
        }
	}

	private void Update()
	{
        if (mystatic.levelnum == mystatic.maxlevel)
        {
            if (right.enabled)
            {
                right.enabled = false;
            }
        }else
        {
            if (!right.enabled)
            {
                right.enabled = true;
            }
        }
	}
}
