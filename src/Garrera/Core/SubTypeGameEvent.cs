namespace Garrera.Core
{
    /// <summary>
    /// A game event of one kind that also says which variant of it happened.
    /// </summary>
    public abstract class SubTypeGameEvent<T> : IGameEvent
    {
        public readonly T SubType;

        protected SubTypeGameEvent(T subType)
        {
            this.SubType = subType;
        }
    }
}
