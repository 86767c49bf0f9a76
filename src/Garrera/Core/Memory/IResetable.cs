namespace Garrera.Core.Memory
{
    /// <summary>
    /// A pooled object that returns to its pristine state when given back to the pool.
    /// </summary>
    public interface IResetable
    {
        void Reset();
    }
}
