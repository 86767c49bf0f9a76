using System.Linq;

// Returns true if an UnlockRoomManager object is ready to build
internal class UnlockableGuestRoomExists : Query 
{
	public UnlockableGuestRoomExists()
	{
	}

	public override bool Verify(Blackboard blackboard)
	{
        var availableDoors = UnlockRoomManager.GetUnlockableGuestRooms();
        // Any single unlockable guest room is enough to make this true.
        return availableDoors.Any();
	}
}
