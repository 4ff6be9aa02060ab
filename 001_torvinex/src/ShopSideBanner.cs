/*
 * Holds the shop's side banner widgets and exposes the setters the shop panel uses to fill it;
 * each setter skips a widget that is not assigned.
 */
using UnityEngine;
using System;

public class ShopSideBanner : MonoBehaviour
{
    public UIImageWithPathSymbol Image;
    public UILabel Description;
    public SimpleButtonSymbol Button;
    public SimpleLabelSymbol CountRooster;
    public GameObject ContentHolder;
    public GameObject EmptyContentHolder;

    /// <summary>
    /// Shows the content holder and hides the empty holder, or the reverse.
    /// </summary>
    public void SetContentEnabled(bool enabled)
    {
        if(ContentHolder != null)
        {
            UIUtils.SetActiveIfExists(ContentHolder, enabled);
        }
        if(EmptyContentHolder != null)
        {
            UIUtils.SetActiveIfExists(EmptyContentHolder, !enabled);
        }
    }

    public void SetDescription(string text, bool tryToLocalize = true)
    {
        if (this.Description != null)
        {
            this.Description.text = this.GetTextOrLocalizedText(text, tryToLocalize);          
        }
    }

    /// <summary>
    /// The counter is hidden for zero or negative counts, but its text is still updated.
    /// </summary>
    public void SetCount(int count)
    {
        if (this.CountRooster != null)
        {        
            UIUtils.SetActiveIfExists(this.CountRooster, count > 0);            
            this.CountRooster.SetText(String.Empty + count, false);            
        }
    }


    public void SetImage(string imagePath)
    {
        if (this.Image != null)
        {
            this.Image.SetPath(imagePath);          
        }
    }

    /// <summary>
    /// Localization is left to the button's own SetText.
    /// </summary>
    public void SetButtonText(string text, bool tryToLocalize = true)
    {
        if (this.Button != null)
        {
            Button.SetText(text, tryToLocalize);
        }
    }

    /// <summary>
    /// Looks the key up in Lang and keeps the raw text when the lookup returns null, so plain
    /// strings pass through unchanged.
    /// </summary>
    private string GetTextOrLocalizedText(string text, bool tryToLocalize)
    {
        string result = text;
        if (tryToLocalize)
        {
           string localizedText = Lang.GetString(text);
           if(localizedText != null)
           {
                result = localizedText;
           }
        }
        return result;
    }
}
