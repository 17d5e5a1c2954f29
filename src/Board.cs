/*
 * A component that only carries a star count.
 */
using UnityEngine;

public class Board : MonoBehaviour {
	public int star;
}
