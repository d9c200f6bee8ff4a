/*
 * Counts overlapping ParkingTrigger colliders, and when four overlap it stops the vehicle, freezes
 * the trailer, swaps the driving cameras and mirrors for an unload camera and plays the back
 * handle animation. finishAll undoes this, marks the parking space loaded and removes this
 * component.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.Advertisements;

[System.Serializable]
public class loadPlace : MonoBehaviour
{
	/// <summary>
	/// Goes up on each ParkingTrigger entry and down on each exit.
	/// </summary>
	private int parkingTriggerCount;
	public controlScript controllerGui;
	private bool setCamSettings;
	public GameObject unloadCam;
	public DriveScript vehicleHandler;
	public GameObject trailer;
	public GameObject tankBack;
	public GameObject backHandle;
	public Parkingspace parkingScript;
	
	public virtual void  OnTriggerEnter ( Collider coll  )
	{
		if(coll.tag == "ParkingTrigger")
		{
			parkingTriggerCount++;
			// An exact match, so a fifth trigger does not re-fire, but dropping to 3 and returning
			// to 4 calls unloadNow again.
			if(parkingTriggerCount == 4)
			unloadNow();
		}
	}
	
	public virtual void  OnTriggerExit ( Collider coll  )
	{
		if(coll.tag == "ParkingTrigger")
		{
			parkingTriggerCount--;
		}
	}
	
	public virtual void  unloadNow (  )
	{
		vehicleHandler.stopForLoading = true;
		trailer.GetComponent<Rigidbody>().isKinematic = true;
		// The camera swap runs once; later calls only replay the animation.
		if(!setCamSettings)
		{
			controllerGui.camBtn.SetActive(false);
			controllerGui.mainCamera.gameObject.SetActive(false);
			controllerGui.headCamera.gameObject.SetActive(false);
			controllerGui.mirrors.gameObject.SetActive(false);
			controllerGui.mirrorsT.gameObject.SetActive(false);
			unloadCam.SetActive(true);
			tankBack.SetActive(true);
			setCamSettings = true;
		}
		
		if(setCamSettings)
			backHandle.GetComponent<Animation>().Play("backHandleAnim");
	}
	
	public virtual void  finishAll (  )
	{
		trailer.GetComponent<Rigidbody>().isKinematic = false;
		unloadCam.SetActive(false);
		tankBack.SetActive(false);
		controllerGui.camBtn.SetActive(true);
		controllerGui.mainCamera.gameObject.SetActive(true);
		// Head camera and mirrors end off, and only the main camera comes back.
		controllerGui.headCamera.gameObject.SetActive(false);
		controllerGui.mirrors.gameObject.SetActive(false);
		controllerGui.mirrorsT.gameObject.SetActive(false);
		vehicleHandler.stopForLoading = false;
		parkingScript.isLoaded = true;
		Destroy(this.gameObject.GetComponent<loadPlace>());
	}
}
