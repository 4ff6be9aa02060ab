// Stand-ins for the third-party Unity plug-ins and SDKs the game uses, one folder each:
// NGUI, Tk2d, HOTween, Prime31 (with Play Game Services), Facebook.Unity, Adjust, Swrve,
// OnePF (OpenIAB store), JBConsole, Fabric (audio), GooglePlayDownloader, JsonFx.
// Nothing here contacts a network host: the SDKs keep what they are told, and those that
// would need a signed-in account or a payment answer "not signed in" / "unpaid".
