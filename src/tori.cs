/// <summary>
/// Drives the player triangle: it moves mystatic.myvec with the WASD keys, places itself at myvec,
/// and publishes its offset to mystatic.xpara and ypara for gettouch's win check and for piccon.
/// </summary>
public class tori : UnityEngine.MonoBehaviour
{
	public bool won;

	public bool son;

	public bool aon;

	public bool don;

	public UnityEngine.Transform mytran;

	public float speedv = 50f;

	private void Start()
	{
		mytran = UnityEngine.GameObject.Find("prototype").GetComponent<UnityEngine.Transform>();
	}

	private void Update()
	{
		// Each flag is set on its key-down frame and cleared on key-up, so it stays on while the
		// key is held.
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.W))
		{
			won = true;
		}
		if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.W))
		{
			won = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.S))
		{
			son = true;
		}
		if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.S))
		{
			son = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.A))
		{
			aon = true;
		}
		if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.A))
		{
			aon = false;
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.D))
		{
			don = true;
		}
		if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.D))
		{
			don = false;
		}
		if (won)
		{
			// speedv is in units per second: holding W for one second adds about 50 to y at any
			// frame rate. Key movement has no clamp like gettouch's.
			mystatic.myvec.y += speedv * UnityEngine.Time.deltaTime;
		}
		if (son)
		{
			mystatic.myvec.y -= speedv * UnityEngine.Time.deltaTime;
		}
		if (aon)
		{
			mystatic.myvec.x -= speedv * UnityEngine.Time.deltaTime;
		}
		if (don)
		{
			mystatic.myvec.x += speedv * UnityEngine.Time.deltaTime;
		}
		// myvec comes from gettouch's clamped pointer position, moved by the keys above.
		transform.localPosition = mystatic.myvec;
		if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Space))
		{
			UnityEngine.Debug.Log(transform.localPosition);
		}
		mystatic.xpara = transform.localPosition.x;
		// Adding 248 undoes the downward shift used in gettouch, so the resting position (0, -248)
		// gives an offset of (0, 0).
		mystatic.ypara = transform.localPosition.y + 248;
	}
}
