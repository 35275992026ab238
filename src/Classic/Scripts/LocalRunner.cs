/*
 * Runner component holding distance, speed, energy, time and Fatica values. AddFatica, once
 * started as a coroutine, waits 0.5 s and then adds 0.005 to Fatica ten times at 0.05 s steps,
 * 0.05 in all.
 */
using UnityEngine;
using Drakkar;
using System.Collections.Generic;

public class LocalRunner : MonoBehaviour
{
	
	public Material GroundMaterial;
	
	internal float Distanza, Velocita, Energia, Tempo;
	
	/// <summary>
	/// Loop counter shared at class level, so it is the one AddFatica uses.
	/// </summary>
	int i;
	
	System.Collections.IEnumerator AddFatica()
	{
		
		yield return new WaitForSeconds(0.5f);
		
		for (i = 0; i < 10; i++)
		{
			Fatica += 0.005f;
			
			yield return new WaitForSeconds(0.05f);
		}
		
		yield break;
		
	}
	
	internal float Fatica;
	
	internal bool Running;
	
	float speedUpdate;
	
	void Update()
	{
		
		
	}
	
	void GetAcceleration()
	{

		
		
	}
	
	void UpdateTime()
	{
		
		
		
	}
	
	void CalculateSpeed()
	{
		
		
		
	}
	
	
	void UpdateGround()
	{
		
		
		
	}
	
	void OnApplicationQuit()
	{
		
	}
}
