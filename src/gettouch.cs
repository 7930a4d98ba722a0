/// <summary>
/// Turns pointer presses and drags on the puzzle area into a clamped position for the player
/// triangle, and judges the attempt when the pointer is released. Start and Update keep this
/// object's Image on the sprite named by mystatic.myurl. OnPointerDown and OnDrag map the pointer
/// into the wanhua canvas, clamp it and store it in mystatic.myvec, which tori applies; tori's
/// resulting offset in xpara and ypara is compared with initx and inity on release.
/// </summary>
public class gettouch : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IPointerDownHandler, UnityEngine.EventSystems.IEventSystemHandler, UnityEngine.EventSystems.IDragHandler, UnityEngine.EventSystems.IPointerUpHandler
{
	public UnityEngine.Canvas canvas;

	public UnityEngine.RectTransform rect;

	public UnityEngine.Vector2 mynewvec;

	public UnityEngine.RectTransform myrect;

	public UnityEngine.RectTransform torirect;

	public float a1;

	public float a2;

	public float a3;

	public UnityEngine.Animation myanime;

	public UnityEngine.Animation myanime2;

	/// <summary>
	/// Resource name last loaded, so Update reloads the sprite only after mystatic.myurl changes.
	/// </summary>
	public string nowurl;

	private void Start()
	{
		GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(mystatic.myurl);
		// Both animations are looked up once here and played by OnPointerUp after a miss.
		myanime = UnityEngine.GameObject.Find("upmovenotice").GetComponent<UnityEngine.Animation>();
		myanime2 = UnityEngine.GameObject.Find("upmovetxt").GetComponent<UnityEngine.Animation>();
		nowurl = mystatic.myurl;
	}

	private void Update()
	{
        if(nowurl != mystatic.myurl)
        {
            GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(mystatic.myurl);
            nowurl = mystatic.myurl;
        }
	}

	public void reload()
	{
		GetComponent<UnityEngine.UI.Image>().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>(mystatic.myurl);
	}

	public void OnPointerDown(UnityEngine.EventSystems.PointerEventData eventdata)
	{
        // The canvas and rects are cached on the first press; OnDrag uses them without checking,
        // so it relies on a press arriving before any drag.
        if (canvas == null)
        {
            canvas = UnityEngine.GameObject.Find("wanhua").GetComponent<UnityEngine.Canvas>();
            rect = canvas.transform as UnityEngine.RectTransform;
            myrect = GetComponent<UnityEngine.RectTransform>();
            torirect = UnityEngine.GameObject.Find("tori").GetComponent<UnityEngine.RectTransform>();
        }
        UnityEngine.RectTransformUtility.ScreenPointToLocalPointInRectangle(rect, eventdata.position, eventdata.pressEventCamera, out mynewvec);
		// x is clamped so the triangle stays inside this rect: with a rect 700 wide and a triangle
		// 50 wide, x ends between -325 and 325.
		float x = System.Math.Min(System.Math.Max(-myrect.rect.width / 2f + torirect.rect.width / 2f, mynewvec.x), myrect.rect.width / 2f - torirect.rect.width / 2f);
		// y uses the same clamp shifted down by 248, matching the 248 tori adds back to ypara;
		// with height 700 and triangle height 50, y lies in -573 to 77, so ypara ends in -325 to
		// 325.
		float y = System.Math.Min(System.Math.Max(-myrect.rect.height / 2f + torirect.rect.height / 2f - 248, mynewvec.y), myrect.rect.height / 2f - torirect.rect.height / 2f - 248);
		mystatic.myvec = new UnityEngine.Vector2(x, y);
        mystatic.tips = "使上方图片相同";
        mystatic.touching = true;
	}

	public void OnDrag(UnityEngine.EventSystems.PointerEventData eventdata)
	{
		UnityEngine.RectTransformUtility.ScreenPointToLocalPointInRectangle(rect, eventdata.position, eventdata.pressEventCamera, out mynewvec);
		float x = System.Math.Min(System.Math.Max(-myrect.rect.width / 2f + torirect.rect.width / 2f, mynewvec.x), myrect.rect.width / 2f - torirect.rect.width / 2f);
		float y = System.Math.Min(System.Math.Max(-myrect.rect.height / 2f + torirect.rect.height / 2f - 248, mynewvec.y), myrect.rect.height / 2f - torirect.rect.height / 2f - 248);
		mystatic.myvec = new UnityEngine.Vector2(x, y);
		mystatic.touching = true;
        mystatic.tips = "使上方图片相同";
	}

	public void OnPointerUp(UnityEngine.EventSystems.PointerEventData eventdata)
    {
        mystatic.tips = "拖拽下方红色三角";

        mystatic.touching = false;
        // Euclidean distance between the player offset written by tori and the random target; a
        // release within 10 units counts as a win and switches to the win menu (5), otherwise both
        // notice animations play.
        double distance = System.Math.Sqrt((mystatic.xpara - mystatic.initx) * (mystatic.xpara - mystatic.initx) + (mystatic.ypara - mystatic.inity) * (mystatic.ypara - mystatic.inity));
        if(-10<distance && distance < 10)
        {
            UnityEngine.Debug.Log("win");        
            UnityEngine.Debug.Log("mystatic.initx="+ mystatic.initx);
            UnityEngine.Debug.Log("mystatic.inity=" + mystatic.inity);
            UnityEngine.Debug.Log("mystatic.xpara=" + mystatic.xpara);
            UnityEngine.Debug.Log("mystatic.ypara=" + mystatic.ypara);
            UnityEngine.Debug.Log("////////////////////////////////////");

            mystatic.menu = 5;
        }else
        {
            myanime.Play();
            myanime2.Play();
        }
	}
}
