/*
 * Emits a particle burst on Awake and on each enable. After emitterLife seconds, disable_emit
 * turns the emitter off and deactivates the object and its children.
 */
using UnityEngine;

public class EmitterLife : MonoBehaviour {
	
	public float emitterLife;
	
	ParticleEmitter _emitter;
	
	// Use this for initialization
	void Awake () {
	
		if (_emitter == null)
		{
			_emitter = GetComponent<ParticleEmitter>();
			_emitter.Emit();
		}
	}
	
	void OnEnable()
	{
		
		if (_emitter!=null)
		{
			_emitter.Emit();
		
			// The 99999-second repeat interval is so long that only the first call matters in
			// practice.
			InvokeRepeating("disable_emit", emitterLife, 99999);
		}
		
	}
	
	void disable_emit()
	{
		
		if (_emitter!=null)
		{
			_emitter.enabled = false;
			this.gameObject.SetActiveRecursively(false);
		}
		
	}
}
