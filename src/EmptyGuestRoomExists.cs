// Returns true if and only if there is an active guest room that is not in use.
internal class EmptyGuestRoomExists : Query 
{
	public EmptyGuestRoomExists()
	{
	}

	public override bool Verify(Blackboard blackboard)
	{
		// True when at least one room comes back for this range.
		return GuestRoom.GetAvailableRooms(0, 99).Length > 0;
	}
}
