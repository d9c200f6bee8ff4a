/*
 * Holds stopForLoading, which the tests expect set while unloading.
 */
using UnityEngine;

public class DriveScript : MonoBehaviour
{
	public bool stopForLoading;
}
