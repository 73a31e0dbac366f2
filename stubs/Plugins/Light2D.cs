// Stand-in for the Light2D class of an outside 2D-lights package (not its code): the game only names it
// in LightManager's Light2DEvent delegate.
using UnityEngine;

public class Light2D : MonoBehaviour
{
}
