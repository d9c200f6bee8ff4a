// Plays Unity's part for one bay: wires it as the scene would, then sends each argument:
// +TAG a collider tagged TAG enters, -TAG it leaves, finish calls finishAll.
using System;
using UnityEngine;

/// <summary>
/// Drives one bay: each argument is sent to it, and the state it touches is printed after each
/// step.
/// </summary>
public static class Program
{
	/// <summary>
	/// Each part gets its own GameObject through part, so each can be toggled or looked up alone.
	/// unloadCam and tankBack start inactive, so the printout shows whether a step turned them on.
	/// </summary>
	public static loadPlace build()
	{
		loadPlace place = part<loadPlace>();
		place.controllerGui = part<controlScript>();
		place.controllerGui.camBtn = new GameObject();
		place.controllerGui.mainCamera = part<Camera>();
		place.controllerGui.headCamera = part<Camera>();
		place.controllerGui.mirrors = part<Camera>();
		place.controllerGui.mirrorsT = part<Camera>();
		place.vehicleHandler = part<DriveScript>();
		place.trailer = part<Rigidbody>().gameObject;
		place.unloadCam = new GameObject();
		place.unloadCam.SetActive(false);
		place.tankBack = new GameObject();
		place.tankBack.SetActive(false);
		place.backHandle = part<Animation>().gameObject;
		place.parkingScript = part<Parkingspace>();
		return place;
	}

	/// <summary>
	/// A bay without a loadPlace ignores every command. The tests expect this state once finish has
	/// run.
	/// </summary>
	public static void send(GameObject bay, string command)
	{
		loadPlace place = bay.GetComponent<loadPlace>();
		if(place == null)
			return;
		if(command == "finish")
		{
			place.finishAll();
			return;
		}
		// Each tag command uses a fresh Collider. The first character picks the call and the rest
		// becomes the tag, so "+ParkingTrigger" enters with tag ParkingTrigger. Any first
		// character other than '+' counts as leaving.
		Collider coll = part<Collider>();
		coll.gameObject.tag = command.Substring(1);
		if(command[0] == '+')
			place.OnTriggerEnter(coll);
		else
			place.OnTriggerExit(coll);
	}

	public static void Main(string[] args)
	{
		loadPlace place = build();
		GameObject bay = place.gameObject;
		controlScript gui = place.controllerGui;
		foreach(string command in args)
		{
			send(bay, command);
			// The last field shows whether the loadPlace component is still on the bay.
			Console.WriteLine(command + ": stopForLoading=" + place.vehicleHandler.stopForLoading
				+ " isKinematic=" + place.trailer.GetComponent<Rigidbody>().isKinematic
				+ " camBtn=" + gui.camBtn.activeSelf
				+ " mainCamera=" + gui.mainCamera.gameObject.activeSelf
				+ " headCamera=" + gui.headCamera.gameObject.activeSelf
				+ " mirrors=" + gui.mirrors.gameObject.activeSelf
				+ " mirrorsT=" + gui.mirrorsT.gameObject.activeSelf
				+ " unloadCam=" + place.unloadCam.activeSelf
				+ " tankBack=" + place.tankBack.activeSelf
				+ " backHandleAnim=" + place.backHandle.GetComponent<Animation>().IsPlaying("backHandleAnim")
				+ " isLoaded=" + place.parkingScript.isLoaded
				+ " loadPlace=" + (bay.GetComponent<loadPlace>() != null));
		}
	}

	/// <summary>
	/// Each call makes a new GameObject, so no two parts share one.
	/// </summary>
	static T part<T>() where T : Component, new()
	{
		return new GameObject().AddComponent<T>();
	}
}
