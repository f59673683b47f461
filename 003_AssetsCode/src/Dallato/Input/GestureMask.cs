/*
 * Makes sure this object's Widget has its collider on with auto resize, revalidating it, so
 * raycasts can hit it as a mask.
 */
using UnityEngine;

namespace Dallato.Input
{
	public class GestureMask : MonoBehaviour 
	{
		private void Awake() 
		{
			var widget = GetComponent<Widget>();
			if (!widget.isColliderEnabled) {
				widget.isColliderEnabled = true;
				widget.isColliderAutoResizeEnabled = true;
				widget.Revalidate();
			}	
		}
	}			
}
