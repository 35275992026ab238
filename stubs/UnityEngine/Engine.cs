// Stand-in for Unity's engine services (the engine is the host and is not rebuilt): a host sets the screen, the touches
// and the frame time; Debug.DrawLine writes to standard output; Resources reads files beside the running program.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
	}

	public static class Screen
	{
		public static int width;
		public static int height;
	}

	public static class Input
	{
		public static int touchCount;
	}

	public struct Touch
	{
	}

	public static class Debug
	{
		// The scene view's stand-in: each line is written out.
		public static void DrawLine(Vector3 start, Vector3 end, Color color)
		{
			Console.WriteLine("DrawLine " + start + " " + end + " " + color);
		}
	}

	public class TextAsset : Object
	{
		public string text;
	}

	public static class Resources
	{
		// Reads each file of Resources/path beside the running program, named without its extension.
		public static T[] LoadAll<T>(string path) where T : Object
		{
			string[] files = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources", path));
			Array.Sort(files);
			T[] assets = new T[files.Length];
			for (int i = 0; i < files.Length; i++)
			{
				TextAsset asset = new TextAsset();
				asset.name = Path.GetFileNameWithoutExtension(files[i]);
				asset.text = File.ReadAllText(files[i]);
				assets[i] = asset as T;
			}
			return assets;
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}

	public class AddComponentMenuAttribute : Attribute
	{
		public AddComponentMenuAttribute(string menuName)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponentAttribute : Attribute
	{
		public RequireComponentAttribute(Type type)
		{
		}
	}
}
