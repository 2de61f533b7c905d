/*
 * Drives the race levels: the try-again popup that slides in after a failed stunt, and its reset,
 * home and ad buttons. It also covers the brake button, the camera trigger, and the wheel's
 * contact with the ground plane y = 0.
 */
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	[Fact]
	public void FailedStuntPopupSlidesInAndResetReloadsTheLevelWithItsFlagsCleared()
	{
		Run("load MR3DLevel-07");
		AssertRect(new Rect(0, 0, 1280, 720), Gui("blk").GetScreenRect());
		// The reset button's inset starts one fourteenth of the screen width in, 1280 / 14 ≈ 91.4
		// pixels.
		AssertRect(new Rect(1280 / 14f, 288, 256, 85), Gui("reset").pixelInset);
		Assert.False(Named("BikeMoving").GetComponent<AudioSource>().enabled);
		Assert.True(TryAgainPop.showingTryAgain);
		Assert.Equal(-2f, Named("reset").transform.position.y);
		Run("wait 1");
		Assert.Equal(0f, Named("reset").transform.position.y);
		Assert.Equal(0.5f, Gui("home").color.a);
		// These flags are set and time is slowed by hand so the test can show that reset clears
		// them.
		camer.gamePause = camer.circlepoint = camTrigger.iscirclepoint = CameraAnimScript.cameraAnimCompleted = true;
		Time.timeScale = 0.5f;
		Run("tap reset");
		// A second level line for the same name shows that reset reloaded the current level.
		Assert.Equal(2, Count("level: MR3DLevel-07"));
		Assert.False(camer.gamePause || camer.circlepoint || camTrigger.iscirclepoint || CameraAnimScript.cameraAnimCompleted);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void ResetKeepsTheCameraAnimationDoneWhenASavePointIsSet()
	{
		Run("load MR3DLevel-02", "wait 1");
		camer.savePoint2 = CameraAnimScript.cameraAnimCompleted = true;
		Run("tap reset");
		Assert.True(CameraAnimScript.cameraAnimCompleted);
	}

	[Fact]
	public void PopupAsksForMoreGamesAndTheLevelFailAdAndGoesHome()
	{
		Run("load MR3DLevel-15", "wait 1", "tap Tgame", "send TryAgainScreen foradd");
		Assert.Equal(1, Count("ad: ShowMoreGames"));
		Assert.Equal(1, Count("ad: ShowAd LEVEL_FAIL"));
		Run("tap home");
		Assert.Equal("MenuNew", Application.loadedLevelName);
		Assert.False(TryAgainPop.showingTryAgain);
	}

	[Fact]
	public void BrakeHoldsWhileItsButtonIsPressed()
	{
		Run("load MR3DLevel-01", "press brake");
		Assert.True(bikemove.brake);
		Run("release");
		Assert.False(bikemove.brake);
	}

	[Fact]
	public void OnlyTheCamTriggerChangesTheCameraAngle()
	{
		tireCamSwitch.changeCamAngle = false;
		Run("load MR3DLevel-01", "collide tyre wheel");
		Assert.False(tireCamSwitch.changeCamAngle);
		Run("collide tyre camTrigger");
		Assert.True(tireCamSwitch.changeCamAngle);
	}

	[Fact]
	public void WheelSitsOnTheGroundOrHangsInTheAirAndTurnsWithRpm()
	{
		Run("load MR3DLevel-01");
		var wheel = Named("wheel").transform;
		Assert.Equal(0.4f, wheel.position.y, 4);
		Assert.False(wheelalignment.isair);
		Run("wait 1");
		// The expected angle is 60 × 6 × 0.02 × 51 = 367.2 degrees back about z: 6 degrees a
		// second for each of 60 rpm, over 51 steps of 0.02 s.
		AssertTurn(Quaternion.Euler(0, -90, -60 * 6 * 0.02f * 51), wheel.rotation);
		Run("move bike 0 5 0", "wait 0.02");
		// Lifted 5 units, the ground is past the reach of the wheel's downward ray, so the wheel
		// hangs at 5.3 and reports being in the air.
		Assert.Equal(5.3f, wheel.position.y, 4);
		Assert.True(wheelalignment.isair);
	}
}
