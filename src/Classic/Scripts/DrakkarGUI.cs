/*
 * Exposes D_DrakkarGUI as a component that requires a Camera, MeshRenderer and MeshFilter.
 */
using UnityEngine;
using Drakkar;

[System.Serializable]
[RequireComponent(typeof(Camera))]
[RequireComponent(typeof(MeshRenderer))]
[RequireComponent(typeof(MeshFilter))]
[AddComponentMenu("Drakkar/GUI/DrakkarGUI")]
public class DrakkarGUI : D_DrakkarGUI
{
	
}
