/*
 * Shows a window of four page dots over a viewport's pages. Start fills the window from the
 * current selection. Update refills it only when there are more pages than MaxDots and the
 * selection leaves the window.
 */
using UnityEngine;

public class UpdatePageDots : MonoBehaviour {
	
	public ScrollHorizontalViewport ScrollViewport;
	
	public int DotNumber;
	
	public int MaxDots;
	
	int CurrentDotNumber;
	
	int i;
	// Use this for initialization
	void Start () {

		SetupDots();
	}
	
	// Update is called once per frame
	void Update () {
	
		if (DotNumber <= MaxDots)
			return;
		
		// Refills when the selection is before the window start or more than four past it.
		if (CurrentDotNumber - ScrollViewport.SelectedFraction < 0 || CurrentDotNumber - ScrollViewport.SelectedFraction > 4)
		{
			SetupDots();
		}
		
	}
	
	void SetupDots()
	{
		CurrentDotNumber = ScrollViewport.SelectedFraction;
		
		for (i = 0; i < 4; i++)
		{
			// Dots past the last page are hidden; with DotNumber 5 and start 3, dots 2 and 3 are
			// hidden.
			if (CurrentDotNumber + i >= DotNumber)
				transform.GetChild(i).gameObject.SetActive(false);
			else
			{
				transform.GetChild(i).gameObject.SetActive(true);
				// Shifts the child's texture by page/DotNumber: DotNumber 8, start 2 and i 1 give
				// offset 0.375.
				transform.GetChild(i).GetChild(0).renderer.material.mainTextureOffset = new Vector2((float)(i + CurrentDotNumber)/DotNumber, 0);
			}
		}
		
	}
}
