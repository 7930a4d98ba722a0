/*
 * Drives the game through the same scene and typed commands as the example host, then checks the
 * scene objects and the shared fields of mystatic directly. xUnit builds a new instance for each
 * test, so the constructor resets those fields and calls Host.Launch, which empties the scene and
 * assets and builds them again. Each test then sends commands through Host.Run, and each command
 * runs at least one frame. The scene list, the assets, the key sets and mystatic are all static,
 * so tests that ran at once would overwrite one another's state.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each thing the player does, run through the example's scene and typed commands.
/// </summary>
public class GameTests
{
	public GameTests()
	{
		// These are set before Launch because Launch reads mystatic.levelnum for the level label,
		// and its two frames start the scripts with these values.
		mystatic.menu = 1;
		mystatic.levelnum = 1;
		mystatic.myurl = "1001";
		mystatic.touching = false;
		mystatic.tips = "拖拽下方红色三角";
		mystatic.myvec = new UnityEngine.Vector2(0f, -248f);
		Host.Launch();
	}

	private static UnityEngine.GameObject Find(string name)
	{
		// Returns the first object with this name in scene order, or null. Registered prefabs have
		// left the scene, so only their clones can be found.
		return UnityEngine.GameObject.Find(name);
	}

	private static string[] Shown()
	{
		// The result keeps this fixed order of the five canvases, not scene order, so a test can
		// compare it against a literal array.
		return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(new[] { "startmenu", "chooselevel", "wanhua", "pausemenu", "winpanel" }, c => Find(c).GetComponent<UnityEngine.Canvas>().enabled));
	}

	/// <summary>
	/// The pictures inside the tiles under a parent.
	/// </summary>
	private static UnityEngine.GameObject[] Pictures(string parent)
	{
		// Each direct child of the parent is taken as a tile and its first child as the picture,
		// which matches Host.Prefab giving each tile a single "pic" child.
		return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(Find(parent).transform.children, t => t.children[0].gameObject));
	}

	private static void Run(params string[] commands)
	{
		foreach (string command in commands)
		{
			// Host.Run also runs a frame and prints the screen, and its false return for quit is
			// not checked here.
			Host.Run(command);
		}
	}

	private static void AssertAt(float x, float y, UnityEngine.GameObject o)
	{
		Xunit.Assert.Equal(x, o.transform.localPosition.x, 0.01f);
		Xunit.Assert.Equal(y, o.transform.localPosition.y, 0.01f);
	}

	[Xunit.Fact]
	public void LaunchLaysOutTheTilesAndShowsTheStartCanvas()
	{
		System.IO.StringWriter log = new System.IO.StringWriter();
		System.IO.TextWriter console = System.Console.Out;
		// Debug.Log writes to the console, so redirecting the console during Launch captures the
		// initx line. The console is restored before any assertion can throw.
		System.Console.SetOut(log);
		Host.Launch();
		System.Console.SetOut(console);
		Xunit.Assert.Equal(10, Pictures("bigpic2").Length);
		Xunit.Assert.Equal(10, Pictures("bigpic1").Length);
		Xunit.Assert.Equal(6, Pictures("pixel").Length);
		AssertAt(70f, -0.1f, Find("uipic7"));
		Xunit.Assert.Equal(new[] { "startmenu" }, Shown());
		Xunit.Assert.Contains("initx=" + mystatic.initx, log.ToString());
	}

	[Xunit.Fact]
	public void StartPicturesSweepAndTurnBackThenHideOffTheStartCanvas()
	{
		UnityEngine.GameObject picture = Pictures("pixel")[0];
		// Host.Run runs count - 1 frames in its loop and one more after the switch, so "frames 10"
		// gives exactly ten: nine plus one.
		Run("frames 10");
		AssertAt(5.5f, 0f, picture);
		Run("frames 300");
		AssertAt(145.5f, 0f, picture);
		Run("click levelb");
		Xunit.Assert.False(picture.GetComponent<UnityEngine.UI.Image>().enabled);
	}

	[Xunit.Fact]
	public void LevelbOpensLevelSelect()
	{
		Run("click levelb");
		Xunit.Assert.Equal(new[] { "chooselevel" }, Shown());
	}

	[Xunit.Fact]
	public void BrowsingFollowsTheLevelAndHidesTheArrowAtEachEnd()
	{
		Run("click levelb", "click chooselr");
		Xunit.Assert.Equal(mystatic.mystrarr[1], Find("descload").GetComponent<UnityEngine.UI.Text>().text);
		Xunit.Assert.Equal("关卡：2", Find("levelreload").GetComponent<UnityEngine.UI.Text>().text);
		Xunit.Assert.Equal("1002", Find("pmloader").GetComponent<UnityEngine.UI.Image>().sprite.name);
		Run("click choosell");
		Xunit.Assert.Equal(1, mystatic.levelnum);
		Xunit.Assert.False(Find("choosell").GetComponent<UnityEngine.UI.Image>().enabled);
		mystatic.levelnum = 64;
		Run("click chooselr");
		Xunit.Assert.Equal(mystatic.mystrarr[64], Find("descload").GetComponent<UnityEngine.UI.Text>().text);
		Xunit.Assert.False(Find("chooselr").GetComponent<UnityEngine.UI.Image>().enabled);
		Xunit.Assert.True(Find("choosell").GetComponent<UnityEngine.UI.Image>().enabled);
	}

	[Xunit.Fact]
	public void LetpicPlaysTheChosenLevelWithANewTarget()
	{
		float before = mystatic.initx;
		Run("click levelb", "click chooselr", "click letpic");
		Xunit.Assert.Equal(new[] { "wanhua" }, Shown());
		Xunit.Assert.NotEqual(before, mystatic.initx);
		foreach (UnityEngine.GameObject picture in System.Linq.Enumerable.Concat(Pictures("bigpic1"), Pictures("bigpic2")))
		{
			Xunit.Assert.Equal("1002", picture.GetComponent<UnityEngine.UI.Image>().sprite.name);
		}
		AssertAt(-mystatic.initx, -mystatic.inity, Pictures("bigpic1")[0]);
	}

	[Xunit.Fact]
	public void DraggingMovesTheMarkerAndThePlayersPicture()
	{
		// The local point is the screen point less gettouch's (0, -248) and the canvas's (540,
		// 960). For drag 640 730 that gives (100, 18), and 18 - 248 gives the marker's expected y
		// of -230.
		Run("click levelb", "click letpic", "down 600 700", "drag 640 730");
		Xunit.Assert.Equal("使上方图片相同", Find("tips").GetComponent<UnityEngine.UI.Text>().text);
		// A quaternion z of 1 is a half turn, 180° about z.
		Xunit.Assert.Equal(1f, Find("triangle").transform.rotation.z, 0.001f);
		AssertAt(100f, -230f, Find("tori"));
		AssertAt(-100f, -18f, Pictures("bigpic2")[9]);
		Run("key D", "key W");
		AssertAt(100f + 50f / 30f, -230f + 50f / 30f, Find("tori"));
	}

	[Xunit.Fact]
	public void DraggingFarOutsideKeepsTheMarkerOnTheSurface()
	{
		Run("click levelb", "click letpic", "down 5000 -5000");
		// 275 is half the 600-wide surface less half the 50-wide marker, and -523 is -248 - 275.
		AssertAt(275f, -523f, Find("tori"));
		Run("drag -5000 5000");
		AssertAt(-275f, 27f, Find("tori"));
	}

	[Xunit.Fact]
	public void ReleasingExactly10AwayHintsAndUnder10Wins()
	{
		Run("click levelb", "click letpic");
		mystatic.initx = 100f;
		mystatic.inity = 50f;
		// With the target at (100, 50), down 646 770 is at local (106, 58). That is an offset of
		// (6, 8), exactly 10 away. Down 645 765 lands at (105, 53), about 5.83 away.
		Run("down 646 770", "up");
		Xunit.Assert.Equal(new[] { "wanhua" }, Shown());
		Xunit.Assert.True(Find("upmovenotice").GetComponent<UnityEngine.Animation>().isPlaying);
		Xunit.Assert.True(Find("upmovetxt").GetComponent<UnityEngine.Animation>().isPlaying);
		Xunit.Assert.Equal("拖拽下方红色三角", Find("tips").GetComponent<UnityEngine.UI.Text>().text);
		Xunit.Assert.Equal(0f, Find("triangle").transform.rotation.z);
		Run("down 645 765", "up");
		Xunit.Assert.Equal(new[] { "winpanel" }, Shown());
	}

	[Xunit.Fact]
	public void NextbtnPlaysTheNextLevelWrappingAfter65()
	{
		mystatic.levelnum = 64;
		mystatic.menu = 5;
		// "frames 1" runs one frame, so each script's Update sees the new menu before nextbtn
		// takes the click.
		Run("frames 1", "click nextbtn");
		Xunit.Assert.Equal(new[] { "wanhua" }, Shown());
		Xunit.Assert.Equal("1065", Pictures("bigpic2")[0].GetComponent<UnityEngine.UI.Image>().sprite.name);
		mystatic.menu = 5;
		// Level 65 is followed by level 1, which the next assertions check.
		Run("frames 1", "click nextbtn");
		Xunit.Assert.Equal(1, mystatic.levelnum);
		Xunit.Assert.Equal("1001", Find("gettouch").GetComponent<UnityEngine.UI.Image>().sprite.name);
	}

	[Xunit.Fact]
	public void RestartbtnReplaysTheLevelWithANewTarget()
	{
		mystatic.levelnum = 9;
		mystatic.menu = 5;
		float before = mystatic.initx;
		Run("frames 1", "click restartbtn");
		Xunit.Assert.Equal(new[] { "wanhua" }, Shown());
		Xunit.Assert.Equal(9, mystatic.levelnum);
		Xunit.Assert.NotEqual(before, mystatic.initx);
	}

	[Xunit.Fact]
	public void WhmPausesPpbackResumesAndCpbackReturnsToStart()
	{
		Run("click levelb", "click letpic", "click whm");
		Xunit.Assert.Equal(new[] { "pausemenu" }, Shown());
		Run("click ppback");
		Xunit.Assert.Equal(new[] { "wanhua" }, Shown());
		mystatic.menu = 2;
		Run("frames 1", "click cpback");
		Xunit.Assert.Equal(new[] { "startmenu" }, Shown());
	}

	[Xunit.Fact]
	public void PlayerctrlStopsAndRestartsTheMusic()
	{
		UnityEngine.AudioSource music = Find("audioplayer").GetComponent<UnityEngine.AudioSource>();
		UnityEngine.Animation animation = Find("playerctrl").GetComponent<UnityEngine.Animation>();
		// The first click stops the music and the animation, and the second click starts both
		// again.
		Run("click playerctrl");
		Xunit.Assert.False(music.isPlaying || animation.isPlaying);
		Run("click playerctrl");
		Xunit.Assert.True(music.isPlaying && animation.isPlaying);
	}

	[Xunit.Fact]
	public void SpaceRollsANewTargetThatTheTargetPicturesFollow()
	{
		float before = mystatic.initx;
		Run("key Space");
		Xunit.Assert.NotEqual(before, mystatic.initx);
		AssertAt(-mystatic.initx, -mystatic.inity, Pictures("bigpic1")[3]);
	}

	[Xunit.Fact]
	public void HiddenOrNotShownButtonsTakeNoClick()
	{
		// Only startmenu is shown after Launch, so Deliver turns away the clicks on letpic, whm
		// and nextbtn, and menu stays 1.
		Run("click letpic", "click whm", "click nextbtn");
		Xunit.Assert.Equal(1, mystatic.menu);
		Run("click levelb", "click choosell");
		Xunit.Assert.Equal(1, mystatic.levelnum);
	}
}
