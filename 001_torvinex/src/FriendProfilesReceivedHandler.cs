using System.Collections.Generic;

/// <summary>
/// Called by FacebookHandler with the friends' combined profiles.
/// </summary>
public delegate void FriendProfilesReceivedHandler(List<CombinedProfile> friends);
