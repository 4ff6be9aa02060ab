/*
 * Looks up clides for one or more Facebook ids through the user service. All three constructors
 * reduce their input to a list of ids, which buildReq copies into the request.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

public class GetClidesByFacebookIdCommand : UserServiceRpcCommand
{
	private List<string> facebookIds;

	/// <summary>
	/// Keeps a reference to the caller's list, so any changes made to it before buildReq are sent
	/// too.
	/// </summary>
	public GetClidesByFacebookIdCommand(List<string> facebookIds 	)
    {
        this.facebookIds = facebookIds;
    }

	public GetClidesByFacebookIdCommand(List<FacebookProfile> profiles 	)
    {
        facebookIds = new List<string>();
        foreach ( FacebookProfile profile in profiles ) {
            facebookIds.Add( profile.id );
        }
    }

	public GetClidesByFacebookIdCommand(string facebookId)
	{
		facebookIds = new List<string>();
		facebookIds.Add(facebookId);
	}

    public override BaseReq buildReq()
    {
        var reqGetClidesByFacebook = new ReqGetClidesByFacebook();
        reqGetClidesByFacebook.facebookIds.AddRange(facebookIds);

        return new BaseReq
        {
            type = ReqRepType.REQ_GET_CLIDES_BY_FACEBOOK,
            reqGetClidesByFacebook = reqGetClidesByFacebook
        };
    }
}
