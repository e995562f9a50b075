using UnityEngine;

/// <summary>
/// The car chosen before a run. gameplay shows the car whose flag is true.
/// </summary>
public class Car : MonoBehaviour {
	public static bool c1,c2,c3,c4,c5,c6;
}
