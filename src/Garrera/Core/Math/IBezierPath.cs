namespace Garrera.Core.Math
{
    /// <summary>
    /// What the Bezier helpers read of a path.
    /// </summary>
    public interface IBezierPath
    {
        BezierPoint[] Points { get; }

        /// <summary>
        /// Points.Length - 1 for an open path; a closed path adds the segment back to point 0.
        /// </summary>
        int SegmentCount { get; }

        float ApproximateLength { get; }

        float[] SegmentLengths { get; }
    }
}
