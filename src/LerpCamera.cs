/*
 * Carries the object through lerpPoints in order at speed units per second, turning toward the
 * current point, and stops for good near the last one.
 */
using UnityEngine;

public class LerpCamera : MonoBehaviour
{
    public Transform[] lerpPoints;
    int currentPoint;
    public float speed = 2;
    public float rotateSpeed = 5;
    bool startMove = true;
    void Update()
    {
        // Within 0.5 units counts as arrival; on the last point startMove turns false instead of
        // advancing.
        if(Vector3.Distance(transform.position, lerpPoints[currentPoint].position) < 0.5f)
        {
            if (currentPoint < lerpPoints.Length - 1)
                currentPoint++;
            else
                startMove = false;
        }
        if (startMove)
        {
            transform.position = Vector3.MoveTowards(transform.position, lerpPoints[currentPoint].position, speed * Time.deltaTime);
            Steering();
        }
    }
    void Steering()
    {
        Quaternion lookRotation = Quaternion.LookRotation(lerpPoints[currentPoint].position - transform.position);
        transform.rotation = Quaternion.RotateTowards(transform.rotation, lookRotation, Time.deltaTime * rotateSpeed);
        // Roll is cleared so the view stays level.
        transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 0);
    }
}
