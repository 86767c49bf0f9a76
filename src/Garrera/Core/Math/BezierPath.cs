/*
 * Stores a Bézier path as an array of points, each holding a position and two handle offsets, plus
 * an open or closed flag. It caches per-segment and total lengths computed by
 * Bezier.CalculateLengths. BezierPath is a plain serializable class and BezierPathAsset a
 * ScriptableObject created from the asset menu; both carry the same members and forward their
 * evaluation methods to the static Bezier helpers. Setters on the points, the indexer and the
 * closed flag mark the cache dirty, so the next length read recomputes it.
 */
using System;
using UnityEngine;

namespace Garrera.Core.Math
{
    [Serializable]
    public struct BezierPoint
    {
        #region Fields

        /// <summary>
        /// Position is absolute in path space, while Handle0 and Handle1 are offsets from it toward
        /// the incoming and outgoing segments, since Bezier adds them to Position.
        /// </summary>
        public Vector3 Position;
        public Vector3 Handle0;
        public Vector3 Handle1;
        public BezierPointMode Mode;

        #endregion

        public BezierPoint(Vector3 p, Vector3 h0, Vector3 h1, BezierPointMode mode = BezierPointMode.Mirror)
        {
            Position = p;
            Handle0 = h0;
            Handle1 = h1;
            Mode = mode;
        }

        public Vector3 Handle(int index)
        {
            // Index 0 selects Handle0, and any other index selects Handle1.
            return index == 0 ? Handle0 : Handle1;
        }

        public void SetHandle(int index, Vector3 handle)
        {
            if (index == 0)
                Handle0 = handle;
            else
                Handle1 = handle;
        }
    }

    [Serializable]
    public class BezierPath : IBezierPath
    {
        #region Fields

        [SerializeField]
        bool isClosed;
        [SerializeField]
        BezierPoint[] points;

        #endregion

        #region Properties

        public BezierPoint this[int index]
        {
            // The index wraps by the point count, so index 5 on 4 points reads point 1. Assigning
            // through the indexer marks the cache dirty; writing into the array returned by Points
            // does not.
            get { return Points[index % Points.Length]; }
            set { Points[index % Points.Length] = value; isDirty = true; }
        }

        public BezierPoint[] Points
        {
            get { return points; }
            set { points = value; isDirty = true; }
        }

        public int SegmentCount
        {
            // An open path of n points has n − 1 segments; a closed one has n, the last running
            // from point n − 1 back to point 0.
            get { return points.Length - (isClosed ? 0 : 1); }
        }

        public float[] SegmentLengths
        {
            get
            {
                // Both segmentLengths and approxLength are recomputed together whenever isDirty is
                // set.
                if (isDirty)
                    Bezier.CalculateLengths(this, out approxLength, ref segmentLengths);

                return segmentLengths;
            }
        }

        /// <summary>
        /// These caches are derived and not marked for Unity serialization; isDirty starts true, so
        /// the first read computes them.
        /// </summary>
        float[] segmentLengths;
        float approxLength;
        bool isDirty = true;

        public bool IsClosed
        {
            get { return isClosed; }
            set { isClosed = value; isDirty = true; }
        }

        public float ApproximateLength
        {
            get { if (isDirty) Bezier.CalculateLengths(this, out approxLength, ref segmentLengths); return approxLength; }
        }

        public bool IsValid
        {
            get { return points != null && points.Length >= 2; }
        }
        #endregion

        #region Ctor
        public BezierPath()
        {
            // The default is a straight path 20 units long along x, with unit handles pointing
            // along the line.
            this.points = new BezierPoint[]
            {
                new BezierPoint(new Vector3(-10, 0, 0), Vector3.left, Vector3.right),
                new BezierPoint(new Vector3(10, 0, 0), Vector3.left, Vector3.right)
            };
        }
        #endregion

        #region Methods

        public Vector3 PointOnPath(float t, Transform transform = null)
        {
            return Bezier.PointOnPath(this, t, transform);
        }

        public Vector3 TangentOnPath(float t)
        {
            return Bezier.TangentOnPath(this, t);
        }

        public Vector3 WeightedPointOnPath(float t, Transform transform = null)
        {
            return Bezier.WeightedPointOnPath(this, t, transform);
        }

        public Vector3 WeightedPointOnPathByDistance(float distance, Transform transform = null)
        {
            return Bezier.WeightedPointOnPathByDistance(this, distance, transform);
        }

        #endregion
    }

    [CreateAssetMenu(menuName = "Curves/Bezier"), Serializable]
    public class BezierPathAsset : ScriptableObject, IBezierPath
    {
        #region Fields

        [SerializeField]
        bool isClosed;
        [SerializeField]
        BezierPoint[] points;

        #endregion

        #region Properties

        public BezierPoint this[int index]
        {
            get { return Points[index % Points.Length]; }
            set { Points[index % Points.Length] = value; isDirty = true; }
        }

        public BezierPoint[] Points
        {
            get { return points; }
            set { points = value; isDirty = true; }
        }

        public int SegmentCount
        {
            // The segment rule matches BezierPath: n − 1 segments when open, n when closed.
            get { return points.Length - (isClosed ? 0 : 1); }
        }

        public float[] SegmentLengths
        {
            get
            {
                if (isDirty)
                    Bezier.CalculateLengths(this, out approxLength, ref segmentLengths);

                return segmentLengths;
            }
        }

        float[] segmentLengths;
        float approxLength;
        bool isDirty = true;

        public bool IsClosed
        {
            get { return isClosed; }
            set { isClosed = value; isDirty = true; }
        }

        public float ApproximateLength
        {
            get { if (isDirty) Bezier.CalculateLengths(this, out approxLength, ref segmentLengths); return approxLength; }
        }

        public bool IsValid
        {
            get { return points != null && points.Length >= 2; }
        }

        #endregion

        #region Ctor

        public BezierPathAsset()
        {
            this.points = new BezierPoint[]
            {
                new BezierPoint(new Vector3(-10, 0, 0), Vector3.left, Vector3.right),
                new BezierPoint(new Vector3(10, 0, 0), Vector3.left, Vector3.right)
            };
        }

        #endregion

        #region Methods

        public Vector3 PointOnPath(float t, Transform transform = null)
        {
            return Bezier.PointOnPath(this, t, transform);
        }

        public Vector3 TangentOnPath(float t)
        {
            return Bezier.TangentOnPath(this, t);
        }

        public Vector3 WeightedPointOnPath(float t, Transform transform = null)
        {
            return Bezier.WeightedPointOnPath(this, t, transform);
        }

        public Vector3 WeightedPointOnPathByDistance(float distance, Transform transform = null)
        {
            // Bezier clamps the distance to ApproximateLength before walking the segments.
            return Bezier.WeightedPointOnPathByDistance(this, distance, transform);
        }

        #endregion
    }
}
