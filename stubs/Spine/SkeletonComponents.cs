// Stand-in for the Spine Unity runtime (Spine.Unity): skeleton components whose `state` plays animations over host time.
// The skeleton asset's data is given by the host: skeleton.AddAnimation("add", 1.2f, ("use", 0.5f)) (name, length in
// seconds, events with their times), or by filling the public `animations` list (copied by Instantiate with the component).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Spine.Unity
{
	[Serializable]
	public class SpineAnimationData
	{
		public string name;
		public float duration;
		public List<string> eventNames = new List<string>();
		public List<float> eventTimes = new List<float>();
	}

	/// <summary>Shared base of SkeletonAnimation and SkeletonGraphic: the animation data and the state its Update advances.</summary>
	public class SkeletonRenderer : MonoBehaviour
	{
		public List<SpineAnimationData> animations = new List<SpineAnimationData>();

		[NonSerialized] Spine.AnimationState _state;

		public Spine.AnimationState state => _state ??= new Spine.AnimationState(Find);

		public void AddAnimation(string name, float duration, params (string name, float time)[] events)
		{
			var data = new SpineAnimationData { name = name, duration = duration };
			foreach (var e in events) { data.eventNames.Add(e.name); data.eventTimes.Add(e.time); }
			animations.Add(data);
		}

		Spine.Animation Find(string name)
		{
			var d = animations.Find(a => a.name == name);
			if (d == null) return null;
			var evs = new List<(string, float)>();
			for (int i = 0; i < d.eventNames.Count; i++) evs.Add((d.eventNames[i], d.eventTimes[i]));
			evs.Sort((a, b) => a.Item2.CompareTo(b.Item2));
			return new Spine.Animation(d.name, d.duration, evs);
		}

		void Update()
		{
			state.Update(Time.deltaTime);
		}
	}

	public class SkeletonAnimation : SkeletonRenderer
	{
	}

	public class SkeletonGraphic : SkeletonRenderer
	{
	}

	public class BoneFollower : MonoBehaviour
	{
	}
}
