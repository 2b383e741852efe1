/*
 * Sets only a transform's local z, keeping its local x and y.
 */
using UnityEngine;

public static class TransformExtension
{
    public static void SetLocalPosZ(this Transform transform, float z)
    {
        Vector3 pos = transform.localPosition;
        pos.z = z;
        transform.localPosition = pos;
    }
}
