/*
 * Holds one service per type in a static dictionary. Services registered before InitializeServices
 * all get Initialize, then all get PostInitialize; a service registered after that runs both steps
 * as soon as it is added. Destroy empties the registry and clears the initialised flag, so
 * services registered afterwards wait for the next InitializeServices.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

class GameServiceManager
{
    /// <summary>
    /// Keyed by the generic type at the call site, so a service registered as an interface must be
    /// fetched through that same interface.
    /// </summary>
    private static Dictionary<Type, IGameService> services = new Dictionary<Type, IGameService>();

    /// <summary>
    /// Decides whether a new registration is initialised right away.
    /// </summary>
    private static bool initialized = false;

    public static void Destroy()
    {
        services.Clear();

        initialized = false;
    }

    public static bool RegisterService<T>(T service) where T : IGameService
    {
        bool didRegister = false;
        IGameService alreadyRegisteredService = null;

        Type type = typeof(T);

        if (services.TryGetValue(type, out alreadyRegisteredService))
        {
            // A duplicate keeps the first service, logs an error and returns false.
            Logger.ErrorCh("GameServices", ErrorCode.GAME_SERVICE_GENERAL_ERROR, "There is already a game service registered for the type '" + type + "'.");
        }
        else
        {
            services.Add(type, service);

            // If we try to register a service after we've already initialized the manager, we should quickly Initialize and PostInitialize the service.
            if (initialized)
            {
                InitializeService(service);
                PostInitializeService(service);
            }

            didRegister = true;
        }

        return didRegister;
    }

    public static T GetService<T>() where T : IGameService
    {
        IGameService service = null;

        Type type = typeof(T);

        // On a miss it logs an error and casts null, which gives null for a class or interface
        // type.
        if (!services.TryGetValue(type, out service))
        {
            Logger.ErrorCh("GameServices", ErrorCode.GAME_SERVICE_GENERAL_ERROR, "There was no registered game service for the type '" + type + "'.");
        }

        return (T)service;
    }

    public static void InitializeServices()
    {
        // Every Initialize runs before any PostInitialize, so PostInitialize can rely on all
        // registered services being initialised.
        foreach (IGameService service in services.Values)
        {
            InitializeService(service);
        }

        initialized = true;

        foreach (IGameService service in services.Values)
        {
            PostInitializeService(service);
        }
    }

    private static void InitializeService(IGameService service)
    {
        // Runs Initialize inside a stopwatch labelled with the service name.
        DebugUtils.StopWatch("Init game service " + service.ToString(), () => { service.Initialize(); });
    }

    private static void PostInitializeService(IGameService service)
    {
        DebugUtils.StopWatch("Post-init game service " + service.ToString(), () => { service.PostInitialize(); });
    }
}
