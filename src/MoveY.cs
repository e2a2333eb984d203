/*
 * Each frame moves the object along Y by speed × 90 units per second; speed 0.5 at deltaTime 0.02
 * adds 0.9.
 */
using System;
using UnityEngine;

[Serializable]
public class MoveY : MonoBehaviour
{
    public double speed;

    public MoveY()
    {
    }

    public void Update()
    {
        double newY = transform.position.y + speed * 90 * Time.deltaTime;
        Vector3 v = transform.position;
        v.y = (float)newY;
        transform.position = v;
    }

    public void Main()
    {
    }
}
