/// <summary>
/// Plays the host's part that Unity plays for the game: builds the scene the scripts look up, loads
/// the assets they ask for, runs the frames and delivers clicks, drags and keys typed one a line.
/// </summary>
public static class Host
{
	/// <summary>
	/// Every canvas sits at the middle of a 1080 x 1920 screen, so a screen point less (540, 960) is
	/// the point on the canvas.
	/// </summary>
	public static readonly UnityEngine.Vector2 middle = new UnityEngine.Vector2(540f, 960f);

	private static UnityEngine.Vector2 pointer;

	public static void Main()
	{
		Launch();
		string line;
		while ((line = System.Console.ReadLine()) != null && Run(line))
		{
		}
	}

	/// <summary>
	/// Builds the scene and runs two frames: the scripts start, then the tiles that main lays out.
	/// </summary>
	public static void Launch()
	{
		UnityEngine.Engine.Clear();
		Make("main", null, typeof(main));
		Make("audioplayer", null, typeof(UnityEngine.AudioSource)).GetComponent<UnityEngine.AudioSource>().Play();
		UnityEngine.GameObject start = Canvas("startmenu");
		Make("levelb", start, typeof(UnityEngine.UI.Image), typeof(levelb));
		Make("playerctrl", start, typeof(UnityEngine.UI.Image), typeof(UnityEngine.Animation), typeof(playerctrl)).GetComponent<UnityEngine.Animation>().Play();
		Make("pixel", start);
		UnityEngine.GameObject choose = Canvas("chooselevel");
		Make("choosell", choose, typeof(UnityEngine.UI.Image), typeof(choosell));
		Make("chooselr", choose, typeof(UnityEngine.UI.Image), typeof(chooselr));
		Make("descload", choose, typeof(UnityEngine.UI.Text), typeof(descload));
		Make("levelreload", choose, typeof(UnityEngine.UI.Text), typeof(levelreload)).GetComponent<UnityEngine.UI.Text>().text = "关卡：" + mystatic.levelnum;
		Make("pmloader", choose, typeof(UnityEngine.UI.Image), typeof(pmloader));
		Make("letpic", choose, typeof(UnityEngine.UI.Image), typeof(letpic));
		Make("cpback", choose, typeof(UnityEngine.UI.Image), typeof(cpback));
		UnityEngine.GameObject game = Canvas("wanhua");
		Make("bigpic1", game).transform.localPosition = new UnityEngine.Vector3(-270f, 500f, 0f);
		Make("bigpic2", game).transform.localPosition = new UnityEngine.Vector3(270f, 500f, 0f);
		UnityEngine.GameObject surface = Make("gettouch", game, typeof(UnityEngine.UI.Image), typeof(gettouch));
		surface.transform.localPosition = new UnityEngine.Vector3(0f, -248f, 0f);
		surface.transform.rect = new UnityEngine.Rect { width = 600f, height = 600f };
		UnityEngine.GameObject marker = Make("tori", game, typeof(UnityEngine.UI.Image), typeof(tori));
		marker.transform.rect = new UnityEngine.Rect { width = 50f, height = 50f };
		Make("triangle", marker, typeof(UnityEngine.UI.Image), typeof(triscript));
		Make("prototype", game);
		Make("tips", game, typeof(UnityEngine.UI.Text), typeof(tips));
		Make("whm", game, typeof(UnityEngine.UI.Image), typeof(whm));
		Make("upmovenotice", game, typeof(UnityEngine.Animation));
		Make("upmovetxt", game, typeof(UnityEngine.Animation));
		Make("ppback", Canvas("pausemenu"), typeof(UnityEngine.UI.Image), typeof(ppback));
		UnityEngine.GameObject win = Canvas("winpanel");
		Make("nextbtn", win, typeof(UnityEngine.UI.Image), typeof(nextbtn));
		Make("restartbtn", win, typeof(UnityEngine.UI.Image), typeof(restartbtn));
		Prefab("uipic", typeof(piccon));
		Prefab("initpic", typeof(initpics));
		Prefab("startpic", typeof(startpicscript));
		// The level art is missing: a blank sprite named 1001 to 1065 stands in for each picture.
		for (int level = 1; level <= mystatic.maxlevel; level++)
		{
			UnityEngine.Resources.Register(string.Empty + (1000 + level), new UnityEngine.Sprite { name = string.Empty + (1000 + level) });
		}
		UnityEngine.Engine.Frame();
		UnityEngine.Engine.Frame();
		Show();
	}

	/// <summary>
	/// Carries out one typed command and one frame, then shows the screen. False ends the game.
	/// </summary>
	public static bool Run(string line)
	{
		string[] word = line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
		switch (word.Length == 0 ? string.Empty : word[0])
		{
			case "click" when word.Length == 2:
				Deliver<UnityEngine.EventSystems.IPointerClickHandler>(word[0], word[1], h => h.OnPointerClick(Pointer()));
				break;
			case "down" when word.Length == 3:
				pointer = new UnityEngine.Vector2(float.Parse(word[1]), float.Parse(word[2]));
				Deliver<UnityEngine.EventSystems.IPointerDownHandler>(word[0], "gettouch", h => h.OnPointerDown(Pointer()));
				break;
			case "drag" when word.Length == 3:
				pointer = new UnityEngine.Vector2(float.Parse(word[1]), float.Parse(word[2]));
				Deliver<UnityEngine.EventSystems.IDragHandler>(word[0], "gettouch", h => h.OnDrag(Pointer()));
				break;
			case "up" when word.Length == 1:
				Deliver<UnityEngine.EventSystems.IPointerUpHandler>(word[0], "gettouch", h => h.OnPointerUp(Pointer()));
				break;
			case "key" when word.Length == 2 && System.Enum.TryParse(word[1], true, out UnityEngine.KeyCode key):
				UnityEngine.Input.Press(key);
				UnityEngine.Engine.Frame();
				UnityEngine.Input.Release(key);
				break;
			case "frames" when word.Length == 2 && int.TryParse(word[1], out int count) && count > 0:
				for (int i = 1; i < count; i++)
				{
					UnityEngine.Engine.Frame();
				}
				break;
			case "quit":
				return false;
			default:
				System.Console.WriteLine("commands: click NAME | down X Y | drag X Y | up | key Space|W|A|S|D | frames N | quit");
				return true;
		}
		UnityEngine.Engine.Frame();
		Show();
		return true;
	}

