/*
 * Debug commands sent to the server, each derived from AuthRequiredCommand. Every constructor
 * stores its arguments. buildReq copies them into a typed debug request and wraps it in a BaseReq,
 * setting the ReqRepType and the one matching request field. Only DebugAttackPlayerCommand changes
 * execution, removing the local profile's shield before the base command runs. It is also declared
 * outside the namespace, so callers reach it without the debug namespace.
 */
using System;
using System.Runtime.CompilerServices;
using com.torvinex.panda.proto;

namespace com.torvinex.commands.debug
{
	public class DebugAddCloakCommand : AuthRequiredCommand
	{
		string clide;
		string cloakedBy;
		long   expiry;

		public DebugAddCloakCommand(string clide, string cloakedBy, long expiry)
		{
			this.clide = clide;
			this.cloakedBy = cloakedBy;
			this.expiry = expiry;
		}
		public override BaseReq buildReq()
		{
			ReqDebugAddCloak debugRequest = new ReqDebugAddCloak();
			debugRequest.clide = clide;
			// The cloakedBy argument is sent as the request's cloakByClide.
			debugRequest.cloakByClide = cloakedBy;
			debugRequest.expiry = expiry;

			// The type and the populated request field must match, otherwise the request does not
			// describe itself correctly.
			BaseReq req = new BaseReq {
				type = ReqRepType.DEBUG_ADD_CLOAK,
				reqDebugAddCloak = debugRequest,
			};
			return req;
		}
	}

	public class DebugAddNotificationCommand : AuthRequiredCommand
	{
		NotificationTO notification;

		public DebugAddNotificationCommand(NotificationTO notification)
		{
			this.notification = notification;
		}
		public override BaseReq buildReq()
		{
			ReqDebugAddNotification debugRequest = new ReqDebugAddNotification();
			debugRequest.notification = notification;

			BaseReq req = new BaseReq {
				type = ReqRepType.DEBUG_ADD_NOTIFICATION,
				reqDebugAddNotification = debugRequest,
			};
			return req;
		}
	}
}

/// <summary>
/// Declared in the global namespace, unlike the other debug commands here.
/// </summary>
public class DebugAttackPlayerCommand : AuthRequiredCommand
{
	string victimClide;

	public DebugAttackPlayerCommand(string victimClide)
	{
		this.victimClide = victimClide;
	}

	public override void execute()
	{
		// The shield is removed locally before base.execute sends the request, so the local
		// profile changes even if the request then fails.
		GameManager.instance.profile.RemoveShield(); //may confuse due to trigger
		base.execute();
	}

	public override BaseReq buildReq()
	{
		ReqDebugAttackPlayer debugRequest = new ReqDebugAttackPlayer();
		debugRequest.clide = victimClide;

		BaseReq req = new BaseReq {
			type = ReqRepType.DEBUG_ATTACK_PLAYER,
			reqDebugAttackPlayer = debugRequest,
		};
		return req;
	}
}

namespace com.torvinex.commands.debug
{

	public class DebugDeletePlayerCommand : AuthRequiredCommand
	{
		String deletingClide;

		public DebugDeletePlayerCommand(String deletingClide)
		{
			this.deletingClide = deletingClide;
		}

		public override BaseReq buildReq()
		{
			ReqDebugDeletePlayer debugRequest = new ReqDebugDeletePlayer();
			// The clide passed to the constructor names the player the server is asked to delete.
			debugRequest.clide = deletingClide;

			BaseReq req = new BaseReq {
				type = ReqRepType.DEBUG_DELETE_PLAYER,
				reqDebugDeletePlayer = debugRequest,
			};
			return req;
		}
	}

	public class DebugMoveServerTime : AuthRequiredCommand
	{
		long offset;

		public DebugMoveServerTime (long offset)
		{
			this.offset = offset;
		}

		public override BaseReq buildReq()
		{
			ReqDebugGameClock request = new ReqDebugGameClock();
			// The offset is sent as incrementalTime, a value added to the server's clock rather
			// than a new clock value.
			request.incrementalTime = offset;

			BaseReq req = new BaseReq {
				type = ReqRepType.DEBUG_MOVE_TIME,
				reqDebugGameClock = request,
			};
			return req;
		}
	}

	public class DebugRemoveCloakCommand : AuthRequiredCommand
	{
		string clide;

		public DebugRemoveCloakCommand(string clide)
		{
			this.clide = clide;
		}

		public override BaseReq buildReq()
		{
			ReqDebugRemoveCloak debugRequest = new ReqDebugRemoveCloak();
			// Only the clide is sent, without the cloaking clide or expiry used when adding a
			// cloak.
			debugRequest.clide = clide;

			BaseReq req = new BaseReq {
				type = ReqRepType.DEBUG_REMOVE_CLOAK,
				reqDebugRemoveCloak = debugRequest,
			};
			return req;
		}
	}
}
