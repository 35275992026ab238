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
			
			_emitter.ClearParticles();
		}
		
	}
	
}
