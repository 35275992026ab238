using UnityEngine;

public class TextSize_Changer : MonoBehaviour {
	
	public float NewSize;
	
	// Use this for initialization
	void Awake () {
		
		transform.localScale = Vector3.one * NewSize;
		
	}
	

}
