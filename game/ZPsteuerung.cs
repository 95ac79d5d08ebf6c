/*
 * Each frame, reads a virtual joystick found by tag, turns the object to face the stick direction,
 * walks it forward and passes the speed factor to the animator.
 */
using UnityEngine;

public class ZPsteuerung : MonoBehaviour
{
    private Animator animator;
    public float walkSpeed = 3.5f;
    void Start()
    {
        animator = GetComponent<Animator>();
    }
    void Update()
    {
        VirtualJoystick joystick = GameObject.FindWithTag("VirtualJoystick")
                                            .GetComponent<VirtualJoystick>();

        Vector2 dir = new Vector2(joystick.Horizontal(), joystick.Vertical());
        Vector2 normalized = dir.normalized;

        if (normalized != Vector2.zero)
        {
            // Atan2(x, y) gives the yaw measured from forward, so a stick at (1, 0) turns the
            // object to 90 degrees about the y axis.
            transform.eulerAngles = Vector2.up * Mathf.Atan2(dir.x, dir.y) * Mathf.Rad2Deg;
        }

        bool mouse = Input.GetMouseButton(0);
        float mod_speed = mouse ? 1f : 0.5f;
        // The normalized magnitude is 1 or 0, so z is 0, 0.5 or 1.
        float z = mod_speed * normalized.magnitude;

        transform.Translate(transform.forward * z * walkSpeed * Time.deltaTime, Space.World);

        animator.SetFloat("Z01", z);
    }
}
