/*
 * When a collider enters, looks for a GameController on it or its children and moves that
 * controller onto NewPath at NewNode. Colliders without a GameController are ignored.
 */
using UnityEngine;
using Drakkar;

public class Switch_Path_Trigger : DrakkarTrigger
{
	
	public Path NewPath;
	public int NewNode;
	
	BoxCollider BColl;
	
	public override void TriggerEnter (Collider coll)
	{
		
		GameController player = coll.gameObject.GetComponentInChildren<GameController>();
		
		if (player!=null)
			player.SetPath(NewPath, NewNode);
		
	}
	
}
