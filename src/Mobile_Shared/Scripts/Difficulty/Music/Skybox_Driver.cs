using UnityEngine;

public class Skybox_Driver : MonoBehaviour {
	
	public Transform LeadingCamera;
	
	Transform _transform;
	
	// Use this for initialization
	void Awake () {
		
		_transform = transform;
		
	}
	
	// Update is called once per frame
	void LateUpdate () {
			
		_transform.position = LeadingCamera.position;
		
	}
}
