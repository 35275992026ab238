/*
 * Serializable group of the six selection-screen viewports and two page-dot controllers.
 * TurnOffAll deactivates the game objects of all six viewports, so each must be assigned.
 * HelpNames is a shared table that starts null.
 */
using System;
using UnityEngine;

[Serializable]
public class ScrollMenu
{
	public ScrollHorizontalViewport Difficulty;
	public ScrollHorizontalViewport terrain;
	public ScrollHorizontalViewport Avatar;
	public ScrollHorizontalViewport Badges;
	public ScrollHorizontalViewport BadgeView;
	public ScrollHorizontalViewport help;
	
	public UpdatePageDots MenuScroller;
	public UpdatePageDots MenuScroller2;
	
	public void TurnOffAll()
	{
		Difficulty.gameObject.SetActive(false);
		terrain.gameObject.SetActive(false);
		Avatar.gameObject.SetActive(false);
		Badges.gameObject.SetActive(false);
		BadgeView.gameObject.SetActive(false);
		help.gameObject.SetActive(false);
	}
	
	public static string[] HelpNames = null;
	
}
