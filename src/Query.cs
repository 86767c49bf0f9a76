/// <summary>
/// A question the hint system asks about the game: Verify answers it from the live game state
/// and, when true, may leave facts and a camera target on the blackboard for the hint.
/// </summary>
public abstract class Query
{
    public abstract bool Verify(Blackboard blackboard);
}
