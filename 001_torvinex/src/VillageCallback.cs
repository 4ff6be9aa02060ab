/// <summary>
/// Receives a village fetched from the server, or null when it could not be had.
/// </summary>
public delegate void VillageCallback(Village village);
