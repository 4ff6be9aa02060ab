/*
 * Holds environment settings such as service keys, sign-in switches, config and asset locations
 * and socket settings, and loads them from a JSON text resource. CreateFromFile prefers the
 * resource envconfig.local and falls back to envconfig. If neither yields a config, it logs a
 * warning and returns an instance built from the field initialisers shown here.
 */
using System;
using com.torvinex.network;
using UnityEngine;

public class EnvConfig
{
	public string deviceType = "Apple_Enterprise_Panda_Production";
	
	public bool gameCenterEnabled;
	public bool googlePlayEnabled;

	public bool directPlay;
	public bool codeRequired;

	public string flurryKey = "YOUR_FLURRY_KEY";
	public string swrveKey = "YOUR_SWRVE_KEY";
	public int swrveGameId = 0;

	public string matAdvertisingID = "YOUR_MAT_ADVERTISING_ID";
	public string matConversionKey = "YOUR_MAT_CONVERSION_KEY";
	public string facebookAppId = "YOUR_FACEBOOK_APP_ID";
	public string facebookClientToken = "YOUR_FACEBOOK_CLIENT_TOKEN";
	
	public string gcmSenderID = "YOUR_GCM_SENDER_ID";

	public string googlePlayAppID = "YOUR_GOOGLE_PLAY_APP_ID";
	public string googlePlayLicenceKey = "YOUR_GOOGLE_PLAY_LICENCE_KEY";

	public string maintenanceConfig = "https://s3.amazonaws.com/config.studio.example/gateway/int.json";

    public string hostConfig = string.Empty;
	
	public string assetBundle = string.Empty;
	
	public string androidBackupKey = string.Empty;

	public string streamedAssets = "assets.studio.example";

	public string chartboostAppIdAndroid;
	public string chartboostSignatureAndroid;
	public string chartboostAppIdiOS;
	public string chartboostSignatureiOS;

    public string obbPath;

	public string tapjoyAppId;

	public string fyberAppID;
	public string fyberSecurityToken;

	public SocketConfiguration socket = new SocketConfiguration();
	
	public string adjustKey = "YOUR_ADJUST_KEY";

    // Possible values are 'Production', 'Sandbox' and 'None'
	public string adjustEnvironment = "Sandbox";

    /// <summary>
    /// Always returns a non-null config. The local resource wins only when it both exists and
    /// parses, so a broken local file gives way to the base one.
    /// </summary>
    public static EnvConfig CreateFromFile ()
    {
        EnvConfig config = TryLoad ( "envconfig.local" );
        if ( config == null )
        {
            config = TryLoad ( "envconfig" );
        }

        if ( config == null )
        {
            config = new EnvConfig ();
            Logger.WarnCh ( "config", "Failed to load any envconfig" );
        }
        
        return config;
    }

    private static EnvConfig TryLoad (string name)
    {
        // Resources.Load gives null when no resource has this name, which leaves result null.
        TextAsset config = (TextAsset)Resources.Load ( name );
        EnvConfig result = null;
        if ( config != null )
        {
            try
            {
                result = JsonWrapper.Deserialize <EnvConfig> ( config.text, true );
            }
            catch ( Exception e )
            {
                // A parse failure is only logged at debug level and is returned as null, so
                // CreateFromFile goes on to the next name.
                Logger.DebugCh ( "config", e );
            }
        }

        return result;
    }
}
