/*
 * Checks a fresh bay through Program.build and Program.send, the same path the example takes.
 * xUnit builds a new instance for each test, so the counts never carry over. The constants are
 * checked by reflection.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class loadPlaceTests
{
	private const string enter = "+ParkingTrigger", leave = "-ParkingTrigger";
	private loadPlace place = Program.build();

	private void send(params string[] commands)
	{
		foreach(string command in commands)
			Program.send(place.gameObject, command);
	}

	[Fact]
	public void fourParkingTriggersUnload()
	{
		// The fourth entry is expected to stop the vehicle, lock the trailer, hide the GUI and
		// show the unload view.
		send(enter, enter, enter, enter);
		controlScript gui = place.controllerGui;
		Assert.True(place.vehicleHandler.stopForLoading);
		Assert.True(place.trailer.GetComponent<Rigidbody>().isKinematic);
		Assert.False(gui.camBtn.activeSelf || gui.mainCamera.gameObject.activeSelf || gui.headCamera.gameObject.activeSelf
			|| gui.mirrors.gameObject.activeSelf || gui.mirrorsT.gameObject.activeSelf);
		Assert.True(place.unloadCam.activeSelf && place.tankBack.activeSelf);
		Assert.True(place.backHandle.GetComponent<Animation>().IsPlaying("backHandleAnim"));
	}

	[Fact]
	public void finishAllReleasesTheTrailerAndRemovesOnlyTheComponent()
	{
		// The GameObject stays but GetComponent returns null, so only the component goes. Only
		// camBtn and mainCamera come back.
		send(enter, enter, enter, enter, "finish");
		controlScript gui = place.controllerGui;
		Assert.False(place.trailer.GetComponent<Rigidbody>().isKinematic);
		Assert.False(place.unloadCam.activeSelf || place.tankBack.activeSelf);
		Assert.True(gui.camBtn.activeSelf && gui.mainCamera.gameObject.activeSelf);
		Assert.False(gui.headCamera.gameObject.activeSelf || gui.mirrors.gameObject.activeSelf || gui.mirrorsT.gameObject.activeSelf);
		Assert.False(place.vehicleHandler.stopForLoading);
		Assert.True(place.parkingScript.isLoaded);
		Assert.Null(place.gameObject.GetComponent<loadPlace>());
	}

	[Fact]
	public void onlyParkingTriggersCountAndLeavingLowersTheCount()
	{
		// Trace: three entries make 3, Untagged is ignored, the leave drops the count to 2 and the
		// next entry makes 3. One more entry makes 4.
		send(enter, enter, enter, "+Untagged", leave, enter);
		Assert.False(place.vehicleHandler.stopForLoading);
		send(enter);
		Assert.True(place.vehicleHandler.stopForLoading);
	}

	[Fact]
	public void reachingFourAgainReplaysTheAnimationWithoutASecondCameraSwap()
	{
		send(enter, enter, enter, enter);
		// A hidden camera and a fresh Animation separate the replay from the first run. Leave then
		// enter goes 4, 3, 4.
		place.unloadCam.SetActive(false);
		UnityEngine.Object.Destroy(place.backHandle.GetComponent<Animation>());
		place.backHandle.AddComponent<Animation>();
		send(leave, enter);
		Assert.False(place.unloadCam.activeSelf);
		Assert.True(place.backHandle.GetComponent<Animation>().IsPlaying("backHandleAnim"));
	}
}

public class constantsTests
{
	[Fact]
	public void eachConstantHoldsTheIdItsNameSays()
	{
		for(int level = 1; level <= 15; level++)
			Assert.NotNull(typeof(tractorsim3dwatertrConstants).GetField("leaderboard_level_" + level));
		// For example, leaderboard_level_1 must hold YOUR_LEADERBOARD_LEVEL_1_ID.
		foreach(FieldInfo field in typeof(tractorsim3dwatertrConstants).GetFields())
			Assert.Equal("YOUR_" + field.Name.ToUpperInvariant() + "_ID", field.GetValue(null));
	}
}
