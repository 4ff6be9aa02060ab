using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using com.torvinex.network;
using com.torvinex.panda.proto;

namespace com.torvinex.audits
{
	/// <summary>
	/// Queues the player's audit changes and sends them in order, batched in one ReqAuditChange at
	/// a time. It also services the connection each frame, polls the server while polling is on, and
	/// hands the notifications of every reply to the NotificationsManager.
	/// </summary>
	public class AuditChangeManager
	{
		public delegate string OnContentVersionType();

		public AuditChangeConfiguration Config;

		public Action<BaseResp> OnAuditError;

		public OnContentVersionType onContentVersion;

		private readonly RequestManager requestManager;
		private readonly NotificationsManager notificationsManager;
		private readonly List<BaseAuditChange> queue = new List<BaseAuditChange>();
		private readonly Stopwatch clock = Stopwatch.StartNew();

		private AuditBatch inFlight;
		private double firstQueuedAt;
		private double lastSentAt;
		private bool polling;

		public AuditChangeManager(RequestManager requestManager, AuditChangeConfiguration config, NotificationsManager notificationsManager)
		{
			this.requestManager = requestManager;
			this.Config = config;
			this.notificationsManager = notificationsManager;
		}

		private double Now
		{
			get { return clock.Elapsed.TotalSeconds; }
		}

		public void addAuditChange(BaseAuditChange auditChange)
		{
			if (queue.Count == 0)
			{
				firstQueuedAt = Now;
			}
			queue.Add(auditChange);
			CommsInspectorUtil.RecordAuditChange(auditChange);
		}

		/// <summary>
		/// Sends what is queued now, unless a batch is still waiting for its reply.
		/// </summary>
		public void SendCachedAuditChanges()
		{
			if (queue.Count > 0)
			{
				SendBatch();
			}
		}

		public void StartPolling()
		{
			polling = true;
			lastSentAt = Now;
		}

		public void StopPolling()
		{
			polling = false;
		}

		/// <summary>
		/// Called every frame: services the connection, then sends the queue once its time frame has
		/// passed, or an empty batch as a poll when nothing was sent for updateActivityFrameSeconds.
		/// </summary>
		public void Update()
		{
			requestManager._connection.Update();
			if (queue.Count > 0 && Now - firstQueuedAt >= Config.auditTimeFrameSecs)
			{
				SendBatch();
			}
			else if (polling && queue.Count == 0 && Now - lastSentAt >= Config.updateActivityFrameSeconds)
			{
				SendBatch();
			}
		}

		/// <summary>
		/// Sends everything queued and services the connection until every batch is answered (or has
		/// failed), so nothing is lost when the app pauses or quits.
		/// </summary>
		public void FlushAndBlockUntilAuditsComplete()
		{
			Stopwatch waited = Stopwatch.StartNew();
			int limit = Math.Max(ServerCommand.COMMAND_TIMEOUT, GameManager.instance.GetSocketConfiguration().auditCommandTimeout);
			SendCachedAuditChanges();
			while ((inFlight != null || queue.Count > 0) && waited.ElapsedMilliseconds < limit && !requestManager.hasFatalNetworkError())
			{
				requestManager._connection.Update();
				SendCachedAuditChanges();
				Thread.Sleep(5);
			}
			Logger.DebugCh("audit", "Flushed audits in " + waited.ElapsedMilliseconds + " ms, " + queue.Count + " left");
		}

		private void SendBatch()
		{
			if (inFlight != null || requestManager.hasFatalNetworkError())
			{
				return;
			}
			ReqAuditChange reqAuditChange = new ReqAuditChange();
			reqAuditChange.auditChanges.AddRange(queue);
			BaseReq req = new BaseReq();
			req.type = ReqRepType.REQ_AUDIT_CHANGE;
			req.authenticationTicket = requestManager.getAuthenticationToken();
			if (onContentVersion != null)
			{
				req.contentVersion = onContentVersion();
			}
			req.reqAuditChange = reqAuditChange;
			inFlight = new AuditBatch(this);
			queue.Clear();
			lastSentAt = Now;
			if (requestManager.send(req, inFlight) == null)
			{
				inFlight = null;
			}
		}

		private void OnBatchResponse(AuditBatch batch, BaseResp response)
		{
			if (batch != inFlight)
			{
				return;
			}
			inFlight = null;
			if (response.status == ReqRepStatus.OK)
			{
				notificationsManager.ProcessNotifications(response.notifications);
				return;
			}
			// Not accepted or not answered: the session cannot go on with a state the server may
			// not have.
			Logger.ErrorCh("audit", ErrorCode.ERROR, "Audit batch refused: " + response.errorCode + " " + response.errorMessage);
			if (OnAuditError != null)
			{
				OnAuditError(response);
			}
		}

		/// <summary>
		/// Listener of one sent batch; audit batches wait SocketConfiguration.auditCommandTimeout.
		/// </summary>
		private class AuditBatch : ServerCommand
		{
			private readonly AuditChangeManager manager;

			public AuditBatch(AuditChangeManager manager)
			{
				this.manager = manager;
			}

			public override void execute()
			{
				manager.SendBatch();
			}

			public override int GetResponseTimeout()
			{
				return GameManager.instance.GetSocketConfiguration().auditCommandTimeout;
			}

			public override void onResponse(BaseResp response)
			{
				manager.OnBatchResponse(this, response);
			}
		}
	}
}
