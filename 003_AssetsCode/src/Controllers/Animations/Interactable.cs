/*
 * Static helpers that cast a ray from a camera through a screen point against the layer named Fish
 * and record the name of the hit object in Iname.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
public class Interactable  {

	public static Camera cam = null;
	public static float rayLenght = 999;
	public static string Iname;
	public static bool move = false;

	public static bool theray(Vector2 pos){
		RaycastHit hitObject;
		int interactableMask = 1 << LayerMask.NameToLayer("Fish");
		// cam must already be set, through checkCam or directly, because it is used without a null
		// check.
		bool hitSomething = Physics.Raycast(cam.ScreenPointToRay(pos), out hitObject, rayLenght, interactableMask);
		if(hitObject.collider != null){
			Iname = hitObject.collider.gameObject.name;
		}
		return hitSomething;
	}

	public static void checkCam(){
		if(cam == null){
			cam = GameObject.Find("Main Camera").GetComponent<Camera>();
		}
	}
	/// <summary>
	/// Returns true if any touch that ended this frame hit something; Iname keeps the name from the
	/// last hit.
	/// </summary>
	public static bool checkRay(bool chek){
		bool ret = false;
		for(int i = 0; i < Input.touchCount; i++){
			if(Input.GetTouch(i).phase == TouchPhase.Ended){
				if(theray(Input.GetTouch(i).position)){
					ret = true;
				}
					
			}
		}

		return ret;
	}
}
}
