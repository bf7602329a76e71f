// A plain stand-in for Unity's navigation agent, with no navmesh and no movement.
namespace UnityEngine.AI;

public class NavMeshAgent : Component
{
    public Vector3 destination;
    public bool isStopped;
    public void SetDestination(Vector3 target) => destination = target;
    public void Resume() => isStopped = false;
    public void Stop() => isStopped = true;
}
