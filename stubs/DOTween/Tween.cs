// Stand-in for DOTween (DG.Tweening): tweens driven by the host loop (UnityEngine.Host.Tick advances them by Time.deltaTime).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public enum Ease { Linear, InSine, OutSine, InOutSine, OutQuad, OutBack }

	/// <summary>A tween's clock: pos is the time since it was made (delay included); Goto sets it to a local time.</summary>
	public abstract class Tween
	{
		internal float delay, duration, pos;
		internal Ease ease = Ease.OutQuad;
		internal TweenCallback onComplete;
		internal bool started, completed, killed;

		internal float Full => delay + duration;
		internal abstract bool Gone { get; }
		internal abstract void Begin();
		internal abstract void Apply(float eased);

		internal void Goto(float local)
		{
			const float eps = 1e-4f; // float sums of frame times
			if (killed || completed || local < delay - eps) return;
			if (Gone) { killed = true; return; }
			if (!started) { started = true; Begin(); }
			float t = local >= Full - eps ? 1f : Math.Max(0f, (local - delay) / duration);
			Apply(Eval(ease, t));
			if (t < 1f) return;
			completed = true;
			try { onComplete?.Invoke(); }
			catch (Exception e) { Debug.LogException(e); }
		}

		static float Eval(Ease e, float t)
		{
			const float s = 1.70158f, h = MathF.PI / 2f;
			switch (e)
			{
				case Ease.InSine: return 1f - MathF.Cos(t * h);
				case Ease.OutSine: return MathF.Sin(t * h);
				case Ease.InOutSine: return (1f - MathF.Cos(t * MathF.PI)) / 2f;
				case Ease.OutQuad: return t * (2f - t);
				case Ease.OutBack: t -= 1f; return t * t * ((s + 1f) * t + s) + 1f;
				default: return t;
			}
		}
	}

	/// <summary>Tweens one value (kept as a Vector3; single floats use x) of a target from its start value to the end value.</summary>
	public class Tweener : Tween
	{
		readonly UnityEngine.Object target;
		readonly Func<Vector3> get;
		readonly Action<Vector3> set;
		Vector3 from, to;
		bool fromFixed;

		internal Tweener(UnityEngine.Object target, Func<Vector3> get, Action<Vector3> set, Vector3 to, float duration)
		{
			this.target = target; this.get = get; this.set = set; this.to = to; this.duration = duration;
			DOTween.Add(this);
		}

		internal override bool Gone => target == null;

		internal override void Begin()
		{
			if (!fromFixed) from = get();
		}

		internal override void Apply(float e)
		{
			set(new Vector3(from.x + (to.x - from.x) * e, from.y + (to.y - from.y) * e, from.z + (to.z - from.z) * e));
		}

		/// <summary>From(): jumps to the given end value now and tweens back to the current value.</summary>
		internal void SwapFrom()
		{
			Vector3 cur = get();
			from = to; to = cur; fromFixed = true;
			set(from);
		}
	}

	/// <summary>Runs tweens on one timeline: Append puts a tween after the others, Join starts it with the last appended one.</summary>
	public sealed class Sequence : Tween
	{
		readonly List<(float at, Tween t)> items = new List<(float, Tween)>();
		float lastAt;

		internal Sequence()
		{
			ease = Ease.Linear;
			DOTween.Add(this);
		}

		internal override bool Gone => items.Exists(i => i.t.Gone);

		internal override void Begin() { }

		internal override void Apply(float e)
		{
			float time = e * duration;
			foreach (var i in items.ToArray()) if (time >= i.at) i.t.Goto(time - i.at);
		}

		public Sequence Append(Tween t)
		{
			lastAt = duration;
			return Insert(lastAt, t);
		}

		public Sequence Join(Tween t) => Insert(lastAt, t);

		public Sequence Insert(float at, Tween t)
		{
			DOTween.live.Remove(t);
			items.Add((at, t));
			duration = Math.Max(duration, at + t.Full);
			return this;
		}
	}

	public static class DOTween
	{
		internal static readonly List<Tween> live = new List<Tween>();
		static bool hooked;

		public static Sequence Sequence() => new Sequence();

		internal static void Add(Tween t)
		{
			if (!hooked)
			{
				hooked = true;
				Host.Tick += Update;
				Host.OnReset += live.Clear;
			}
			live.Add(t);
		}

		static void Update()
		{
			float dt = Time.deltaTime;
			foreach (var t in live.ToArray())
			{
				t.pos += dt;
				t.Goto(t.pos);
				if (t.killed || t.completed) live.Remove(t);
			}
		}
	}
}
