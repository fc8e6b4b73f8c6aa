/*
 * Shape tests for target scanning on the ground plane. Each scaner holds a centre and answers Scan
 * for one character, adding the character's collision radius so a body touching the shape counts.
 * GetMaxLength gives how far from the centre the shape can reach, which TargetScan uses for its
 * coarse distance cut. The base class accepts every target and reports zero reach, and drawRange
 * only adds debug drawing without changing any result.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;

public class IScaner
{
    public Vector3 scanCenter = Vector3.zero;
    public bool drawRange = false;
    public Color drawColor = Color.red;

    public virtual bool Scan( ClientCha target )
    {
        return true;
    }

    /// <summary>
    /// With zero here, TargetScan's coarse cut keeps only characters standing at the centre itself.
    /// </summary>
    public virtual float GetMaxLength()
    {
        return 0.0f;
    }
}

public class Rect_Scaner : IScaner
{
    public float rectLength;
    public float rectWidth;
    public float rectForwardAngle;

    /// <summary>
    /// Parameter order is width then length, while the fields are declared length first.
    /// </summary>
    public Rect_Scaner(Vector3 _scanCenter,float _rectWidth,float _rectLength,float _rectForwardAngle)
    {
        scanCenter = _scanCenter;
        rectLength = _rectLength;
        rectWidth = _rectWidth;
        rectForwardAngle = _rectForwardAngle;
    }

    public override bool Scan( ClientCha target )
    {
        if (target == null)
        {
            return false;
        }
        // The rectangle is centred on scanCenter, so each half extent reaches out from it.
        float hLength = rectLength/2;
        float hWidth = rectWidth/2;

        Vector3 pos = target.transCached.position;
        Vector3 scCenter = scanCenter;
        Quaternion rectRotation = Quaternion.Euler(0, rectForwardAngle, 0);
        pos.y = scCenter.y;

        if (drawRange)
        {
            DebugLogger.DrawRect(scCenter,rectLength,rectWidth,rectRotation,drawColor,1.0f);
        }

        Vector3 toTargetVec = pos - scCenter;
        // Rotating the offset back by the forward angle puts it in the rectangle's own frame:
        // local x runs along the width, local z along the length.
        toTargetVec = Quaternion.Inverse(rectRotation) * toTargetVec;
        {
            Vector2 AbstoTargetVec;
            AbstoTargetVec.x = Mathf.Abs(toTargetVec.x);
            AbstoTargetVec.y = Mathf.Abs(toTargetVec.z);
            Vector2 rectSize = new Vector2(hWidth, hLength);
            float radius = target.GetCollisionRadius();

            // Distance from the target's centre to the rectangle, compared with its collision
            // radius. Example: half sizes (2,3), local offset (3,1) gives abs minus size (1,-2),
            // clamped (1,0), squared 1; radius 1 passes, radius 0.9 fails.
            if ((Vector2.Max(AbstoTargetVec - rectSize, Vector2.zero).sqrMagnitude) <= radius * radius)
            {
                return true;
            }
            return false;
        }
    }

    public override float GetMaxLength()
    {
        // Half the diagonal, the farthest a corner lies from the centre: width 4, length 6 gives
        // sqrt(4 + 9), about 3.61.
        return Mathf.Sqrt( rectLength * rectLength / 4 +  rectWidth * rectWidth /4);
    }

    /// <summary>
    /// A point lies inside when it is on opposite sides of edges p1-p2 and p4-p3 and also of p4-p1
    /// and p3-p2; points on an edge count as inside.
    /// </summary>
    bool IsInRectArea( Vector3 p1, Vector3 p2, Vector3 p3, Vector3 p4, Vector3 TarPos)
    {
        if (Multiply(TarPos, p1, p2) * Multiply(TarPos, p4, p3) <= 0 && Multiply(TarPos, p4, p1) * Multiply(TarPos, p3, p2) <= 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }


    /// <summary>
    /// Signed cross product in the XZ plane; its sign tells which side of line p2 to p1 the point p
    /// lies on.
    /// </summary>
    float Multiply(Vector3 p, Vector3 p1, Vector3 p2)
    {
        return ((p.x - p2.x) * (p1.z - p2.z) - (p1.x - p2.x) * (p.z - p2.z));
    }
}

public class Circle_Scaner : IScaner
{
    public float circleRadius;
    public float circleMinRadius;


    public Circle_Scaner(Vector3 _scanCenter,float _circleRadius,float _circleMinRadius = 0)
    {
        scanCenter = _scanCenter;
        circleRadius = _circleRadius;
        circleMinRadius = _circleMinRadius;
    }
    public override bool Scan( ClientCha target )
    {
        if (target == null)
        {
            return false;
        }
        Vector3 scCenter = scanCenter;
        Vector3 vec = target.transCached.position - scCenter;
        vec.y = 0;

        if (drawRange)
        {
            DebugLogger.DrawCircle(scanCenter,circleRadius,drawColor,1.0f);
            DebugLogger.DrawCircle(scanCenter, circleMinRadius, drawColor, 1.0f);
        }


        // Plain distances, squared when compared. The collision radius widens the outer ring and
        // narrows the inner ring.
        float maxDis = circleRadius + target.GetCollisionRadius();
        float minDis = circleMinRadius - target.GetCollisionRadius();

        float distancesqr = vec.sqrMagnitude;
        // Example: radius 5, inner 2, collision 0.5 gives 5.5 and 1.5; a target at distance 1
        // fails the inner ring, one at 5.4 passes.
        if (distancesqr <= maxDis * maxDis)
        {
            // An inner ring of zero or less, including one swallowed by the collision radius,
            // imposes no lower bound.
            if (minDis <= 0 || distancesqr >= minDis * minDis)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Reach is the outer radius without any collision radius, so TargetScan's threefold margin
    /// covers large bodies.
    /// </summary>
    public override float GetMaxLength()
    {
        return circleRadius;
    }
}

public class Sector_Scaner : IScaner
{
    public float sectorRadius;
    public float sectorAngle;
    public float sectorForwardAngle;

    public Sector_Scaner(Vector3 _scanCenter,float _sectorRadius, float _sectorAngle,float _sectorForwardAngle)
    {
        scanCenter = _scanCenter;
        sectorRadius = _sectorRadius;
        sectorAngle = _sectorAngle;
        sectorForwardAngle = _sectorForwardAngle;
    }

    /// <summary>
    /// A target passes if its body covers the centre, if it lies within the half angle and within
    /// radius plus collision radius, or if either edge of the sector touches its body.
    /// </summary>
    public override bool Scan( ClientCha target )
    {
        if (target == null)
        {
            return false;
        }
        Vector3 scCenter = scanCenter;
        Vector3 forward = Quaternion.Euler(0, sectorForwardAngle, 0) * Vector3.forward;
        forward.y = 0;
        Vector3 toTargetVec = target.transCached.position - scCenter;
        toTargetVec.y = 0;

        float radius = sectorRadius;
        float targetRadius = target.GetCollisionRadius();
        float toTargetSqrLength = toTargetVec.sqrMagnitude;

        if (toTargetSqrLength <= targetRadius * targetRadius)
        {
            return true;
        }

        // End points of the two edges, at plus and minus half the angle from forward, each one
        // radius from the centre.
        Vector3 leftPoint = scCenter + Quaternion.Euler(0, sectorAngle / 2, 0) * forward.normalized * radius;
        Vector3 rightPoint = scCenter + Quaternion.Euler(0, (sectorAngle / 2) * -1, 0) * forward.normalized * radius;

        if (drawRange)
        {
            DebugLogger.DrawSector(scCenter, radius, sectorAngle, sectorForwardAngle, drawColor, 1.0f);
        }

        // Vector3.Angle is unsigned, so this tests both sides at once: a 90 degree sector accepts
        // directions up to 45 degrees either way.
        if (Vector3.Angle(forward,toTargetVec) <= sectorAngle/2)
        {
            if (toTargetSqrLength <= ( radius + targetRadius ) * ( radius + targetRadius ))
            {
                return true;
            }
        }

        Vector2 p1 = Vector2.zero, p2 = Vector2.zero;
        int interNum = 0;

        // Catches targets beside the left edge whose centre is outside the angle; a positive count
        // from LineInterCircle is taken as a hit.
        interNum = GlobalFunction.LineInterCircle( GlobalFunction.Vector3ToVector2(scCenter),GlobalFunction.Vector3ToVector2(leftPoint),
            GlobalFunction.Vector3ToVector2(target.transCached.position),targetRadius,ref p1,ref p2);

        if (interNum > 0)
        {
            return true;
        }
        
        //纠正之前扇形扫描没判断圆心朝向点是不是也会检测。
        interNum = GlobalFunction.LineInterCircle( GlobalFunction.Vector3ToVector2(scCenter),GlobalFunction.Vector3ToVector2(rightPoint),
            GlobalFunction.Vector3ToVector2(target.transCached.position),targetRadius,ref p1,ref p2);

        if (interNum > 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Reach is the radius alone, ignoring the collision radius.
    /// </summary>
    public override float GetMaxLength()
    {
        return sectorRadius;
    }
}
