using System;
using System.Collections.Generic;
using UnityEngine;

namespace Drakkar
{
	// A text table: one KEY=text a line.
	public class DrakkarText
	{
		public string[] Lines;

		public DrakkarText(string text)
		{
			Lines = text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
		}

		// The index of the key's line, or -1.
		public int Get_Lines(string key)
		{
			for (int i = 0; i < Lines.Length; i++)
				if (Lines[i].StartsWith(key + "="))
					return i;
			return -1;
		}

		// The text of that line.
		public string PM(int line)
		{
			return Lines[line].Substring(Lines[line].IndexOf('=') + 1);
		}

		public string Get(string key)
		{
			return PM(Get_Lines(key));
		}
	}

	public class D_TextFiles
	{
		// One table per file of Resources/Text, named after the file.
		public static Dictionary<string, DrakkarText> Tables = Load();

		static Dictionary<string, DrakkarText> Load()
		{
			Dictionary<string, DrakkarText> tables = new Dictionary<string, DrakkarText>();
			foreach (TextAsset asset in Resources.LoadAll<TextAsset>("Text"))
				tables[asset.name] = new DrakkarText(asset.text);
			return tables;
		}
	}

	public static class TexturePath
	{
		// The path of a texture that ships with the game.
		public static string Local(string name)
		{
			return "Textures/" + name;
		}
	}
}

namespace Drakkar.Strings
{
}
