using UnityEngine;

public class skill_par_jam : MonoBehaviour {
    public static skill_par_jam action;
	public Texture[] tex_par_jam;
	// Use this for initialization
	void Start () {
        action = this;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// itype is 1-based into tex_par_jam.
	/// </summary>
	public void SetStyle(int itype)
	{
		ParticleSystemRenderer front_particle = transform.Find("main").Find("particle").GetComponent<ParticleSystemRenderer>();
		if(front_particle)
		{
			front_particle.material.mainTexture = tex_par_jam[itype-1];           
		}
	}
}
