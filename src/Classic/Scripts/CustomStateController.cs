/*
 * Declares a State_Controller subclass that adds no members of its own.
 */
using UnityEngine;
using Drakkar;

public class CustomStateController : State_Controller
{
	
}
