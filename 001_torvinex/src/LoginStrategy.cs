/*
 * Base for one platform sign-in used by the all-in-one login. By default the player counts as
 * logged in when getLoggedInKey is not null, and silent login reports that at once through success
 * or fail. Prompted login is the same as silent login, and logout just calls done.
 */
using System;
using com.torvinex.panda.proto;

public abstract class LoginStrategy
{
	protected LoginStrategy()
	{
	}

	public abstract bool isEnabled();

	public abstract bool hasInteractiveLogin();

	public abstract LookupKeyType getLookupKeyType();

	public abstract string getLoggedInName();

	public abstract string getLoggedInKey();

	public abstract void addToLoginRequest(ReqAllInOneLogin loginReq);

	public virtual bool isLoggedIn()
	{
		return getLoggedInKey() != null;
	}

	public virtual void OnAdded()
	{
	}

	public virtual void StartSilentLogin(Action success, Action fail)
	{
		Logger.DebugCh("Login", GetType().Name + ".StartSilentLogin");
		if (isLoggedIn())
		{
			success();
		}
		else
		{
			fail();
		}
	}

	public virtual void StartPromptedLogin(Action success, Action fail)
	{
		StartSilentLogin(success, fail);
	}

	public virtual void Logout(Action done)
	{
		done();
	}
}
