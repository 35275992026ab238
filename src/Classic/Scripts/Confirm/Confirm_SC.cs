/*
 * A State_Controller that offers static Show and ShowAlert entry points; their bodies are empty.
 */
using UnityEngine;
using Drakkar;

public class Confirm_SC : State_Controller
{
	
	static Confirm_SC()
	{
	}
	
	public static void Show(string text, State_Controller owner, string YesMSG)
	{
	}
	
	public static void ShowAlert(string text, State_Controller owner, string YesMSG)
	{
	}
	
	void OnEnable()
	{
	}
	
}
