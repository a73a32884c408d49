// Stand-in for the Android billing plug-in's GoogleIABManager (it can't be had here): the events
// the store would raise; with no store here, nothing raises them.
using System;

public class GoogleIABManager
{
	public static event Action billingSupportedEvent;
	public static event Action<string> billingNotSupportedEvent;
}
