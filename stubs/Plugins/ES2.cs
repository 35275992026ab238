// Stand-in for Easy Save 2 (ES2), a plug-in that no registry serves: it really saves and loads, as JSON,
// in files of the working folder; a path "file?tag=T" names one tag of a file, and a file holds several tags.
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;

public static class ES2
{
	static JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

	public static void Save<T>(T data, string path)
	{
		string[] parts = Split(path);
		JsonObject tags = Read(parts[0]);
		tags[parts[1]] = JsonSerializer.SerializeToNode(data, options);
		File.WriteAllText(parts[0], tags.ToJsonString());
	}

	public static bool Exists(string path)
	{
		string[] parts = Split(path);
		return Read(parts[0]).ContainsKey(parts[1]);
	}

	public static T Load<T>(string path)
	{
		string[] parts = Split(path);
		return Read(parts[0])[parts[1]].Deserialize<T>(options);
	}

	static string[] Split(string path)
	{
		return path.Split("?tag=");
	}

	static JsonObject Read(string file)
	{
		return File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)).AsObject() : new JsonObject();
	}
}
