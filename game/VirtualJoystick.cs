/*
 * An on-screen joystick: pointer down and drag turn the touch point inside the background image
 * into a direction of length at most 1 and move the knob with it. They also enable a step sound
 * and set the player's SpeedPersend to 5, and pointer up clears all of this. Horizontal and
 * Vertical hand the direction on, or fall back to the input axes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class VirtualJoystick : MonoBehaviour, IDragHandler, IPointerUpHandler, IPointerDownHandler
{
    private Image bgImg;
    private Image joystickImg;
    private Vector3 inputVector;
    public AudioSource SoundEffect;

    void Start()
    {
        bgImg = GetComponent<Image>();
        joystickImg = transform.GetChild(0).GetComponent<Image>();
    }

    public virtual void OnDrag(PointerEventData ped)
    {
        Vector2 pos;
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(bgImg.rectTransform, ped.position, ped.pressEventCamera, out pos))
        {
            // Dividing by the size gives fractions of the pivot-relative point, and the +1 and -1
            // below map -1 to 0 across and 0 to 1 up onto -1 to 1. Example: (-0.1, 0.9) gives
            // (0.8, 0, 0.8), whose length is 1.13, so it is normalized to about (0.71, 0, 0.71).
            pos.x = (pos.x / bgImg.rectTransform.sizeDelta.x);
            pos.y = (pos.y / bgImg.rectTransform.sizeDelta.y);

            inputVector = new Vector3(pos.x * 2 + 1, 0, pos.y * 2 - 1);
            inputVector = (inputVector.magnitude > 1.0f) ? inputVector.normalized : inputVector;

            // The knob moves at most a third of the background size from its anchor.
            joystickImg.rectTransform.anchoredPosition = new Vector3(inputVector.x * (bgImg.rectTransform.sizeDelta.x / 3), inputVector.z * (bgImg.rectTransform.sizeDelta.y / 3));
            
        }
      
    }

     

    public virtual void OnPointerDown(PointerEventData ped)
    {
       
        // Calling OnDrag here lets a tap without any movement still set the vector.
        OnDrag(ped);
        SoundEffect.GetComponent<AudioSource>().enabled = true;

        Animator animator = GameObject.FindWithTag("Player").GetComponent<Animator>();

        // The animator gets a running speed while pressed.
        animator.SetFloat("SpeedPersend", 5f);

    }

    public virtual void OnPointerUp(PointerEventData ped)
    {
        inputVector = Vector3.zero;
        joystickImg.rectTransform.anchoredPosition = Vector3.zero;

        SoundEffect.GetComponent<AudioSource>().enabled = false;

        Animator animator = GameObject.FindWithTag("Player").GetComponent<Animator>();

        animator.SetFloat("SpeedPersend", 0f);

    }

    public float Horizontal()
    {
        // Only an exact 0, which is what OnPointerUp leaves, falls back to the input axis.
        if (inputVector.x != 0)
        {
            return inputVector.x;
        }
        else
        {
            return Input.GetAxis("Horizontal");
        }
    }

    public float Vertical()
    {
        if (inputVector.z != 0)
        {
            return inputVector.z;
        }
        else
        {
            return Input.GetAxis("Vertical");
        }
    }
}
