/// <summary>
/// Checks if the specified fact has a value that's less than a given threshold.
/// </summary>
class FactIsLessThan : Query
{

    private double threshold;
    private string factname;

    public FactIsLessThan(string _factname, double _threshold)
    {
        this.factname = _factname;
        this.threshold = _threshold;
    }

    public override bool Verify(Blackboard blackboard)
    {
        if (blackboard.FactExistsAsNumber(factname))
        {
            double value = blackboard.getFactAsNumber(factname);
            // Strict comparison: a value equal to the threshold fails.
            return value < threshold;
        }

        // A missing fact, or one not stored as a number, passes the check rather than failing it.
        return true;
    }
}
