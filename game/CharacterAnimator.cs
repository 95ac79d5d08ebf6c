using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// Drives the walking blend value from the nav agent's current speed.
/// </summary>
public class CharacterAnimator : MonoBehaviour
{
    private const float LocomotionAnimationSmoothTime = 0.1f;

    private NavMeshAgent agent;
    private Animator animator;

    // Start is called before the first frame update
    void Start()
    {
        agent = GetComponent<NavMeshAgent>();
        animator = GetComponentInChildren<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        // Gives a ratio of zero at rest and about one at full agent speed; a speed of zero divides
        // by zero.
        float speedPercent = agent.velocity.magnitude / agent.speed;
        animator.SetFloat("SpeedPersend", speedPercent, LocomotionAnimationSmoothTime, Time.deltaTime);
    }
}
