using UnityEngine;

[System.Serializable]
public class Billboard : MonoBehaviour
{
	private Camera billboardCamera;

 	public virtual void Start () 
	{
		// FixedUpdate fails if the shared camera is still unset here.
		billboardCamera = SkyProject.billboardCamera;
	}
 
	public virtual void FixedUpdate ()
	{
		// The sprite's forward axis tracks the camera's down vector and its up axis the camera's
		// back vector, so the flat face always points at the sky camera.
		transform.LookAt(transform.position + billboardCamera.transform.rotation * Vector3.down, billboardCamera.transform.rotation * Vector3.back);
	}
 
	public virtual void Main ()
	{
	
	}
}
