using System;

using TimeExtensions;

// Returns true if a new floor is available at a level the player has reached
// and the player has enough money to unlock it and the player has not recently opened
// the build popup.
// This is meant to provoke the player to unlocking a new floor.
internal class AffordableFloorUnlockExists : Query 
{
	public AffordableFloorUnlockExists()
	{
	}

	public override bool Verify(Blackboard blackboard)
	{
        int currentLevel = ProgressionModel.Instance.currentLevel;
        int requiredLevel;
        int amount;
        int newStarLevel;

        ProgressionModel.Instance.GetNextFloorUnlockCostAndLevel(out amount, out requiredLevel, out newStarLevel);
        double seconds = 0.0;

        // With no recorded popup time, seconds stays 0, so the 300-second check fails and the
        // query returns false.
        if (blackboard.FactExistsAsNumber("last_build_popup_opened_time"))
        {
			double lastBuildPopupOpenDateTime = blackboard.getFactAsNumber("last_build_popup_opened_time");
			DateTime now = DateTime.UtcNow;
			seconds = TimeExtensions.DateTimeHelper.SecondsSinceUnixTime(now, lastBuildPopupOpenDateTime);
        }

        // All four must hold, including more than 300 seconds since the build popup last opened.
        if (requiredLevel <= currentLevel && 
            newStarLevel <= ProgressionModel.Instance.highestHotelStarRating &&
            Currency.Instance.SoftCurrency1 >= amount && 
            seconds > 300.0)
        {
			int nextLevel = ProgressionModel.Instance.currentHotelLevel + 1;
			// Floors outside 1 to 4 get no ordinal word in front of the sign suffix.
			string floor_sign = OrdinalWordForFloor(nextLevel) + "_floor_upgrade_sign";

        	// The sign fact is written only when the query succeeds.
        	blackboard.addFact("@floor_upgrade_sign", floor_sign, false);
            return true;
        }

        return false;
	}

    public string OrdinalWordForFloor(int floor)
    {
        switch (floor)
        {
            case 1:
                return "first";
            case 2:
                return "second";
            case 3:
                return "third";
            case 4:
                return "fourth";
            default:
                return String.Empty;
        }
    }

    public override string ToString()
    {
        return "TBD";
    }
}
