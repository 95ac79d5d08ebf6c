// Stand-in for Unity's navigation (UnityEngine.AI). There is no navigation mesh: while enabled, an agent
// moves its transform straight toward its destination at its speed each frame.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        private Vector3 target;
        private bool hasTarget;

        public float speed { get; set; } = 3.5f;
        public Vector3 velocity { get; set; }
        public Vector3 destination { get { return hasTarget ? target : transform.position; } set { target = value; hasTarget = true; } }

        internal void Move(float dt)
        {
            if (!enabled || !hasTarget)
            {
                velocity = Vector3.zero;
                return;
            }
            var offset = target - transform.position;
            float step = speed * dt;
            velocity = offset.magnitude > 1e-5f ? offset.normalized * speed : Vector3.zero;
            transform.position = offset.magnitude <= step ? target : transform.position + offset.normalized * step;
        }
    }
}
