/*
 * Cuts a GameObject along the plane through this object's position, with its up axis as the
 * normal.
 */
using UnityEngine;
using EzySlice;

public class PlaneUsageExample : MonoBehaviour
{
	public SlicedHull SliceObject (GameObject obj, Material crossSectionMaterial = null)
	{
	   	return obj.Slice(transform.position, transform.up, crossSectionMaterial);
	}
}
