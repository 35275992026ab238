/*
 * Exposes D_MainSpawner unchanged as a component listed in the Add Component menu under
 * Drakkar/Unique.
 */
using UnityEngine;
using Drakkar;

[AddComponentMenu("Drakkar/Unique/MainSpawner")]
public class MainSpawner : D_MainSpawner
{
	
}
