/*
 * Opens each UI panel type from a prefab that PanelKit builds from the panel class's source,
 * always over a play7 panel. It checks the result by reflection on the panel's detail object. The
 * theory covers binding, button wiring and closing for every type, while the facts cover play7's
 * sdsd button and a missing child. Each test resets the host and makes a fresh UI root first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PanelTests
{
	/// <summary>
	/// One case per UIPanelType value, so a new enum member is tested without editing this list.
	/// </summary>
	public static IEnumerable<object[]> PanelTypes() => Enum.GetValues<UIPanelType>().Select(t => new object[] { t });

	// The scene's UI root.
	static UI Root() => new GameObject("UI").AddComponent<UI>();

	static object Detail(BasePanel p) => p.GetType().GetField("detail").GetValue(p);

	/// <summary>
	/// A name absent from detail makes GetField return null and GetValue throw, failing the test.
	/// </summary>
	static T Field<T>(BasePanel p, string name) where T : class => (T)Detail(p).GetType().GetField(name).GetValue(Detail(p));

	// Each panel opens from its prefab over play7, binds every looked-up child, wires each button to its
	// handler through BtnAnimationBase, and a close button whose handler calls ClosePanel closes it.
	[Theory]
	[MemberData(nameof(PanelTypes))]
	public void PanelOpensBindsWiresAndCloses(UIPanelType type)
	{
		Host.Reset();
		UI ui = Root();
		PanelKit.PutPrefab(UIPanelType.play7);
		PanelKit.PutPrefab(type);
		UI.Instance.OpenPanel(UIPanelType.play7, null);
		UI.Instance.OpenPanel(type, null);
		Host.Frame(0.02f);

		Type cls = PanelKit.PanelClass(type);
		BasePanel panel = ui.panels.Peek();
		Assert.IsType(cls, panel);
		Assert.Same(ui.transform, panel.transform.parent);
		// Where a field is assigned more than once, the last path in Binds' order is the one
		// expected.
		foreach (var g in PanelKit.Binds(cls).GroupBy(b => b.field))
			Assert.Same(PanelKit.Get(panel.transform.Find(g.Last().path).gameObject, PanelKit.FieldType(cls, g.Key)),
				Field<object>(panel, g.Key));

		var wires = PanelKit.Wires(cls);
		foreach (var (field, handler, btnType) in wires)
		{
			BtnAnimationBase anim = Field<Button>(panel, field).GetComponent<BtnAnimationBase>();
			Assert.Equal(handler, anim.action.Method.Name);
			Assert.Same(panel, anim.action.Target);
			Assert.Equal(btnType, anim.type.ToString());
		}
		// WinPanel's and WinChinaPanel's InitUI read their scene's fields (the win screens' part); every other panel starts cleanly.
		if (type != UIPanelType.Win && type != UIPanelType.WinChina)
			Assert.DoesNotContain(Debug.Logs, l => l.Contains("UI error"));

		// The first wired button whose handler closes the panel is pressed; types without one stop
		// here. Afterwards the destroyed panel compares equal to null and only play7 remains.
		var close = wires.FirstOrDefault(w => PanelKit.Closes(cls, w.handler));
		if (close.field == null)
			return;
		Field<Button>(panel, close.field).onClick.Invoke();
		Host.Frame(0.02f);
		Assert.True(panel == null);
		Assert.IsType<play7Panel>(ui.panels.Single());
	}

	[Fact]
	public void Play7SdsdButtonOpensBuyLives()
	{
		Host.Reset();
		UI ui = Root();
		PanelKit.PutPrefab(UIPanelType.play7);
		PanelKit.PutPrefab(UIPanelType.BuyLives);
		UI.Instance.OpenPanel(UIPanelType.play7, null);
		Host.Frame(0.02f);
		BasePanel play7 = ui.panels.Peek();
		Assert.Same(play7, play7Panel.panel);

		Button sdsd = Field<Button>(play7, "sdsdButton_Button");
		sdsd.onClick.Invoke();
		Host.Frame(0.02f);
		BasePanel lives = ui.panels.Peek();
		Assert.IsType<BuyLivesPanelBase>(lives);
		Assert.Equal(2, ui.panels.Count);
		Assert.NotNull(Field<Text>(lives, "remark_Text"));
		// Its BtnType NONE plays the press: the button shrinks, then springs back.
		Assert.True(sdsd.transform.localScale.x < 1f);
		Host.Run(0.2f);
		Assert.Equal(1f, sdsd.transform.localScale.x, 3);
	}

	[Fact]
	public void MissingChildLogsUIErrorAndSkipsInitUI()
	{
		Host.Reset();
		UI ui = Root();
		play7Panel.panel = null;
		// Without the Image child the lookup fails: an error is logged, play7Panel.panel stays
		// null and the close button field stays null.
		PanelKit.PutPrefab(UIPanelType.play7, skip: "Image");
		UI.Instance.OpenPanel(UIPanelType.play7, null);
		Host.Frame(0.02f);

		Assert.Contains(Debug.Logs, l => l.StartsWith("[Error] UI error :"));
		Assert.Null(play7Panel.panel);
		BasePanel panel = ui.panels.Peek();
		Assert.True(Field<Button>(panel, "S_CloseButton_Button") == null);
	}
}
