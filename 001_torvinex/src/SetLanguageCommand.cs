/*
 * Requests a locale configuration from the server by key. Any locale that comes back is saved as a
 * protobuf file under the app's persistent data folder and exposed through LoadedLocale. The
 * static helpers let other code read a locale later: a saved file takes precedence over a bundled
 * resource with the same key, and both are parsed with the same ProtobufExternalizer setup used
 * for saving. In mocked mode a placeholder locale is built and sent through the same success path,
 * so it is saved to disk too and will be found first by later loads.
 */
using com.torvinex.panda.proto;
using com.torvinex.network;
using System.IO;
using UnityEngine;
using ProtoBuf.Meta;

public class SetLanguageCommand : RpcCommand
{
    private string localeKey;
    public LocaleTO LoadedLocale { get; private set; }
    
    public SetLanguageCommand(string localeKey) 
    {
        this.localeKey = localeKey;
    }
    
    public override BaseReq buildReq()
    {
        var reqSetLocaleConfig = new ReqSetLocaleConfig();
        reqSetLocaleConfig.localeKey = localeKey;
        
        var baseReq = new BaseReq();
        baseReq.type = ReqRepType.RT_REQ_SET_LOCALE;
        baseReq.reqSetLocaleConfig = reqSetLocaleConfig;
        return baseReq;
    }
    
    protected override void HandleMocked() 
    {
        var baseResp = new BaseResp();
        var respSetLocaleConfig = new RespSetLocaleConfig();
        var localeConfig = respSetLocaleConfig.localeConfig = new LocaleTO();
        localeConfig.localeKey = localeKey;
        localeConfig.name = "Offline " + localeKey;
        localeConfig.version = "0";
        baseResp.respSetLocaleConfig = respSetLocaleConfig;
        this.onResponseSuccess(baseResp);
    }
    
    protected override void onResponseSuccess(BaseResp response) 
    {
        // Only a non-null locale is written to disk, but LoadedLocale is set either way, so it
        // becomes null when the response carried no locale.
        var responseLocale = response.respSetLocaleConfig.localeConfig;
        if (responseLocale != null)
        {
            SaveLocale(responseLocale);
        }
        LoadedLocale = responseLocale;
        base.onResponseSuccess(response);
    }
    
    public static void SaveLocale(LocaleTO to)
    {
        var serializer = new ProtobufExternalizer(new PersistenceSerializer());
        var buffer = serializer.GetBytes(to);
        File.WriteAllBytes(GetSavedFilePath(to.localeKey), buffer);
    }
    
    /// <summary>
    /// For a key such as "en", the file persistentDataPath + "/en" is tried first, then the
    /// TextAsset resource "config/en"; null is returned when neither exists.
    /// </summary>
    public static LocaleTO LoadLocaleByKey(string key)
    {
        var path = GetSavedFilePath(key);

        byte [] content = null;
        if (File.Exists(path)) 
        {
            content = File.ReadAllBytes(path);
        }
        else 
        {
            var resData = Resources.Load(GetResourcePath(key), typeof(TextAsset)) as TextAsset;
            // A Unity object converts to false when it is null, so a missing resource leaves
            // content null and the method returns null.
            if (resData)
            {
                content = resData.bytes;
            }
        }

        if (content != null) 
        {
            var serializer = new ProtobufExternalizer(new PersistenceSerializer());
            return serializer.Parse<LocaleTO>(content);
        }
        
        return null;
    }
    
    public static string GetSavedFilePath(string langKey)
    {
        var dirPath = Application.persistentDataPath;
        return dirPath + "/" + langKey;
    }

    public static string GetResourcePath(string langKey)
    {
        return "config/" + langKey;
    }
}
