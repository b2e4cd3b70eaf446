/*
 * Read-only pose contract exposing a position, a rotation and a forward vector.
 */
using UnityEngine;

public interface ILocation
{
    Vector3 Position { get; }
    
    Quaternion Rotation { get; }
    
    Vector3 Forward { get; }
}
