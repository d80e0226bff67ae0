// Stand-in for Cinemachine: the virtual camera component, engine state only (nothing aims or renders).
using UnityEngine;

namespace Cinemachine
{
    public class CinemachineVirtualCamera : MonoBehaviour
    {
        public Transform LookAt;
    }
}
