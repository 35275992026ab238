// The start: scenes are not written, so this does Unity's part for the achievements screen. It builds what the scene
// holds, opens the screen with the achievements named on the command line unlocked, runs one frame and prints what it shows.
using System;
using Drakkar;
using UnityEngine;

string[] names = Enum.GetNames(typeof(ACHIEVEMENTS));
BitArray unlocked = new BitArray(64);
foreach (string name in args)
{
	int index = Array.IndexOf(names, name);
	if (index < 0 || index == (int)ACHIEVEMENTS.ACHIEVEMENT_NUM)
		Console.WriteLine(name + ": no such achievement, skipped");
	else
		unlocked[index] = true;
}

AchievementsScene.Build();
AchieView.Create(unlocked, "Achievements_Classic");
Frame.Step(0.02f);

foreach (AchiItem item in AchieView.items)
	if (item.gameObject.activeInHierarchy && !string.IsNullOrEmpty(item.title.text))
		Console.WriteLine(item.gameObject.name + ". " + item.title.text + (item.desc.text == "" ? "" : ": " + item.desc.text));

public static class AchievementsScene
{
	// The UI camera, whose controller holds the AchiView prefab; prefabs stay out of the frame loop under an inactive object.
	public static void Build()
	{
		GameObject prefabs = new GameObject("Prefabs");
		prefabs.SetActive(false);
		GameObject item = Child(prefabs, "Item");
		Child(item, "Icon").AddComponent<MeshRenderer>();
		Child(item, "Title").AddComponent<TextMesh>();
		Child(item, "Desc").AddComponent<TextMesh>();
		item.AddComponent<AchiItem>();
		GameObject view = Child(prefabs, "AchiView");
		Child(Child(view, "Scroller"), "Top");
		view.AddComponent<AchieView>().Item = item;

		GameObject camera = new GameObject("UICamera");
		camera.AddComponent<Camera>();
		camera.AddComponent<UICamView>();
		camera.AddComponent<CustomStateController>().Vars["AchiView"] = view;
	}

	public static GameObject Child(GameObject parent, string name)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}
}
