/*
 * Checks the example Scene against the stub player loop. Each test builds a Scene, advances time
 * in 0.02 s frames with Scene.Run, then checks which camera clips play, when the fader turns on
 * and where the level camera sits.
 */
using UnityEngine;
using Xunit;

// One class, as the tests share the player loop.
public class CameraTests
{
    [Fact]
    public void OpeningPlaysCamera1AndFades()
    {
        var scene = new Scene(0, 0);
        Scene.Run(3.9f);
        // AddClip leaves every speed at 1, so these per-clip speeds for camera1 to camera9 must be
        // set by cameraAnimate once its queued Start runs.
        Assert.Equal(new[] { 0.35f, 0.35f, 0.35f, 0.25f, 1, 1, 1, 1, 0.75f }, Enumerable.Range(1, 9).Select(clip => scene.cameras.animation["camera" + clip].speed));
        Assert.Equal("camera1", scene.Playing());
        Assert.False(scene.fader.activeSelf);
        // The fader turns on between 3.9 s and 4.1 s after the scene is built, and by 5.1 s no
        // clip is playing.
        Scene.Run(0.2f);
        Assert.True(scene.fader.activeSelf);
        Scene.Run(1);
        Assert.Equal("", scene.Playing());
    }

    [Fact]
    public void ShotPlaysAloneAndFades()
    {
        var scene = new Scene(0, 0);
        Scene.Run(6);
        scene.Shot("7");
        Assert.Equal("camera7", scene.Playing());
        // Counted from the shot, the fader is still off at 3.4 s and on by 3.6 s.
        Scene.Run(3.4f);
        Assert.False(scene.fader.activeSelf);
        Scene.Run(0.2f);
        Assert.True(scene.fader.activeSelf);
        scene.Shot("3");
        Assert.Equal("camera3", scene.Playing());
    }

    [Fact]
    public void LevelCameraFollowsXAndZOnly()
    {
        var scene = new Scene(5, -2);
        Scene.Run(0.1f);
        // After five frames the level camera lies strictly between its start and the target (5,
        // -2), so it eases toward the target rather than jumping.
        Assert.InRange(scene.level.position.x, 0.1f, 4.9f);
        Assert.InRange(scene.level.position.z, -1.9f, -0.1f);
        Scene.Run(5);
        Vector3 at = scene.level.position;
        // After 5.1 s, x and z match the target to three decimals and y is still 10.
        Assert.Equal("5 10 -2", $"{at.x:0.###} {at.y} {at.z:0.###}");
    }
}
