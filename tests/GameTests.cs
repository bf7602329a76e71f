/*
 * Checks two things by playing the shared stub scene frame by frame. The camera must settle near
 * its last point and stay there. The ape's run flag and stopped state must follow the player's
 * distance compared with minRange.
 */
using UnityEngine;
using UnityEngine.AI;
using Xunit;

public class GameTests
{
    [Fact]
    public void CameraFliesThroughItsPointsAndStopsAtTheLast()
    {
        var camera = new LerpCamera { lerpPoints = [new(), new() { position = new(4, 0, 3) }] };
        Component.Play(0.1f, 24);
        var rest = camera.transform.position;
        // Nine more frames must leave the position unchanged, so the camera has stopped moving.
        Component.Play(0.1f, 9);
        Assert.Equal(rest, camera.transform.position);
        Assert.True(Vector3.Distance(rest, new(4, 0, 3)) < 0.5f);
    }

    [Fact]
    public void ApeRunsToThePlayerAndStopsWithinMinRange()
    {
        var agent = new NavMeshAgent();
        var animator = new Animator();
        var player = new Transform();
        var ape = new OtherApeFollow { player = player };
        // Each step moves the player, plays one frame, then checks run and isStopped against that
        // distance's side of minRange.
        foreach (var x in new[] { 5, 1, 5 })
        {
            player.position.X = x;
            Component.Play(0.1f, 1);
            Assert.Equal(x > ape.minRange, animator.bools["run"]);
            Assert.Equal(x < ape.minRange, agent.isStopped);
        }
        Assert.Equal(player.position, agent.destination);
    }
}
