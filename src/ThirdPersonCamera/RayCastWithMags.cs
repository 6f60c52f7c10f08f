using UnityEngine;

namespace ThirdPersonCamera
{
    /// <summary>
    /// Groups one sight-line hit with its distances to camera and target.
    /// </summary>
    public struct RayCastWithMags
    {
        //holds raycast info calculated from camera
        public RaycastHit hit;//object that raycast hit with camera
        public float distanceFromCamera;//distance of (hit.point - camera.object position)
        public float distanceFromTarget;//distance of (hit.point - target object position)
    }

}
