using System;
using UnityEngine;

[Serializable]
public class H_PositionZ : MonoBehaviour
{
	public float leftRange;
	public float rightRange;
	public float delay;
	public float offset;
	private float zPos;
	private float leftPos;
	private float rightPos;
	public float speed = 0.2f;

	public virtual void Start()
	{
		zPos = transform.position.z; // On indique la position horizontal de départ
	}
	
	/// <summary>
	/// One full swing lasts 1/speed seconds, so 0.2 gives 5 seconds; delay shifts the phase.
	/// </summary>
	public virtual void FixedUpdate()
	{
		float amp;
		float delta;
		// Example: zPos 10, leftRange 1, rightRange 1 and offset 0 swing between 9 and 11.
		leftPos = zPos - leftRange; // On récupere la valeur la plus à gauche
		rightPos = zPos + rightRange; // On récupere la valeur la plus à droite
		
		//The value of amplitude here will oscillate between 0 and 1 non-linearly
		amp = (Mathf.Cos((Time.time + delay) * speed * 2 * Mathf.PI) * 0.5f) + 0.5f;
		//We use this amplitude to transition between two points smoothly via a lerp
		delta = ((leftPos * (1.0f - amp)) + (rightPos * amp)) - offset;
		// Only z is replaced; x and y keep their current values.
		Vector3 position = transform.position;
		position.z = delta;
		transform.position = position;
	}

    public virtual void Main()
    {
    }
}
