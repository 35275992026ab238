/*
 * Checks the horizontal scroll viewport, its page dots, the menu that hides viewports and two
 * scaling components. A helper builds a viewport with a camera, a mask 2 wide, a scroller and a
 * limit, and a second helper runs frames until the scroller rests. The viewport tests trace
 * clamping of long content and snapping of short content to a page, including the hold while a
 * finger touches. The dot test traces which pages four dots show out of six. The scaler test fixes
 * the screen size before creating components.
 */
using UnityEngine;
using Xunit;

public class SelectionTests
{
	// A viewport whose mask is 2 wide and whose content ends at limit.
	static ScrollHorizontalViewport Viewport(float limit)
	{
		GameObject root = new GameObject("Viewport");
		GameObject scrollcam = AchievementsScene.Child(root, "ScrollCam");
		scrollcam.AddComponent<Camera>();
		// The Mask's x scale of 2 is the width the snap expectations below multiply by.
		AchievementsScene.Child(scrollcam, "Mask").transform.localScale = new Vector3(2, 1, 1);
		ScrollHorizontalViewport viewport = root.AddComponent<ScrollHorizontalViewport>();
		viewport.Scroller = AchievementsScene.Child(root, "Scroller").transform;
		viewport.Limit = AchievementsScene.Child(root, "Limit").transform;
		viewport.Limit.localPosition = new Vector3(limit, 0, 0);
		// SnapFraction 0.5 makes each page half the mask width: SetFraction(2) gives 2 × 0.5 × 2 =
		// 2.
		viewport.SnapFraction = 0.5f;
		return viewport;
	}

	static float Settle(ScrollHorizontalViewport viewport)
	{
		// 100 steps of 0.05 s give 5 s of simulated time, long enough in these tests for the
		// scroller to settle.
		for (int i = 0; i < 100; i++)
			Frame.Step(0.05f);
		return viewport.Scroller.localPosition.x;
	}

	[Fact]
	public void ViewportClampsLongContentAndSnapsShortContentToItsPage()
	{
		// No touch is set, so the viewport is free to move the scroller.
		Input.touchCount = 0;
		// content 3 long in a view 1 wide: the scroller stays within [-2, 0]
		ScrollHorizontalViewport longer = Viewport(3);
		// -5 is past the left end and 1, below, past the right; each settles at the nearer bound.
		longer.Scroller.localPosition = new Vector3(-5, 0, 0);
		Assert.Equal(-2, Settle(longer), 3);
		longer.Scroller.localPosition = new Vector3(1, 0, 0);
		Assert.Equal(0, Settle(longer), 3);

		ScrollHorizontalViewport shorter = Viewport(0.5f);
		Frame.Step(0.05f);
		shorter.SetFraction(2);
		Assert.Equal(2 * 0.5f * 2, Settle(shorter), 3);
		// while a finger touches, it stays
		Input.touchCount = 1;
		// The touch holds the scroller at 2 even though page 0 is asked for; once the touch ends
		// it moves to 0.
		shorter.SetFraction(0);
		Assert.Equal(2, Settle(shorter), 3);
		Input.touchCount = 0;
		Assert.Equal(0, Settle(shorter), 3);
	}

	[Fact]
	public void PageDotsShowUpToFourPagesFromTheSelectedOne()
	{
		ScrollHorizontalViewport viewport = Viewport(0.5f);
		GameObject dots = new GameObject("Dots");
		for (int i = 0; i < 4; i++)
			AchievementsScene.Child(AchievementsScene.Child(dots, "Dot" + i), "Image").AddComponent<MeshRenderer>();
		UpdatePageDots pageDots = dots.AddComponent<UpdatePageDots>();
		pageDots.ScrollViewport = viewport;
		// Six pages in all but only four dot objects, with MaxDots 4.
		pageDots.DotNumber = 6;
		pageDots.MaxDots = 4;
		viewport.SetFraction(3);
		Frame.Step(0.05f);
		// From page 3 each dot i shows page 3 + i as texture offset (3 + i) / 6: 0.5, about 0.667,
		// about 0.833; page 6 would be past the last, so the fourth dot is hidden.
		for (int i = 0; i < 3; i++)
			Assert.Equal((3.0f + i) / 6, dots.transform.GetChild(i).GetChild(0).renderer.material.mainTextureOffset.x);
		Assert.False(dots.transform.GetChild(3).gameObject.activeSelf);
		// within the window nothing moves; past it the dots are drawn again
		viewport.SetFraction(2);
		Frame.Step(0.05f);
		Assert.Equal(3.0f / 6, dots.transform.GetChild(0).GetChild(0).renderer.material.mainTextureOffset.x);
		viewport.SetFraction(4);
		Frame.Step(0.05f);
		Assert.Equal(4.0f / 6, dots.transform.GetChild(0).GetChild(0).renderer.material.mainTextureOffset.x);
		Assert.False(dots.transform.GetChild(2).gameObject.activeSelf);
	}

	[Fact]
	public void TurnOffAllHidesTheSixViewports()
	{
		ScrollMenu menu = new ScrollMenu();
		// Each field gets a distinct viewport, so any one left visible fails the loop.
		ScrollHorizontalViewport[] viewports = { Viewport(0), Viewport(0), Viewport(0), Viewport(0), Viewport(0), Viewport(0) };
		menu.Difficulty = viewports[0];
		menu.terrain = viewports[1];
		menu.Avatar = viewports[2];
		menu.Badges = viewports[3];
		menu.BadgeView = viewports[4];
		menu.help = viewports[5];
		menu.TurnOffAll();
		foreach (ScrollHorizontalViewport viewport in viewports)
			Assert.False(viewport.gameObject.activeSelf);
	}

	[Fact]
	public void ScalersSizeToTheScreenAndToNewSize()
	{
		Screen.width = 960;
		Screen.height = 480;
		// The expected GUI scale (1, 1.5, 2) holds for this 960 by 480 screen.
		Assert.Equal(new Vector3(1, 1.5f, 2), new GameObject("GUI").AddComponent<GUIScaler>().transform.localScale);
		GameObject prefab = new GameObject("Text");
		prefab.AddComponent<TextSize_Changer>().NewSize = 0.5f;
		// The size is set on the prefab and checked on the instantiated copy, whose scale becomes
		// 0.5 on every axis.
		GameObject text = GameObject.Instantiate(prefab) as GameObject;
		Assert.Equal(Vector3.one * 0.5f, text.transform.localScale);
	}
}
