/*
 * Trigger that shows MasterDeactivate and an optional ActivateEnter object when entered. Awake
 * hides ActivateEnter first. On exit, MasterDeactivate is moved 1000 units forward rather than
 * deactivated.
 */
using UnityEngine;
using Drakkar;

public class Activation : DrakkarTrigger
{
	
	public GameObject MasterDeactivate;
	public GameObject ActivateEnter;
	public GameObject DeactivateExit;

	// Use this for initialization
	void Awake () {
		
		if (ActivateEnter!=null)
			ActivateEnter.SetActive(false);
		
	}
	
	public override void TriggerEnter (Collider coll)
	{
		
		// MasterDeactivate has no null check, unlike ActivateEnter, so it must be assigned.
		MasterDeactivate.SetActive(true);
		
		if (ActivateEnter!=null)
		{
			ActivateEnter.SetActive(true);
		}
		
	}
	
	public override void TriggerExit (Collider coll)
	{
		
		{
			
			MasterDeactivate.transform.position += Vector3.forward * 1000;
			
		}
		
	}
}
