/// <summary>
/// Shows the selected level's description in its Text, rewriting it only when the entry of
/// mystatic.mystrarr for levelnum differs from the one last written.
/// </summary>
public class descload : UnityEngine.MonoBehaviour
{
	public string parastr;

	public UnityEngine.UI.Text mytxt;

	private void Start()
	{
		// Starting empty makes the first Update write the text for the current level.
		parastr = string.Empty;
        mytxt = GetComponent<UnityEngine.UI.Text>();

    }

	private void Update()
	{
        if (parastr != mystatic.mystrarr[mystatic.levelnum - 1])
        {
            //should update strarr
            mytxt.text = mystatic.mystrarr[mystatic.levelnum - 1];
            parastr = mystatic.mystrarr[mystatic.levelnum - 1];
        }
    }
}
