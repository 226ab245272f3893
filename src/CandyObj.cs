using System;
using UnityEngine;

public class CandyObj : MonoBehaviour {

	/// <summary>
	/// Serializable so that the Inspector shows and saves a candy's fields.
	/// </summary>
	[Serializable]
	public class Candy
	{
		public int CandyType;           //1-6 plain candies
		public SkillType skillType;
		public Vector2 Position;        //x = row, y = col
	}

	public Candy candy;
}
