/*
 * Requests the current user's Facebook profile and, when started through CallAndAttach, stores
 * that profile on GameManager and links the Facebook account to the game account with an
 * AttachFacebookCommand. Errors log out of Facebook and are forwarded to OnErrorReceived when a
 * handler is set.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

public class FbMeCall : FacebookCall
{
    /// <summary>
    /// Nothing resets this flag, so once CallAndAttach has run, any later Call on the same instance
    /// also attaches.
    /// </summary>
    private bool attach;

    public FbMeCall()
    {
    }

    public void CallAndAttach()
    {
        attach = true;
        Call();
    }

    public override void Call()
    {
        FacebookHandler.GetInstance().Me(OnFacebookProfileReceievd);
    }

    private void OnFacebookProfileReceievd(string error, Dictionary<string, object> result)
    {
        // An empty error string counts as success, the same as null.
        if (error != null && error.Length > 0)
        {

            Debug.Log("Facebook profile error: " + error);
            if (OnErrorReceived != null)
            {
                FacebookHandler.GetInstance().Logout();
                OnErrorReceived(error);
            }
        }
        else
        {
            // A successful response with no data ends silently, with no callback and no attach.
            if(result == null)
            {
                return;
            }
            if (attach)
            {
                AttachFacebook(new FacebookProfile(result));
            }
        }
    }

    public void AttachFacebook(FacebookProfile fbProfile)
    {
        Debug.Log("facebook id: " + fbProfile.id + ", name: " + fbProfile.fullname + ", email: " + fbProfile.email);
        // The profile is stored globally before the command is built, and the command reads its id
        // and email back from GameManager.
        GameManager.instance.facebookProfile = fbProfile;

        // A fingerprint is sent before the attach request is issued.
        UserFingerPrintingUtils.SendFingerPrint();
        AttachFacebookCommand cmd = new AttachFacebookCommand(GameManager.instance.facebookProfile.id, null, GameManager.instance.facebookProfile.email);
        // Only success is handled here; it just logs.
        cmd.onSuccess = delegate(BaseResp resp)
        {
            Debug.Log("facebook is attached");
        };
        cmd.execute();
    }
}
