/*
 * Clears the legacy ParticleEmitter's particles each time the component is disabled. The emitter
 * is fetched on the first disable and then cached.
 */
using UnityEngine;

public class ParticleClearer : MonoBehaviour {
	
	ParticleEmitter _emitter;
	
	
	// Use this for initialization
	void Awake () {
	
	}

	void OnDisable()
	{
		
		if (_emitter == null && particleEmitter!=null)
		{
			_emitter = GetComponent<ParticleEmitter>();
		}
		
		if (_emitter != null)
			_emitter.ClearParticles();
		
	}
	
}
