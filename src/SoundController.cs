using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sound effects: each one played is added to Played.
/// </summary>
public class SoundController
{
	public static SoundController Sound = new SoundController();
	public List<string> Played = new List<string>();

	public void playNow(string name)
	{
		Played.Add(name);
	}

	public IEnumerator DelayedPlay(string name, float delay)
	{
		yield return new WaitForSeconds(delay);
		playNow(name);
	}
}
