using UnityEngine;

[System.Serializable]
public class Billboard : MonoBehaviour
{
	private Camera mainCamera2;

 	public virtual void Start () 
	{
		SkyProject playerData = (SkyProject) GetComponent(typeof(SkyProject));
		// Start fails if the shared camera is still unset.
		mainCamera2 = SkyProject.billboardCamera;
	}
 
	public virtual void FixedUpdate ()
	{
		// The sprite's forward axis tracks the camera's down vector and its up axis the camera's
		// back vector, so the flat face always points at the sky camera.
		transform.LookAt(transform.position + mainCamera2.transform.rotation * Vector3.down, mainCamera2.transform.rotation * Vector3.back);
	}
 
	public virtual void Main ()
	{
	
	}
}
