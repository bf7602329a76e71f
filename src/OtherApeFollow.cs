/*
 * Chases player through a NavMeshAgent while farther than minRange and halts inside it, setting
 * the Animator's run bool only when moving switches state.
 */
using UnityEngine;
using UnityEngine.AI;

public class OtherApeFollow : MonoBehaviour
{
    public Transform player;
    NavMeshAgent agent;
    Animator anim;
    public float minRange = 2;
    bool setAnim = true;
    void Start()
    {
        agent = GetComponent<NavMeshAgent>();
        anim = GetComponent<Animator>();
    }

    void Update()
    {
        var dist = Vector3.Distance(transform.position, player.position);
        if (dist > minRange)
            Follow();
        else
            Stop();
    }
    void Follow()
    {
        agent.SetDestination(player.position);
        agent.Resume();
        if (setAnim)
            SetAnim(true);
    }
    void Stop()
    {
        agent.Stop();
        if (!setAnim)
            SetAnim(false);
    }
    void SetAnim(bool state)
    {
        anim.SetBool("run", state);
        // setAnim flips so Follow and Stop each call SetBool once per transition, not every frame.
        setAnim = !state;
    }
}
