/*
 * Moves a player 1.5 units along X per simulated second (50 frames of 0.02 s) for ten seconds,
 * printing the camera position, agent destination and run flag each second.
 */
using UnityEngine;
using UnityEngine.AI;

var camera = new LerpCamera { lerpPoints = [new() { position = new(0, 0, 5) }, new() { position = new(10, 0, 5) }] };
var agent = new NavMeshAgent();
var animator = new Animator();
var player = new Transform { position = new(-8, 0, 0) };
new OtherApeFollow { player = player };
for (int second = 1; second <= 10; second++)
{
    player.position.X += 1.5f;
    Component.Play(0.02f, 50);
    Console.WriteLine($"{second}s: camera {camera.transform.position}, agent to {agent.destination}, run {animator.bools["run"]}");
}
