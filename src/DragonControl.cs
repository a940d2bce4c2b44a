/*
 * Holds the dragonFlap clip, which the host sets on every scene load.
 */
using UnityEngine;

public class DragonControl : MonoBehaviour {

	public AudioClip dragonFlap;
}
