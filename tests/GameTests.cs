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
        Component.Play(0.1f, 9);
        Assert.Equal(rest, camera.transform.position);
        Assert.True(Vector3.Distance(rest, new(4, 0, 3)) < 0.5f);
    }

    [Fact]
    public void ApeRunsToThePlayerAndStopsWithinMinRange()
    {
        var agent = new NavMeshAgent();
        var animator = new Animator();
        var player = new Transform { position = new(5, 0, 0) };
        new OtherApeFollow { player = player };
        Component.Play(0.1f, 1);
        Assert.Equal(player.position, agent.destination);
        Assert.True(animator.bools["run"]);
        player.position.X = 1;
        Component.Play(0.1f, 1);
        Assert.True(agent.isStopped);
        Assert.False(animator.bools["run"]);
    }
}
