/*
 * A concrete D_GUI_Tracker listed under Drakkar/GUI in the Add Component menu; AchieView reads
 * Player_Achis through this name.
 */
using UnityEngine;
using Drakkar;

[AddComponentMenu("Drakkar/GUI/GUI_Tracker")]
public class GUI_Tracker : D_GUI_Tracker
{
	
}
