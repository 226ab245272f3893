// Stand-in for the Spine runtime's AnimationState (namespace Spine): plays named animations over host time and raises their events and End.
using System;
using System.Collections.Generic;

namespace Spine
{
	public class EventData
	{
		public string Name { get; }
		public EventData(string name) { Name = name; }
	}

	public class Event
	{
		public EventData Data { get; }
		public Event(EventData data) { Data = data; }
	}

	public class Animation
	{
		public string Name { get; }
		public float Duration { get; }
		internal readonly List<(string name, float time)> events;
		public Animation(string name, float duration, List<(string name, float time)> events) { Name = name; Duration = duration; this.events = events; }
	}

	public class TrackEntry
	{
		public int TrackIndex { get; internal set; }
		public Animation Animation { get; internal set; }
		public bool Loop { get; internal set; }
		public float TrackTime { get; internal set; }
		internal int nextEvent;
	}

	/// <summary>
	/// Tracks of playing animations. Advanced by its skeleton component's Update: each event is raised when the
	/// track time passes its time, End when a non-looping animation reaches its length (a looping one restarts).
	/// Replacing a playing animation raises nothing.
	/// </summary>
	public class AnimationState
	{
		public delegate void StartEndDelegate(AnimationState state, int trackIndex);
		public delegate void EventDelegate(AnimationState state, int trackIndex, Spine.Event e);

		public event StartEndDelegate End;
		public event EventDelegate Event;

		readonly Func<string, Animation> find;
		const float Eps = 1e-4f; // float sums of frame times
		readonly SortedDictionary<int, TrackEntry> tracks = new SortedDictionary<int, TrackEntry>();

		internal AnimationState(Func<string, Animation> find) { this.find = find; }

		/// <summary>An animation the skeleton does not hold plays with length 0 (End on the next update).</summary>
		public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
		{
			var entry = new TrackEntry { TrackIndex = trackIndex, Animation = find(animationName) ?? new Animation(animationName, 0f, new List<(string, float)>()), Loop = loop };
			tracks[trackIndex] = entry;
			return entry;
		}

		public TrackEntry GetCurrent(int trackIndex) => tracks.TryGetValue(trackIndex, out var e) ? e : null;

		public void Update(float delta)
		{
			foreach (var e in new List<TrackEntry>(tracks.Values))
			{
				if (GetCurrent(e.TrackIndex) != e) continue;
				float length = e.Animation.Duration;
				e.TrackTime += delta;
				while (true)
				{
					var evs = e.Animation.events;
					while (e.nextEvent < evs.Count && evs[e.nextEvent].time <= Math.Min(e.TrackTime + Eps, length) && GetCurrent(e.TrackIndex) == e)
					{
						var ev = evs[e.nextEvent++];
						Event?.Invoke(this, e.TrackIndex, new Spine.Event(new EventData(ev.name)));
					}
					if (e.TrackTime < length - Eps || GetCurrent(e.TrackIndex) != e) break;
					if (!e.Loop)
					{
						tracks.Remove(e.TrackIndex);
						End?.Invoke(this, e.TrackIndex);
						break;
					}
					if (length <= 0f) break;
					e.TrackTime -= length;
					e.nextEvent = 0;
				}
			}
		}
	}
}
