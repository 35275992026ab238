using System.Collections.Generic;
using UnityEngine;

namespace Drakkar
{
	public abstract class StateMachine : MonoBehaviour
	{
		protected abstract void Setup_States();
	}

	public class State_Controller : MonoBehaviour
	{
		// The objects the controller holds by name, as the scene gives them.
		public Dictionary<string, object> Vars = new Dictionary<string, object>();

		// The scripts pass false for the flag; nothing here reads it.
		public object Get_Var(string name, bool flag)
		{
			object value;
			Vars.TryGetValue(name, out value);
			return value;
		}
	}
}
