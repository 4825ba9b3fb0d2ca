/*
 * An abstract contract for code that reacts to a back press through a single method.
 */
using UnityEngine;

public abstract class BackButtonCallback
{
	public abstract void OnBackPressed();
}
