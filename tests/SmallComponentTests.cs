/*
 * Unit tests for small scene components: the panda skill meter, the sign tap animation, the
 * screen-ratio nudge, the skill particle textures and the local notification wrapper. Each test
 * starts with Host.Reset, builds the GameObjects and Inspector fields by hand, and then steps
 * frames with Host.Frame or Host.Run. Meter fill is read after each 0.1 s step, and notification
 * calls are read from the AndroidJavaObject.Calls log.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SmallComponentTests
{
	const string Plugin = "com.candy.localnotifications.CandyNotificationManager.CallStatic ";

	static GameObject Go(string name, Transform parent = null)
	{
		var go = new GameObject(name);
		// Passing false keeps the child's local position, rotation and scale instead of its world
		// values.
		if (parent != null) go.transform.SetParent(parent, false);
		return go;
	}

	static GameObject Prefab(GameObject go)
	{
		// The same object is returned, so it can be assigned to a field in one expression.
		Host.AsPrefab(go);
		return go;
	}

	// The panda meter as the play scene holds it: the bar, the effect's parent, the icon and the two effect prefabs.
	static pandaSkill Panda(int level, int pandaScore)
	{
		LevelManager.Instance.iLevelIndex = level;
		LevelManager.Instance.iPandaScore = pandaScore;
		// Set the level and target score before the component exists, so its first frame reads
		// these values.
		var p = Go("pandaSkill").AddComponent<pandaSkill>();
		p.Scoreprogress = Go("Scoreprogress");
		p.Scoreprogress.AddComponent<Image>();
		p.pandai_fx_pt = Go("pandai_fx_pt");
		p.pandai_fx_pt.AddComponent<Canvas>();
		p.PandaPat = Go("PandaPat");
		p.PandaPat.AddComponent<Canvas>();
		var fx = Go("pandai_fx");
		// This tree mirrors the effect prefab, so that Orders can find ParticleSystem and
		// pandai_fx_light/fx_light under the copy placed in pandai_fx_pt.
		Go("ParticleSystem", fx.transform).AddComponent<ParticleSystemRenderer>();
		Go("fx_light", Go("pandai_fx_light", fx.transform).transform).AddComponent<Canvas>();
		p.pandai_fx = Prefab(fx);
		p.pandaiicon_fx_anim = Prefab(Go("pandaiicon_fx_anim"));
		return p;
	}

	static float Fill(pandaSkill p) => p.Scoreprogress.GetComponent<Image>().fillAmount;

	/// <summary>
	/// Collects one fill value per 0.1 s of game time, run in 0.05 s frames.
	/// </summary>
	static List<float> Ticks(pandaSkill p, int n)
	{
		var fills = new List<float>();
		for (int i = 0; i < n; i++) { Host.Run(0.1f, 0.05f); fills.Add(Fill(p)); }
		return fills;
	}

	/// <summary>
	/// The array order is the parent canvas, PandaPat, the particle renderer and the light canvas,
	/// which matches the expected arrays in the tests.
	/// </summary>
	static int[] Orders(pandaSkill p)
	{
		// The spawned effect is expected to be the only child of pandai_fx_pt.
		var fx = p.pandai_fx_pt.transform.GetChild(0);
		return new[] {
			p.pandai_fx_pt.GetComponent<Canvas>().sortingOrder, p.PandaPat.GetComponent<Canvas>().sortingOrder,
			fx.Find("ParticleSystem").GetComponent<ParticleSystemRenderer>().sortingOrder,
			fx.Find("pandai_fx_light/fx_light").GetComponent<Canvas>().sortingOrder };
	}

	[Fact]
	public void PandaMeterFillsShowsTheEffectAndResets()
	{
		Host.Reset();
		var p = Panda(1, 200);
		// The first frame lets the component register itself as pandaSkill.action.
		Host.Frame(0.01f);
		Assert.Same(p, pandaSkill.action);
		p.AddScore(200);
		// With a target of 200, the fill is expected to rise by 58 score points per tick (58/200 =
		// 0.29, then 0.58, then 0.87) and then stop at 1.
		Assert.Equal(new[] { 0f, 58f / 200, 116f / 200, 174f / 200, 1f }, Ticks(p, 5).ToArray(), new Tol(0.001f));
		Assert.True(p.skillReady);
		Assert.Equal(1, p.pandai_fx_pt.transform.childCount);

		p.Thehighest();
		// Thehighest is expected to lift every order by 1000 above the values Restore brings back.
		Assert.Equal(new[] { 1100, 1103, 1102, 1102 }, Orders(p));
		p.Restore();
		Assert.Equal(new[] { 100, 103, 102, 102 }, Orders(p));

		p.ClickPanda(true);
		Assert.Equal(new Vector3(52, 60, 0), p.PandaPat.transform.GetChild(0).localPosition);
		p.ClickPanda(false);
		// Destroyed objects only leave the hierarchy at the end of a frame, so a frame must pass
		// before the child count is checked.
		Host.Frame(0.01f);
		Assert.Equal(0, p.PandaPat.transform.childCount);

		p.ResetScore();
		Host.Run(0.3f, 0.05f);
		Assert.False(p.skillReady);
		Assert.Equal(0, p.pandai_fx_pt.transform.childCount);
		Assert.Equal(0f, Fill(p));
	}

	[Fact]
	public void PandaMeterIsClampedToTheAddedScoreAndItsTargetNeverDrops()
	{
		Host.Reset();
		var p = Panda(1, 400);
		Host.Frame(0.01f);
		p.AddScore(100);
		// A target of 400 with 100 added gives 0, then 58/400, then 100/400 = 0.25; the fill is
		// capped at the added score rather than going on to 116/400.
		Assert.Equal(new[] { 0f, 58f / 400, 0.25f }, Ticks(p, 3).ToArray(), new Tol(0.001f));
		// The target is lowered below the current score, and the fill is expected to stay at 0.25
		// rather than jump up.
		LevelManager.Instance.iPandaScore = 50;
		Assert.Equal(new[] { 0.25f, 0.25f }, Ticks(p, 2).ToArray(), new Tol(0.001f));
		Assert.False(p.skillReady);
	}

	[Fact]
	public void PandaMeterDoesNotStartOnLevelFive()
	{
		Host.Reset();
		var p = Panda(5, 100);
		// The fill is preset to 0.5 so the test can tell that level 5 leaves the bar untouched.
		p.Scoreprogress.GetComponent<Image>().fillAmount = 0.5f;
		Host.Frame(0.01f);
		p.AddScore(100);
		Host.Run(1f, 0.05f);
		Assert.Equal(0.5f, Fill(p));
		Assert.False(p.skillReady);
	}

	[Fact]
	public void PandaEffectIsMadeOnceUntilHidden()
	{
		Host.Reset();
		var p = Panda(5, 0);
		p.ShowPanda();
		var first = p.pandai_fx_pt.transform.GetChild(0).gameObject;
		p.ShowPanda();
		Assert.Equal(1, p.pandai_fx_pt.transform.childCount);
		p.HidePanda();
		Host.Frame(0.01f);
		// A destroyed Unity object compares as false, so this checks that HidePanda removed the
		// first effect.
		Assert.False(first);
		p.ShowPanda();
		Assert.Equal(1, p.pandai_fx_pt.transform.childCount);
	}

	[Fact]
	public void SignTapPopsTheNumberFlashesTheParticleAndShowsTheMark()
	{
		Host.Reset();
		var sign = Go("sign").AddComponent<SignAnim>();
		sign.Panel_btn1 = Go("Panel_btn1");
		var right1 = Go("right1", sign.Panel_btn1.transform);
		var right2 = Go("right2", sign.Panel_btn1.transform);
		right2.AddComponent<Image>();
		sign.OkNumber = Go("OkNumber");
		sign.OkNumber.SetActive(false);
		sign.Parsign = Prefab(Go("Parsign"));
		Host.Frame(0.01f);
		Assert.False(right1.activeSelf);
		Assert.False(right2.activeSelf);

		Input.PressMouse(0);
		Host.Frame(0.01f);
		Assert.True(sign.OkNumber.activeSelf);
		Assert.InRange(sign.OkNumber.transform.localScale.x, 0f, 0.2f);
		var pop = new List<float>();
		// The number is expected to overshoot to 1.2, dip to 0.9 and settle at 1.
		for (int i = 0; i < 25; i++) { Host.Frame(0.02f); pop.Add(sign.OkNumber.transform.localScale.x); }
		int peak = pop.IndexOf(pop.Max());
		Assert.Equal(1.2f, pop[peak], 2);
		Assert.Equal(0.9f, pop.Skip(peak).Min(), 2);
		Assert.Equal(1f, pop.Last(), 3);
		// A third child under Panel_btn1 is the spawned Parsign copy.
		Assert.Equal(3, sign.Panel_btn1.transform.childCount);

		var mark = new List<float>();
		float gone = 0;
		for (int i = 0; i < 50; i++)
		{
			Host.Frame(0.02f);
			if (right2.activeSelf) mark.Add(right2.transform.localScale.x);
			// A gone value of 0 means the time is not yet recorded; the first frame where the
			// particle copy has left sets it.
			if (gone == 0 && sign.Panel_btn1.transform.childCount == 2) gone = Time.time;
		}
		Assert.InRange(gone, 1.4f, 1.45f);
		Assert.InRange(mark.First(), 1.3f, 1.5f);
		Assert.Equal(1f, mark.Last(), 3);
		Assert.False(right1.activeSelf);
	}

	[Theory]
	[InlineData(560, 1000, true)]
	[InlineData(570, 1000, true)]
	[InlineData(559, 1000, false)]
	[InlineData(571, 1000, false)]
	public void ScreenPeopleMovesUpOnlyOnANineBySixteenScreen(int w, int h, bool moved)
	{
		Host.Reset();
		Screen.width = w;
		Screen.height = h;
		var go = Go("people");
		go.transform.localPosition = new Vector3(1, 2, 0);
		go.AddComponent<ScreenPeople>();
		Host.Frame(0.01f);
		// 560/1000 = 0.56 and 570/1000 = 0.57 sit around 9/16 = 0.5625, so they move up by 0.2,
		// while 559 and 571 fall outside the band.
		Assert.Equal(new Vector3(1, moved ? 2.2f : 2f, 0), go.transform.localPosition);
	}

	[Fact]
	public void SkillEffectsPutTheChosenTextureOnTheParticle()
	{
		Host.Reset();
		var tex = new Texture[] { new Texture2D(1, 1), new Texture2D(1, 1), new Texture2D(1, 1) };
		var droper = Go("droper").AddComponent<Skill_droper>();
		var jam = Go("jam").AddComponent<skill_par_jam>();
		droper.tex_skill_dropper = tex;
		jam.tex_par_jam = tex;
		Host.Frame(0.01f);
		Assert.Same(jam, skill_par_jam.action);
		// The particle children are added after the first frame, so they must be found when
		// SetStyle runs.
		foreach (MonoBehaviour m in new MonoBehaviour[] { droper, jam })
			Go("particle", Go("main", m.transform).transform).AddComponent<ParticleSystemRenderer>();

		// A style is expected to select the texture one index below it, so style 2 uses tex[1] and
		// style 3 uses tex[2].
		droper.SetStyle(2);
		jam.SetStyle(3);
		Assert.Same(tex[1], droper.transform.Find("main/particle").GetComponent<ParticleSystemRenderer>().material.mainTexture);
		Assert.Same(tex[2], jam.transform.Find("main/particle").GetComponent<ParticleSystemRenderer>().material.mainTexture);
	}

	[Fact]
	public void NotificationsGoToThePluginOnAndroidAndAreLoggedElsewhere()
	{
		Host.Reset();
		// With push off, the single notification is expected to use id 1.
		GamePush.GPUSH = false;
		var colour = new Color32(0x11, 0x22, 0x33, 0x44);
		CandyLocalNotification.SendNotification(5000, "T", "M", colour, bigIcon: "big", executeMode: CandyLocalNotification.NotificationExecuteMode.Exact);
		CandyLocalNotification.SendRepeatingNotification(3, 1000, 86400000, "T", "M", colour, vibrate: false);
		CandyLocalNotification.CancelNotification(3);
		Assert.Equal(new[] {
			Plugin + "SendNotification 1, 5000, T, M, 1141973555, True, True, True, big, 1",
			Plugin + "SendRepeatingNotification 3, M, T, 1141973555, 1000, 86400000, True, False, True, , 2",
			Plugin + "CancelNotification 3" }, AndroidJavaObject.Calls.Where(c => c.Contains(".CallStatic ")));

		AndroidJavaObject.Calls.Clear();
		// Reset leaves the platform as one where the plugin is called; switching to Windows should
		// only log.
		Application.platform = RuntimePlatform.WindowsPlayer;
		CandyLocalNotification.SendNotification(5000, "T", "M", colour);
		CandyLocalNotification.SendRepeatingNotification(3, 1000, 1000, "T", "M", colour);
		CandyLocalNotification.CancelNotification(3);
		Assert.Empty(AndroidJavaObject.Calls);
		Assert.Equal(3, Debug.Logs.Count(l => l.StartsWith("[Log] Attempted to") && l.Contains("not supported")));
	}

	[Fact]
	public void APluginErrorIsLoggedAsAWarning()
	{
		Host.Reset();
		foreach (System.Action send in new System.Action[] {
			() => CandyLocalNotification.SendNotification(5000, "T", "M", new Color32()),
			() => CandyLocalNotification.SendRepeatingNotification(3, 1000, 1000, "T", "M", new Color32()),
			() => CandyLocalNotification.CancelNotification(3) })
		{
			// The failure is set again before each send, so each of the three calls meets it.
			AndroidJavaObject.Failure = new System.Exception("no plugin");
			send();
		}
		Assert.Equal(3, Debug.Logs.Count(l => l.StartsWith("[Warning] ") && l.Contains("no plugin")));
	}

	[Fact]
	public void PushIdsCountUpOnlyWhenPushIsOn()
	{
		Host.Reset();
		GamePush.GPUSH = true;
		GamePush.iPushIDCount = 7;
		CandyLocalNotification.SendNotification(1, "T", "M", new Color32());
		CandyLocalNotification.SendNotification(1, "T", "M", new Color32());
		GamePush.GPUSH = false;
		Assert.Equal(new[] { "7", "8" }, AndroidJavaObject.Calls.Where(c => c.Contains("SendNotification"))
			.Select(c => c.Split(' ')[2].TrimEnd(',')));
		// The counter rises from 7 to 9, one for each of the two sends made while push was on.
		Assert.Equal(9, GamePush.iPushIDCount);
	}

	/// <summary>
	/// Compares floats within a fixed tolerance for the fill sequences.
	/// </summary>
	class Tol : IEqualityComparer<float>
	{
		readonly float d;
		public Tol(float d) { this.d = d; }
		public bool Equals(float a, float b) => System.Math.Abs(a - b) <= d;
		/// <summary>
		/// A constant hash keeps near-equal values from being split by hashing, which tolerance
		/// equality cannot do consistently.
		/// </summary>
		public int GetHashCode(float f) => 0;
	}
}
