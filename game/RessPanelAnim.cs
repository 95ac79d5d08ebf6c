/*
 * Drives a panel's Animator through two bool parameters: KlikRunter and KlikHoch switch the
 * animator on and choose one flag, and Update pushes that choice to the Animator every frame.
 */
using UnityEngine;
using System;

[System.Serializable]
public partial class RessPanelAnim : MonoBehaviour
{
	public Animator animator;
	public bool anim1;
	public bool anim2;

	public RessPanelAnim()
	{
	}

	public virtual void Start()
	{
		// The animator stays off until one of the click methods runs.
		animator.enabled = false;
		anim1 = false;
		anim2 = false;
	}

	public virtual void KlikRunter()
	{
		animator.enabled = true;
		anim1 = true;
		anim2 = false;
	}

	public virtual void KlikHoch()
	{
		animator.enabled = true;
		anim2 = true;
		anim1 = false;
	}

	public virtual void Update()
	{
		// Each parameter is written as the opposite of the other, so only one is ever true on the
		// Animator.
		if (anim1)
		{

			animator.SetBool("anim1", true);
			animator.SetBool("anim2", false);
		}

		if (anim2)
		{
			animator.SetBool("anim2", true);
			animator.SetBool("anim1", false);
		}
	}

	public virtual void Main()
	{
	}

}
