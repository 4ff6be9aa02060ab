using com.torvinex.panda.proto;

/// <summary>
/// Shows the world map, centred on node when one is given.
/// </summary>
public delegate void ShowWorldMapCallback(NodeTemplate node);
