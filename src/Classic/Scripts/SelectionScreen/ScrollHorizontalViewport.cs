/*
 * Eases a scroller's horizontal position inside a camera viewport. Start measures the viewport
 * width from the scale of the camera's first child and the content length from Limit. Each frame
 * with no touches, the scroller either is pulled back inside [min, 0] or glides toward destX.
 * SetFraction sets destX and must be called after Start, since it uses viewportSize.
 */
using UnityEngine;

public class ScrollHorizontalViewport : MonoBehaviour {
	
	public float Dampening = 15.0f;
	
	public Transform Scroller;
	
	public Transform Limit;
	
	public bool RespectFocus = true;
	
	public string ViewportSprite;
	
	Camera scrollcam;
	
	float viewportSize;
	float scrollSize;
	
	public float SnapFraction = 0;
	
	public float SnapDampen = 15;
	
	public int SelectedFraction = 0;
	
	float destX;
	
	
	// Use this for initialization
	void Start () {
		
		scrollcam = transform.GetComponentInChildren<Camera>();
		
		Transform mask = scrollcam.transform.GetChild(0);
		
		viewportSize = mask.localScale.x;
		scrollSize = Limit.localPosition.x;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// SnapFraction 1 places the camera at local z 0 with a 16:9 aspect; 0.5 gives z -0.25 and
		// an aspect of about 0.89.
		scrollcam.transform.localPosition = Vector3.forward * (SnapFraction - 1.0f) / 2.0f;
		
		scrollcam.aspect = SnapFraction * (16.0f / 9.0f);
		
		if (Input.touchCount==0)
		{
			Vector3 pos = Scroller.localPosition;
			
			// Negative when the content is longer than the camera rect: width 1 and scrollSize 3
			// give min -2.
			float min = scrollcam.rect.width - scrollSize;
			
			// With min -2, pos.x -2.5 eases toward -2 and pos.x 0.4 toward 0, at rate 5 per
			// second.
			if (min<0)
				pos.x = Mathf.Lerp(pos.x, Mathf.Min(0.0f, Mathf.Max(min, pos.x)), Time.deltaTime * 5);
			else
				pos.x = Mathf.Lerp(pos.x, destX, Time.deltaTime * SnapDampen);
			
			Scroller.localPosition = pos;
		}
		
	}
	
	public void SetFraction(int pos)
	{
		
		SelectedFraction = pos;
		
		// For example, pos 2, SnapFraction 0.5 and viewportSize 4 give destX 4.
		destX = SelectedFraction * SnapFraction * viewportSize;
		
	}
}
