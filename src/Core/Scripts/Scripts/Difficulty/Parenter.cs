using UnityEngine;

public class Parenter : MonoBehaviour
{

	public Transform Parent;
	
	// Use this for initialization
	void Start () {
		
		transform.parent = Parent;
		
	}
	

}
