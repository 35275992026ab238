/*
 * Spins the object about its local up axis at 30 degrees per second. Each enable resets the
 * rotation, either to a random yaw or to identity.
 */
using UnityEngine;
 
public class Rotator : MonoBehaviour {
	
	public bool RandomOnEnable = false;
	
	Transform _transform;
	
	void Awake()
	{
		_transform = transform;
	} 
	
	void OnEnable() {
		
		if (RandomOnEnable)
			_transform.rotation = Quaternion.Euler(Vector3.up * Random.Range(0,360));
		else
			_transform.rotation = Quaternion.identity;
		
	}
	 
	void Update () {

		_transform.rotation *= Quaternion.AngleAxis(Time.deltaTime * 30, Vector3.up);
		
	}
}
