/*
 * A concrete D_TextFiles with no added members; AchieView reads the static Tables field through
 * this name.
 */
using UnityEngine;
using Drakkar;

public class TextFiles : D_TextFiles
{
	
}
