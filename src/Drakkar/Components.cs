using UnityEngine;

namespace Drakkar
{
	public class D_DrakkarGUI : MonoBehaviour
	{
	}

	public class D_MainSpawner : MonoBehaviour
	{
	}

	public class SoundFX
	{
	}

	// The UI camera's view.
	public class UICamView : MonoBehaviour
	{
		public static UICamView Instance;

		void Awake()
		{
			Instance = this;
		}
	}

	public class D_GUI_Tracker : MonoBehaviour
	{
		public static D_GUI_Tracker Instance;
		public static bool Active;

		// The player's achievements.
		public static BitArray Player_Achis = new BitArray(64);

		void Awake()
		{
			Instance = this;
			Active = true;
		}

		public void Save_Achi()
		{
			ES2.Save(Player_Achis, "Save.txt?tag=AchisTag");
		}
	}

	// Hands the engine's triggers on.
	public class DrakkarTrigger : MonoBehaviour
	{
		void OnTriggerEnter(Collider coll)
		{
			TriggerEnter(coll);
		}

		void OnTriggerExit(Collider coll)
		{
			TriggerExit(coll);
		}

		public virtual void TriggerEnter(Collider coll)
		{
		}

		public virtual void TriggerExit(Collider coll)
		{
		}
	}

	// A path of the scene.
	public class Path : MonoBehaviour
	{
	}

	// The player's controller: it follows its path from a node.
	public class GameController : MonoBehaviour
	{
		public Path CurrentPath;
		public int CurrentNode;

		public void SetPath(Path path, int node)
		{
			CurrentPath = path;
			CurrentNode = node;
		}
	}
}
