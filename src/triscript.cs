/// <summary>
/// Turns this object 180 degrees about Z while gettouch reports a press or drag through
/// mystatic.touching, and back to 0 after release.
/// </summary>
public class triscript : UnityEngine.MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		if (!mystatic.touching)
		{
			if (transform.rotation.z != 0f)
			{
				transform.rotation = UnityEngine.Quaternion.Euler(new UnityEngine.Vector3(0f, 0f, 0f));
			}
		}
		else if (transform.rotation.z != 180f)
		{
			transform.rotation = UnityEngine.Quaternion.Euler(new UnityEngine.Vector3(0f, 0f, 180f));
		}
	}
}
