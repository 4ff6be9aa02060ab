using System;

/// <summary>
/// The error that sent the player back to the login screen: a client ErrorCode or a server error
/// number, and optionally a text that replaces the localised one.
/// </summary>
public class ErrorCodeDetails
{
	public int code;
	public string overrideText;

	public static ErrorCodeDetails CreateDetails(ErrorCode errorCode)
	{
		return CreateDetails((int)errorCode);
	}

	public static ErrorCodeDetails CreateDetails(int errorCode)
	{
		ErrorCodeDetails details = new ErrorCodeDetails();
		details.code = errorCode;
		return details;
	}

	public void SetOverrideText(string text)
	{
		overrideText = text;
	}

	/// <summary>
	/// The override text, else the localised "ErrorCode_&lt;NAME&gt;" text, else a generic message
	/// with the number.
	/// </summary>
	public string GetText()
	{
		if (!string.IsNullOrEmpty(overrideText))
		{
			return overrideText;
		}
		string name = Enum.IsDefined(typeof(ErrorCode), code) ? ((ErrorCode)code).ToString() : code.ToString();
		string generic = Lang.GetString("ErrorCodeGeneric", "Something went wrong. Please try again.", true) + " (" + code + ")";
		return Lang.GetString("ErrorCode_" + name, generic, true);
	}

	public override string ToString()
	{
		return "ErrorCodeDetails(" + code + (overrideText != null ? ", " + overrideText : string.Empty) + ")";
	}
}
