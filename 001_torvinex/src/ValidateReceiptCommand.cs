using System;
using com.torvinex.panda.proto;

/// <summary>
/// Asks the server to validate a store receipt. Only the server's verdict grants anything: the
/// callback gets (purchaseId, transactionId, currency granted, success, shouldRetry, onyx
/// granted, customAnalyticsEvent). A refusal that carries a verdict goes to the callback as a
/// failure (with the server's retry flag); an error without a verdict goes to onError.
/// </summary>
public class ValidateReceiptCommand : RpcCommand
{
	private readonly string receipt;
	private readonly ReceiptType receiptType;
	private readonly string transactionId;
	private readonly string purchaseId;
	private readonly Action<string, string, int, bool, bool, int, string> onValidated;
	private readonly string customAnalyticsEvent;

	public ValidateReceiptCommand(string receipt, ReceiptType receiptType, string transactionId, string purchaseId,
		Action<string, string, int, bool, bool, int, string> onValidated, string customAnalyticsEvent)
	{
		this.receipt = receipt;
		this.receiptType = receiptType;
		this.transactionId = transactionId;
		this.purchaseId = purchaseId;
		this.onValidated = onValidated;
		this.customAnalyticsEvent = customAnalyticsEvent;
	}

	public override BaseReq buildReq()
	{
		ReqValidateReceipt req = new ReqValidateReceipt();
		req.receiptType = receiptType;
		req.receiptData = receipt ?? string.Empty;
		return new BaseReq
		{
			type = ReqRepType.REQ_VALIDATE_RECEIPT,
			reqValidateReceipt = req
		};
	}

	protected override void onResponseSuccess(BaseResp response)
	{
		RespValidateReceipt result = response.respValidateReceipt;
		if (result == null || result.bug)
		{
			Logger.ErrorCh("IAP_Validate", ErrorCode.IAP_VALIDATION_FAIL, "Receipt validation answered without a verdict, purchaseId: " + purchaseId);
			Report(0, false, true, 0);
		}
		else
		{
			bool granted = result.currencyRewarded > 0 || result.onyxRewarded > 0;
			Report(result.currencyRewarded, granted, !granted && result.retry, result.onyxRewarded);
		}
		base.onResponseSuccess(response);
	}

	protected override void onResponseError(BaseResp response)
	{
		if (response.respValidateReceipt != null)
		{
			Logger.WarnCh("IAP_Validate", "Receipt refused: " + response.errorMessage + ", purchaseId: " + purchaseId);
			Report(0, false, response.respValidateReceipt.retry, 0);
			return;
		}
		base.onResponseError(response);
	}

	private void Report(int quantity, bool success, bool shouldRetry, int onyx)
	{
		if (onValidated != null)
		{
			onValidated(purchaseId, transactionId, quantity, success, shouldRetry, onyx, customAnalyticsEvent);
		}
	}
}
