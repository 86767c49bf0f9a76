/*
 * Holds a current account and a friend list in a ScriptableObject. Init stores the account and
 * sets the initialized flag. AddFriend appends without checking for duplicates.
 */
using System.Collections.Generic;
using Garrera.Sdk;
using UnityEngine;

public class SimpleGraphModel : ScriptableObject
{
    private bool initialized;
    public bool Initialized
    {
        get { return initialized; }
    }

    private AccountData? currentUser;
    public AccountData? CurrentUser
    {
        get { return currentUser; }
    }

    private List<AccountData> friends = new List<AccountData>();

    public void Init(AccountData currentUser)
    {
        this.currentUser = currentUser;
        this.initialized = true;
    }

    public void AddFriend(AccountData friend)
    {
        this.friends.Add(friend);
    }
}
