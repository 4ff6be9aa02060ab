/*
 * On start, puts a fixed label on the referenced GreenButtonSymbol and logs a message on each
 * click; nothing happens if the reference is unset.
 */
using UnityEngine;


public class SymbolTest : MonoBehaviour
{
    public GreenButtonSymbol GreenButtonRef;

	private void Start()
	{
	    if(GreenButtonRef != null)
	    {
	        GreenButtonRef.SetText("YEHHHHH");
	        GreenButtonRef.OnClick += GreenButtonRefOnOnClick;
	    }
	}

    private void GreenButtonRefOnOnClick()
    {
        Debug.Log("Clicked!");
    }

    private void Update()
	{
	    
	}
}
