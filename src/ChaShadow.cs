/*
 * Holds a character's position, speed, 2D direction and facing value, zeroed when constructed.
 */
using UnityEngine;


public class ChaShadow
{
    public Vector3 pos;
    public float speed;
    public Vector2 direction;
    public float facedir;
    public ChaShadow()
    {
        pos = Vector3.zero;
        speed = 0;
        direction = Vector2.zero;
        facedir = 0;
    }
}
