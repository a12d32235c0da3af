/*
 * Data a bus button carries: its id, lock state and price.
 */
using UnityEngine;

public class LockController : MonoBehaviour
{
	public int id;
	public bool isLock;
	public float price;
}
