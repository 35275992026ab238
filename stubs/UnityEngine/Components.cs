// Stand-in for Unity's built-in components (the engine is the host and is not rebuilt): plain data, nothing drawn.
namespace UnityEngine
{
	public class Material : Object
	{
		public Color color = Color.white;
		public Vector2 mainTextureOffset;

		public Material()
		{
		}

		public Material(Material source)
		{
			name = source.name;
			color = source.color;
			mainTextureOffset = source.mainTextureOffset;
		}
	}

	public class Renderer : Component
	{
		public Material sharedMaterial = new Material();
		bool instanced;

		// As in Unity, reading the material gives this renderer a copy of its own.
		public Material material
		{
			get
			{
				if (!instanced)
					sharedMaterial = new Material(sharedMaterial);
				instanced = true;
				return sharedMaterial;
			}
			set
			{
				sharedMaterial = value;
				instanced = false;
			}
		}

		public Material[] materials { get { return new Material[] { material }; } }
	}

	public class MeshRenderer : Renderer
	{
	}

	public class MeshFilter : Component
	{
	}

	public class TextMesh : Component
	{
		public string text;
		public Color color;
	}

	public class Camera : Behaviour
	{
		public float aspect;
		public Rect rect = new Rect { width = 1 };
	}

	public class ParticleEmitter : Component
	{
		public bool enabled = true;
		public int particleCount;

		public void Emit()
		{
			particleCount++;
		}

		public void ClearParticles()
		{
			particleCount = 0;
		}
	}

	public class Collider : Component
	{
	}

	public class BoxCollider : Collider
	{
	}
}
