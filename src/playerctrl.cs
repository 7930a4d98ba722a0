/// <summary>
/// Click toggle for the animation on this object and the audio source found by name.
/// </summary>
public class playerctrl : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler
{

	public UnityEngine.Animation anime;

	public UnityEngine.AudioSource myaudio;

	private void Start()
	{
		anime = GetComponent<UnityEngine.Animation>();
		myaudio = UnityEngine.GameObject.Find("audioplayer").GetComponent<UnityEngine.AudioSource>();
	}

	public void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventdata)
	{
        // The animation's playing state alone picks the branch, so the audio is stopped or started
        // along with it.
        if (anime.isPlaying)
        {
            anime.Stop();
            myaudio.Pause();
        }else
        {
            anime.Play();
            myaudio.Play();
        }
	}
}
