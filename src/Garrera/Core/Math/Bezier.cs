/*
 * Evaluates cubic Bézier curves and piecewise paths over IBezierPath points. Segment i joins
 * points[i] and points[i+1], wrapping to point 0 on a closed path. Its inner control points come
 * from adding the stored handle offsets to the positions. PointOnPath and TangentOnPath split t
 * evenly across segments, while the weighted methods use the lengths that CalculateLengths fills
 * in, so equal steps cover roughly equal distance. A Transform argument maps results into world
 * space.
 */
using UnityEngine;

namespace Garrera.Core.Math
{
    public class Bezier
    {
        public static Vector3 TangentOnCurve(BezierPoint bp0, BezierPoint bp1, float t)
        {
            Vector3 p0 = bp0.Position;
            // Handles are offsets from Position; for the default path p1 = (-10,0,0) + (1,0,0) =
            // (-9,0,0).
            Vector3 p1 = bp0.Handle1 + bp0.Position;
            Vector3 p2 = bp1.Handle0 + bp1.Position;
            Vector3 p3 = bp1.Position;
            // These are the coefficients of g·t³ + f·t² + e·t + p0, and the return is its
            // derivative, which at t = 0 reduces to e = 3(p1 − p0).
            Vector3 g = p3 - 3 * p2 + 3 * p1 - p0;
            Vector3 f = 3 * p2 - 6 * p1 + 3 * p0;
            Vector3 e = 3 * p1 - 3 * p0;
            return (3 * g * t * t) + (2 * f * t) + e;
        }

        public static Vector3 TangentOnCurve(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t)
        {
            Vector3 g = p3 - 3 * p2 + 3 * p1 - p0;
            Vector3 f = 3 * p2 - 6 * p1 + 3 * p0;
            Vector3 e = 3 * p1 - 3 * p0;
            return (3 * g * t * t) + (2 * f * t) + e;
        }

        public static Vector3 PointOnCurve(BezierPoint bp0, BezierPoint bp1, float t)
        {
            Vector3 p0 = bp0.Position;
            Vector3 p1 = bp0.Handle1 + bp0.Position;
            Vector3 p2 = bp1.Handle0 + bp1.Position;
            Vector3 p3 = bp1.Position;

            var inverseT = 1.0f - t;
            var inverseTsqr = inverseT * inverseT;

            // In this Bernstein form, t = 0 yields p0 and t = 1 yields p3; t is not clamped here.
            return (inverseTsqr * inverseT * p0) + 3 * inverseTsqr * t * p1 + 3 * inverseT * t * t * p2 + t * t * t * p3;
        }

        public static Vector3 PointOnCurve(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t)
        {
            var inverseT = 1.0f - t;
            var inverseTsqr = inverseT * inverseT;

            return (inverseTsqr * inverseT * p0) + 3 * inverseTsqr * t * p1 + 3 * inverseT * t * t * p2 + t * t * t * p3;
        }

        public static void CalculateLengths(IBezierPath path, out float approxLength, ref float[] segmentLengths)
        {
            // Each segment is measured as 8 chords sampled at t = 1/8 … 1; for the default
            // straight segment from (-10,0,0) to (10,0,0) the chords sum to exactly 20.
            const int detail = 8;
            const float step = 1.0f / detail;

            BezierPoint[] points = path.Points;
            approxLength = 0;
            int segmentCount = path.SegmentCount;

            // A caller array that is already long enough is reused rather than reallocated.
            if (segmentLengths == null || segmentLengths.Length < segmentCount)
                segmentLengths = new float[segmentCount];

            for (int segment = 0; segment < segmentCount; ++segment)
            {
                float t = step;

                BezierPoint p0 = points[segment];
                BezierPoint p1 = points[(segment + 1) % points.Length];

                Vector3 oldPoint = p0.Position;

                float length = 0;

                for (int i = 0; i < detail; i++)
                {
                    Vector3 newPoint = PointOnCurve(p0, p1, t);
                    length += Vector3.Distance(oldPoint, newPoint);
                    oldPoint = newPoint;
                    t += step;
                }

                segmentLengths[segment] = length;
                approxLength += length;
            }
        }

        public static Vector3 PointOnPath(IBezierPath path, float t, Transform transform = null)
        {
            BezierPoint[] points = path.Points;

            if (points == null || points.Length < 2)
                return Vector3.zero;

            t = Mathf.Clamp01(t);

            // Example: 3 points on an open path give 2 segments, so t = 0.75 gives tx = 1.5,
            // segment 1 and local t 0.5. At t = 1 the wrapped index still returns the path's end
            // point with local t 0.
            float tx = t * path.SegmentCount;
            int startPoint = Mathf.FloorToInt(tx);
            float newT = tx - Mathf.Floor(tx);

            Vector3 p = PointOnCurve(points[startPoint % points.Length], points[(startPoint + 1) % points.Length], newT);

            if (transform != null)
                return transform.TransformPoint(p);

            return p;
        }

        public static Vector3 TangentOnPath(IBezierPath path, float t)
        {
            BezierPoint[] points = path.Points;

            if (points == null || points.Length < 2)
                return Vector3.zero;

            t = Mathf.Clamp01(t);

            // Splits t across the path's segments, as PointOnPath does. At t = 1 the index is
            // clamped to the last segment with local t = 1; the modulo wraps a closed path's last
            // segment back to point 0.
            float tx = t * path.SegmentCount;

            int startPoint = Mathf.FloorToInt(tx);
            float newT = tx - Mathf.Floor(tx);

            if (startPoint >= path.SegmentCount)
            {
                startPoint = path.SegmentCount - 1;
                newT = 1.0f;
            }

            return Bezier.TangentOnCurve(points[startPoint],
                points[(startPoint + 1) % points.Length],
                newT);
        }

        public static Vector3 WeightedPointOnPath(IBezierPath path, float t, Transform transform = null)
        {
            t = Mathf.Clamp01(t);

            // Converting to a distance makes t = 0.5 mean halfway by arc length, not halfway
            // through the segments.
            return WeightedPointOnPathByDistance(path, t * path.ApproximateLength, transform);
        }

        public static Vector3 WeightedPointOnPathByDistance(IBezierPath path, float distance, Transform transform = null)
        {
            BezierPoint[] points = path.Points;

            if (points == null || points.Length < 2)
                return Vector3.zero;

            int numSegments = path.SegmentCount;

            distance = Mathf.Clamp(distance, 0, path.ApproximateLength);
            
            float len = 0;
            Vector3 val;

            // Example: with lengths [4, 6] and distance 7, segment 0 is skipped because 4 is not
            // greater than 7, and segment 1 is picked with local t = (7 − 4) / 6 = 0.5.
            for (int i = 0; i < numSegments; i++)
            {
                float segmentLen = path.SegmentLengths[i];
                if (len + segmentLen > distance)
                {
                    float t = (distance - len) / segmentLen;

                    val = PointOnCurve(points[i],
                        points[(i + 1) % points.Length],
                        t);

                    if (transform != null)
                        return transform.TransformPoint(val);

                    return val;
                }
                else
                    len += path.SegmentLengths[i];
            }

            // Reached when distance equals the full length, because the test above is strict; it
            // gives the end of an open path or point 0 of a closed one.
            val = points[numSegments % points.Length].Position;

            if (transform != null)
                return transform.TransformPoint(val);

            return val;
        }
    }
}
