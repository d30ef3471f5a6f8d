// Stand-in for Unity's built-in Halo component, found by GetComponent("Halo"): only enabled is used.
using UnityEngine;

public class Halo : Behaviour
{
}
