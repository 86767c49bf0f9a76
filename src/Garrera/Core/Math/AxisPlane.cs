namespace Garrera.Core.Math
{
    /// <summary>
    /// The plane in which path points are dragged in the editor.
    /// </summary>
    public enum AxisPlane
    {
    }
}
