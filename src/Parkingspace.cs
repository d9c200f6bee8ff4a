/*
 * Holds isLoaded, which the tests expect true after finish.
 */
using UnityEngine;

public class Parkingspace : MonoBehaviour
{
	public bool isLoaded;
}
