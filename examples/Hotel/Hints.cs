// What the absent hint system and the sandbox scene would do: ask every hint query, and load the
// voxel sandbox scene.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static partial class Program
{
    /// <summary>`hints`: Verify of every query on the blackboard, with what each wrote on it.</summary>
    static void StartHints(Blackboard blackboard)
    {
        Commands["hints"] = a =>
        {
            // The time threshold is now minus 120 seconds, taken each time the command runs rather
            // than once when the command is registered.
            var queries = new List<Query>
            {
                new AffordableFloorUnlockExists(), new EmptyGuestRoomExists(),
                new FactIsLessThan("last_basemill_entered_time", DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 120),
                new UnlockableGuestRoomExists(), new IdleMillExists(), new BaseProductionHasCapacity(),
                new MillToUnveilExists(), new AffordableMillUnlockExists(), new AffordableGuestRoomExists(),
                new UpgradableGuestRoomExists(), new CollectibleProductExistsTimeGreaterThan(60)
            };
            foreach (var query in queries)
            {
                // Cleared before each query, so only a camera target set by this query is
                // reported.
                blackboard.cameraTarget = null;
                var before = Facts(blackboard);
                var answer = query.Verify(blackboard);
                // A fact is listed if it is new or its text changed. Facts that a query removes
                // are not listed.
                var wrote = Facts(blackboard).Except(before).ToList();
                if (blackboard.cameraTarget != null)
                    wrote.Add("camera target " + blackboard.cameraTarget.name);
                Console.WriteLine(query.GetType().Name + ": " + answer + (wrote.Count > 0 ? " (" + string.Join(", ", wrote) + ")" : ""));
            }
        };
        Commands["sandbox"] = a => BuildSandbox();
    }

    static string[] Facts(Blackboard blackboard)
    {
        // Relies on Blackboard.ToString listing the facts separated by ", ", ahead of any ";
        // camera target" part.
        return blackboard.ToString().Split("; camera target")[0].Split(", ");
    }

    /// <summary>The sandbox scene: a voxel room with a few decorations; taps then go to its touch manager.</summary>
    public static void BuildSandbox()
    {
        EngineHost.UnloadScene();
        var scene = new GameObject("SandboxScene");
        // The scene is kept inactive while components are added and wired, so none wakes before
        // its fields are set. It is activated once the wiring is done.
        scene.SetActive(false);
        Add<StaticInitializer>(scene.transform, "StaticInitializer");
        var camera = Add<Camera>(scene.transform, "RoomCamera");
        var room = Add<RoomVoxelController>(scene.transform, "Room");
        var touch = Add<RoomVoxelTouchManager>(scene.transform, "DecoTouch");
        var decorations = new[] { (1, 0, 0), (2, 3, 2), (3, 7, 7) };
        foreach (var (id, x, z) in decorations)
            Add<DecoVoxelController>(room.transform, "Deco" + id).data = new DecoVoxelController.Placement { decoId = id, x = x, z = z };
        var sandbox = Add<RoomVoxelSandboxManager>(scene.transform, "Sandbox");
        Set(sandbox, "m_RoomCamera", camera);
        Set(sandbox, "m_RoomController", room);
        Set(sandbox, "m_DecoTouchManager", touch);
        Set(sandbox, "m_RoomComponents", new RoomPieceRefs());
        scene.SetActive(true);
        Console.WriteLine("sandbox loaded: " + room);
    }
}
