/*
 * Groups the button and the cameras that unloading hides.
 */
using UnityEngine;

public class controlScript : MonoBehaviour
{
	public GameObject camBtn;
	public Camera mainCamera;
	public Camera headCamera;
	public Camera mirrors;
	public Camera mirrorsT;
}
