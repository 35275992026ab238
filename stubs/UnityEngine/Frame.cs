// Not a Unity API: the host's frame step, the engine's part of a frame for the stand-in.
// It advances Time.deltaTime, fires due InvokeRepeating calls, then runs Start (once), Update and LateUpdate
// on the enabled behaviours of active objects.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Frame
	{
		internal class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float due;
			public float rate;
		}

		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static List<Invocation> invocations = new List<Invocation>();

		public static void Step(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			behaviours.RemoveAll(b => b.gameObject.destroyed);
			invocations.RemoveAll(call => call.target.gameObject.destroyed);
			foreach (Invocation call in invocations.ToArray())
			{
				call.due -= deltaTime;
				if (call.due <= 0)
				{
					call.due += call.rate;
					call.target.Send(call.method);
				}
			}
			MonoBehaviour[] live = behaviours.ToArray();
			foreach (MonoBehaviour b in live)
			{
				if (!b.started && Runs(b))
				{
					b.started = true;
					b.Send("Start");
				}
			}
			foreach (MonoBehaviour b in live)
				if (b.started && Runs(b))
					b.Send("Update");
			foreach (MonoBehaviour b in live)
				if (b.started && Runs(b))
					b.Send("LateUpdate");
		}

		static bool Runs(MonoBehaviour b)
		{
			return b.enabled && !b.gameObject.destroyed && b.gameObject.activeInHierarchy;
		}
	}
}
