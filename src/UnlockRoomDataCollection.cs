/*
 * Copies the state of unlockable room managers into cloud-serialized records and writes those
 * states back onto live managers. Records are keyed by the room type name followed by the local
 * id, and the constructor and UpdateManagers build that key the same way, so a manager finds its
 * own record. A manager with no matching record keeps its current state.
 */
using UnityEngine;
using Persister;
using System.Collections.Generic;
using DG.Tweening;
using System;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

public class UnlockRoomManagerDataCollection {
	[CloudSerialized] public Dictionary<string, UnlockRoomManagerData> proxies = new Dictionary<string, UnlockRoomManagerData> ();

	public UnlockRoomManagerDataCollection(){}
	public UnlockRoomManagerDataCollection(UnlockRoomManager[] managers)
	{
		foreach (var man in managers) {
			// When two managers produce the same key, the later one overwrites the earlier record.
			proxies [man.roomType.ToString () + man.roomLocalId] = new UnlockRoomManagerData (man);
		}
	}

	// updates existing managers with cloud data.
	public void UpdateManagers(UnlockRoomManager[] managers)
	{
		foreach (var man in managers) {
			var key = man.roomType.ToString () + man.roomLocalId;
			if (proxies.ContainsKey (key)) {
				var cloud = proxies [key];
				// Enum.Parse throws if the stored string does not name an UnlockState member.
				var state = (UnlockRoomManager.UnlockState)Enum.Parse (typeof(UnlockRoomManager.UnlockState), cloud.currentState);
				man.SetState (state, false, false);
			} 
		}
	}
}

public class UnlockRoomManagerData {
	[CloudSerialized] public int roomLocalId;
	[CloudSerialized] public string roomType;
	[CloudSerialized] public uint startTime;
	[CloudSerialized] public float totalDuration;
	[CloudSerialized] public string currentState;
	[CloudSerialized] public int placementSlotId;

	public UnlockRoomManagerData(){}
	public UnlockRoomManagerData(UnlockRoomManager target)
	{
		roomLocalId = target.roomLocalId;
		roomType = target.roomType.ToString ();
		// A manager without a timer stores zero for both start time and duration.
		startTime = target.timer == null ? 0 : target.timer.startTimeSeconds;
		totalDuration = target.timer == null ? 0 : target.timer.totalDurationSeconds;
		currentState = target.currentState.ToString();
		placementSlotId = target.placementSlotId;
	}
}
