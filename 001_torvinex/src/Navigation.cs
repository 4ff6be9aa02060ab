using System;
using com.torvinex.panda.proto;

public class Navigation
{
    public StateContext Context
    {
        get;
        private set;
    }

    // A ContextValue is used to reference something within a context.
    public string ContextValue;

    public StateContext PrimaryContext {get; private set;}
    private string primaryContextValue;

    private static StateContext[] _primaryContexts = new StateContext[]
    {
        StateContext.LOGIN, StateContext.COMBAT, StateContext.EMPLOYEE_SHOP, StateContext.GACHA_SHOP, StateContext.CHARACTER_SHOP, StateContext.STARRING,
        StateContext.CHARACTER_SELECT, StateContext.CHARACTER_INFO_TOP, StateContext.DRAFT_WHELP, StateContext.LOTTERY, StateContext.EMAIL
    };

    public event Action OnContextChanged = null;

    public void SetContext(StateContext context, string value = null)
    {
        // While the primary context is lottery, every other change, including PopToPrimaryContext
        // from elsewhere, is ignored.
        if(PrimaryContext == StateContext.LOTTERY && context != StateContext.CHARACTER_SHOP)
        {
            // the lottery can only be left for the character shop
            return;
        }
        if(Context == context && ContextValue == value)
        {
            return; // nothing to do
        }
        Context = context;
        ContextValue = value;
        // Only contexts in the list become the target of PopToPrimaryContext; other contexts leave
        // the previous primary in place.
        if(Array.IndexOf(_primaryContexts, context) >= 0)
        {
            // 'primary' contexts are contexts that users are allowed to 'return' to.
            PrimaryContext = context;
            primaryContextValue = value;
        }
        if(OnContextChanged != null)
        {
            OnContextChanged();
        }
    }

    public void PopToPrimaryContext()
    {
        SetContext(PrimaryContext, primaryContextValue);
    }
}
