/*
 * Swaps the texture on the particle renderer at child path main/particle to pick a style.
 */
using UnityEngine;

public class Skill_droper : MonoBehaviour {
    public Texture[] tex_skill_dropper;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    public void SetStyle(int i)
    {
            ParticleSystemRenderer front_particle = transform.Find("main").Find("particle").GetComponent<ParticleSystemRenderer>();
              if(front_particle)
              {
                // Style numbers start at 1: SetStyle(1) uses element 0.
                front_particle.material.mainTexture = tex_skill_dropper[i-1];           
              }
    }
}
