using UnityEngine;

public class GUIScaler : MonoBehaviour {
	
	// Use this for initialization
	void Awake () {
		
		transform.localScale = new Vector3(1.0f, Screen.height / 320.0f, Screen.width / 480.0f);
		
	}

}
