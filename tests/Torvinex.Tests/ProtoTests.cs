using System.IO;
using com.torvinex.network.proto;
using com.torvinex.panda.proto;
using ProtoBuf;
using Xunit;

public class ProtoTests
{
	static T RoundTrip<T>(T message)
	{
		using (var stream = new MemoryStream())
		{
			Serializer.Serialize(stream, message);
			stream.Position = 0;
			return Serializer.Deserialize<T>(stream);
		}
	}

	[Fact]
	public void ALoginRequestKeepsItsTypeAndFields()
	{
		var req = new BaseReq { id = 7, type = ReqRepType.LOGGED_IN_REQ_REP, appVersion = "1.2.3" };
		req.reqAllInOneLogin = new ReqAllInOneLogin { loginBy = LoginBy.FIRST_BACK, deviceId = "dev-1", os = "android" };

		BaseReq back = RoundTrip(req);

		Assert.Equal(7, back.id);
		Assert.Equal(ReqRepType.LOGGED_IN_REQ_REP, back.type);
		Assert.Equal("1.2.3", back.appVersion);
		Assert.Equal(LoginBy.FIRST_BACK, back.reqAllInOneLogin.loginBy);
		Assert.Equal("dev-1", back.reqAllInOneLogin.deviceId);
		Assert.Equal("android", back.reqAllInOneLogin.os);
		Assert.Null(back.reqLogin);
	}

	[Fact]
	public void ALoginReplyKeepsItsTypeStatusAndFields()
	{
		var resp = new BaseResp { id = 7, type = ReqRepType.LOGGED_IN_REQ_REP, status = ReqRepStatus.OK, shard = 3 };
		resp.featuresUnderMaintenance.Add("TOURNAMENT");
		resp.respAllInOneLogin = new RespAllInOneLogin { clide = "c-42", authenticationTicket = "ticket", expiryTime = 123456789L };

		BaseResp back = RoundTrip(resp);

		Assert.Equal(7, back.id);
		Assert.Equal(ReqRepType.LOGGED_IN_REQ_REP, back.type);
		Assert.Equal(ReqRepStatus.SUCCESS, back.status);
		Assert.Equal(3, back.shard);
		Assert.Equal(new[] { "TOURNAMENT" }, back.featuresUnderMaintenance);
		Assert.Equal("c-42", back.respAllInOneLogin.clide);
		Assert.Equal("ticket", back.respAllInOneLogin.authenticationTicket);
		Assert.Equal(123456789L, back.respAllInOneLogin.expiryTime);
		Assert.Null(back.respSyncProfile);
	}

	[Fact]
	public void TheMessageHeaderKeepsItsFields()
	{
		var header = new ClientServerMessageHeader { service = "user", clide = "c-42", tokenid = "5", shard = 2, ignoreMaintenance = true };

		ClientServerMessageHeader back = RoundTrip(header);

		Assert.Equal("user", back.service);
		Assert.Equal("c-42", back.clide);
		Assert.Equal("5", back.tokenid);
		Assert.Equal(2, back.shard);
		Assert.True(back.ignoreMaintenance);
	}
}
