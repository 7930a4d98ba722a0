/// <summary>
/// Copies mystatic.tips into this Text whenever they differ.
/// </summary>
public class tips : UnityEngine.MonoBehaviour
{
	public UnityEngine.UI.Text txt;

	private void Start()
	{
		txt = GetComponent<UnityEngine.UI.Text>();
	}

	private void Update()
	{
		if (txt.text != mystatic.tips)
		{
			txt.text = mystatic.tips;
        }
	}
}
