// Stand-in for DOTween's extension methods (DG.Tweening): the shortcuts src/ calls and the chained settings.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		public static Tweener DOScale(this Transform t, Vector3 end, float duration) =>
			new Tweener(t, () => t.localScale, v => t.localScale = v, end, duration);

		public static Tweener DOScale(this Transform t, float end, float duration) =>
			t.DOScale(new Vector3(end, end, end), duration);

		public static Tweener DOScaleY(this Transform t, float end, float duration) =>
			new Tweener(t, () => new Vector3(t.localScale.y, 0f, 0f), v => t.localScale = new Vector3(t.localScale.x, v.x, t.localScale.z), new Vector3(end, 0f, 0f), duration);

		/// <summary>
		/// The snapping argument is ignored here, while in DOTween true snaps the moved values to
		/// integers.
		/// </summary>
		public static Tweener DOLocalMove(this Transform t, Vector3 end, float duration, bool snapping = false) =>
			new Tweener(t, () => t.localPosition, v => t.localPosition = v, end, duration);

		public static Tweener DOFade(this Graphic g, float end, float duration) =>
			new Tweener(g, () => new Vector3(g.color.a, 0f, 0f), v => { Color c = g.color; c.a = v.x; g.color = c; }, new Vector3(end, 0f, 0f), duration);
	}

	public static class TweenSettingsExtensions
	{
		public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }

		public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }

		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }

		public static T From<T>(this T t) where T : Tweener { t.SwapFrom(); return t; }
	}
}
