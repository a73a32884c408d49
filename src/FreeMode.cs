/*
 * Holds only the modes enum, whose one value is Free.
 */
using UnityEngine;

public class FreeMode : MonoBehaviour {

	public enum modes {Free};
}