	private static UnityEngine.GameObject Make(string name, UnityEngine.GameObject parent, params System.Type[] components)
	{
		UnityEngine.GameObject made = new UnityEngine.GameObject(name);
		made.transform.SetParent(parent?.transform, false);
		foreach (System.Type type in components)
		{
			made.AddComponent(type);
		}
		return made;
	}

	private static UnityEngine.GameObject Canvas(string name)
	{
		UnityEngine.GameObject canvas = Make(name, null, typeof(UnityEngine.Canvas));
		canvas.transform.localPosition = middle;
		return canvas;
	}

	/// <summary>
	/// A tile whose child picture carries the script: main places the tile, the script moves the
	/// picture inside it.
	/// </summary>
	private static void Prefab(string name, System.Type script)
	{
		UnityEngine.GameObject tile = Make(name, null);
		Make("pic", tile, typeof(UnityEngine.UI.Image), script);
		UnityEngine.Resources.Register(name, tile);
	}

	private static UnityEngine.EventSystems.PointerEventData Pointer()
	{
		return new UnityEngine.EventSystems.PointerEventData { position = pointer };
	}

	private static UnityEngine.Canvas CanvasOf(UnityEngine.GameObject o)
	{
		UnityEngine.Transform t = o.transform;
		while (t != null && t.GetComponent<UnityEngine.Canvas>() == null)
		{
			t = t.parent;
		}
		return t?.GetComponent<UnityEngine.Canvas>();
	}

	/// <summary>
	/// As the engine does, an object takes the pointer only on the canvas shown, and only while its
	/// Image, if it has one, is enabled.
	/// </summary>
	private static void Deliver<T>(string command, string name, System.Action<T> handle)
	{
		UnityEngine.GameObject target = UnityEngine.GameObject.Find(name);
		UnityEngine.UI.Image image = target?.GetComponent<UnityEngine.UI.Image>();
		if (target == null || CanvasOf(target)?.enabled != true || image?.enabled == false)
		{
			System.Console.WriteLine("nothing took the " + command + " on " + name);
			return;
		}
		foreach (T handler in System.Linq.Enumerable.OfType<T>(target.components))
		{
			handle(handler);
		}
	}

	/// <summary>
	/// Prints the canvas shown and what each object on it shows. Like pictures in a row print once,
	/// with their count.
	/// </summary>
	private static void Show()
	{
		bool music = UnityEngine.GameObject.Find("audioplayer").GetComponent<UnityEngine.AudioSource>().isPlaying;
		System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
		foreach (UnityEngine.GameObject o in UnityEngine.GameObject.scene)
		{
			UnityEngine.Canvas canvas = o.GetComponent<UnityEngine.Canvas>();
			if (canvas != null && canvas.enabled)
			{
				lines.Add("== " + o.name + " shown; music " + (music ? "playing" : "paused"));
			}
			UnityEngine.UI.Image image = o.GetComponent<UnityEngine.UI.Image>();
			UnityEngine.UI.Text text = o.GetComponent<UnityEngine.UI.Text>();
			UnityEngine.Animation animation = o.GetComponent<UnityEngine.Animation>();
			if (canvas != null || CanvasOf(o)?.enabled != true || image == null && text == null && animation == null)
			{
				continue;
			}
			UnityEngine.Transform top = o.transform;
			while (top.parent.GetComponent<UnityEngine.Canvas>() == null)
			{
				top = top.parent;
			}
			UnityEngine.Vector3 at = o.transform.localPosition;
			string line = System.FormattableString.Invariant($"  {(top == o.transform ? string.Empty : top.gameObject.name + "/")}{o.name} at ({at.x:0.##;-0.##;0}, {at.y:0.##;-0.##;0})");
			if (image != null)
			{
				line += " sprite " + (image.sprite?.name ?? "none") + (image.enabled ? string.Empty : " hidden");
			}
			if (text != null)
			{
				line += " text \"" + text.text + "\"" + (text.enabled ? string.Empty : " hidden");
			}
			if (animation != null && animation.isPlaying)
			{
				line += " playing";
			}
			UnityEngine.Quaternion turn = o.transform.localRotation;
			if (turn.z != 0f)
			{
				line += System.FormattableString.Invariant($" turned {System.Math.Atan2(turn.z, turn.w) * 360.0 / System.Math.PI:0}°");
			}
			lines.Add(line);
		}
		for (int i = 0; i < lines.Count;)
		{
			int same = lines.FindIndex(i, l => l != lines[i]);
			int count = (same < 0 ? lines.Count : same) - i;
			System.Console.WriteLine(lines[i] + (count > 1 ? " x" + count : string.Empty));
			i += count;
		}
	}
}
