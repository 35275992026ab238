/*
 * A StateMachine subclass whose Setup_States override and state handlers all have empty bodies.
 */
using UnityEngine;
using Drakkar;

public class Confirm_SM : StateMachine
{
	
	void Awake()
	{
	}
	
	protected override void Setup_States()
	{
	}
	
	void Init_StateEnter()
	{
	}
	
	void Show_StateEnter()
	{
	}
	
	void Show_StateUpdate()
	{
	}
	
}
