using System;
using UnityEngine;

[Serializable]
public class H_PositionCycler : MonoBehaviour
{
	public float leftRange;
	public float rightRange;
	public float delay;
	public float offset;
	private float xPos;
	private float leftPos;
	private float rightPos;
	public float speed = 0.2f;

	public virtual void Start()
	{
		xPos = transform.position.x; // On indique la position horizontal de départ
	}
	
	public virtual void FixedUpdate()
	{
		// One full swing lasts 1/speed seconds, so 0.2 gives 5 seconds; delay shifts the phase.
		float amp;
		float delta;
		// Example: xPos 5, leftRange 2, rightRange 3 and offset 0 swing between 3 and 8.
		leftPos = xPos - leftRange; // On récupere la valeur la plus à gauche
		rightPos = xPos + rightRange; // On récupere la valeur la plus à droite
		
		//The value of amplitude here will oscillate between 0 and 1 non-linearly
		amp = (Mathf.Cos((Time.time + delay) * speed * 2 * Mathf.PI) * 0.5f) + 0.5f;
		//We use this amplitude to transition between two points smoothly via a lerp
		delta = ((leftPos * (1.0f - amp)) + (rightPos * amp)) - offset;
		// Only x is replaced; y and z keep their current values.
		Vector3 position = transform.position;
		position.x = delta;
		transform.position = position;
	}

    public virtual void Main()
    {
    }
}
