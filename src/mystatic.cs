/// <summary>
/// Static state shared by the scripts: menu and level selection, the current picture's resource
/// name, the player triangle's position and offset, and the random target it must reach.
/// </summary>
public class mystatic
{
	/// <summary>
	/// Player offset written by tori each frame: the triangle's local x, and its local y plus 248.
	/// </summary>
	public static float xpara;

	public static float ypara;

	/// <summary>
	/// Target offset drawn by Random.Range, x in -225 to 225 and y in -235 to 235; a win needs the
	/// player offset within 10 units of it.
	/// </summary>
	public static float initx;

	public static float inity;

	/// <summary>
	/// Triangle position set by gettouch and the WASD keys in tori; the default y of -248 gives a
	/// ypara of 0.
	/// </summary>
	public static UnityEngine.Vector2 myvec = new UnityEngine.Vector2(0f, -248f);

	/// <summary>
	/// Text shown by the tips script; gettouch swaps it on press and release.
	/// </summary>
	public static string tips = "拖拽下方红色三角";

	public static bool touching = false;

	/// <summary>
	/// Resources path of the current picture, built as 1000 plus the level number, so the default
	/// matches level 1.
	/// </summary>
	public static string myurl = "1001";

	/// <summary>
	/// Visible canvas for main: 1 start, 2 level chooser, 3 game, 4 pause, 5 win.
	/// </summary>
	public static int menu = 1;

	/// <summary>
	/// One-based level, kept between 1 and maxlevel by the arrow and next buttons.
	/// </summary>
	public static int levelnum = 1;

	/// <summary>
	/// Level descriptions indexed by levelnum - 1; its 65 entries match maxlevel.
	/// </summary>
	public static string[] mystrarr = new string[]
	{
        "感谢Tap，感谢各位玩家，我们是【晨星】工作室",
        "我非常喜欢轻松熊，基本上看到就会走不动道。这张照片摄于银座博品馆。",
        "来自进击的巨人的神奇面膜，由我夫人亲身试法",
        "中国花鸟字画 1",
        "透纳 Joseph Mallord William Turner 1",
        "卢梭 Henri Julien Félix Rousseau 1",
        "米开朗基罗 Michelangelo Buonarroti 1",
        "马蒂斯 Henri Matisse 1",
        "多不金斯基 Mstislav Doboujinsky 1",
        "伊莎贝拉·法尔内塞皇后 洛可可风 Rococo 1",
        "哈尔斯 Frans Hals 1",
        "纺车边的圣母 达芬奇 Leonardo di ser Piero da Vinci 1",
        "拉斐尔 Raffaello Santi 1",
        "2015年，我和我夫人去通州的一个摄影工作室拍婚纱照时所摄",
        "蜜月旅行时，我们去爬了富士山。其实当时山上非常冷，但我们都很开心，憧憬着即将到来的新生活",
        "毗楞竭梨王本生图 中国花鸟字画 2",
        "透纳 Joseph Mallord William Turner 2",
        "卢梭 Henri Julien Félix Rousseau 2",
        "米开朗基罗 Michelangelo Buonarroti 2",
        "马蒂斯 Henri Matisse 2",
        "多不金斯基 Mstislav Doboujinsky 2",
        "带烟斗的静物 洛可可风 Rococo 2",
        "哈尔斯 Frans Hals 2",
        "西斯莱 Alfred Sisley 1",
        "拉斐尔 Raffaello Santi 2",
        "达芬奇 Leonardo di ser Piero da Vinci 2",
        "我夫人去韩国出差时，曾在晚上夜游觅食，捕捉到了这个画面",
        "中国传媒大学动画学院2楼咖啡厅，我的母校，满载回忆的地方",
        "中国花鸟字画 3",
        "透纳 Joseph Mallord William Turner 3",
        "卢梭 Henri Julien Félix Rousseau 3",
        "米开朗基罗 Michelangelo Buonarroti 3",
        "Henri Matisse 3",
        "多不金斯基 Mstislav Doboujinsky 3",
        "家庭女教师 洛可可风 Rococo 3",
        "哈尔斯 Frans Hals 3",
        "西斯莱 Alfred Sisley 2",
        "拉斐尔 Raffaello Santi 3",
        "每逢过年胖三斤，有鱼有肉，有说有笑，才算一年完结，新年伊始" ,
        "中国电影博物馆，老电影海报墙，别有一番味道" ,
        "乐清漫游图 中国花鸟字画 4" ,
        "透纳 Joseph Mallord William Turner 4" ,
        "卢梭 Henri Julien Félix Rousseau 4" ,
        "米开朗基罗 Michelangelo Buonarroti 4" ,
        "马蒂斯 Henri Matisse 4" ,
        "多不金斯基 Mstislav Doboujinsky 4" ,
        "扮演三美神 洛可可风 Rococo 4" ,
        "哈尔斯 Frans Hals 4" ,
        "西斯莱 Alfred Sisley 3" ,
        "拉斐尔 Raffaello Santi 4" ,
        "最后的晚餐 达芬奇 Leonardo di ser Piero da Vinci 3" ,
        "东京某影像店外的一隅" ,
        "西斯莱 Alfred Sisley 4" ,
        "透纳 Joseph Mallord William Turner 5" ,
        "卢梭 Henri Julien Félix Rousseau 5" ,
        "米开朗基罗 Michelangelo Buonarroti 5" ,
        "马蒂斯 Henri Matisse 5" ,
        "多不金斯基 Mstislav Doboujinsky 5" ,
        "日落法国 洛可可风 Rococo 5" ,
        "哈尔斯 Frans Hals 5" ,
        "西斯莱 Alfred Sisley 5" ,
        "雅典学院 拉斐尔 Raffaello Santi 5" ,
        "达芬奇 Leonardo di ser Piero da Vinci 4" ,
        "达芬奇 Leonardo di ser Piero da Vinci 5" ,
        "中国花鸟字画 5" ,
    };

	public static int maxlevel = 65;
}
