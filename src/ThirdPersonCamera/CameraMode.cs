using UnityEngine;

namespace ThirdPersonCamera
{
    /// <summary>
    /// enum holding modes of cameras
    /// </summary>
    public enum CameraMode
    {
        /// <summary>
        /// camera follows no matter what key pressed
        /// </summary>
        Always,
        /// <summary>
        /// camera follows when RMB(right mouse button) is pressed
        /// </summary>
        Hold
    }
}
