/*
 * A StateMachine subclass with an empty Setup_States override.
 */
using UnityEngine;
using Drakkar;

public class CustomStateMachine : StateMachine
{
	
	void Awake()
	{
	}
	
	protected override void Setup_States()
	{
	}
	
}
