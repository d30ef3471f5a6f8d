// Stand-in for MouseLook from Unity's Standard Assets: only its enabled flag is used.
using UnityEngine;

public class MouseLook : MonoBehaviour
{
}
