using UnityEngine;

/***
 * Describes the event type
 */
public enum LightEventListenerType
{
	OnEnter = 0,
	OnStay = 1,
	OnExit = 2
}

/// <summary>
/// Handlers receive the light raising the event and the object inside it.
/// </summary>
public delegate void Light2DEvent (Light2D lightObject,GameObject objectInLight);
