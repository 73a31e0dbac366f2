/*
 * Advances the particle system by real elapsed time, so particles keep animating even when
 * Time.timeScale is zero.
 */
using UnityEngine;
 
public class ParticaleAnimator : MonoBehaviour {
 
    private double lastTime;
    ParticleSystem particle;
	void Awake () {
		particle = GetComponent<ParticleSystem>();
	}
    void Start()
    {
        lastTime = Time.realtimeSinceStartup;
    }
 
    void Update()
    {
		float dt = Time.realtimeSinceStartup - (float)lastTime;
        particle.Simulate(dt, true, false);
		lastTime =Time.realtimeSinceStartup;
    }
 
}
