/*
 * Base type for Facebook requests: Call starts the request, and failures are reported through
 * OnErrorReceived.
 */
using UnityEngine;

public abstract class FacebookCall
{
    public OnErrorReceivedType OnErrorReceived;

    public abstract void Call();

    public delegate void OnErrorReceivedType(string error);
}
