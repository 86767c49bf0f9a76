namespace Garrera.Core.Math
{
    /// <summary>
    /// How a point's two handles relate; Mirror means Handle0 == -Handle1.
    /// </summary>
    public enum BezierPointMode
    {
        Mirror
    }
}
