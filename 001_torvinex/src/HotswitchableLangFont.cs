using UnityEngine;

/// <summary>
/// Attached to gameobjects with a UiFont which isn't set to LangFonts - it will be swapped out by editor scripts automatically.
/// This can be used as easy way of placing a translated font in your gameobject so it can be changed at runtime.
/// </summary>
public class HotswitchableLangFont : MonoBehaviour
{
    public UIFont OriginalFont;
    public UIFont LocalizedFont;

    public string LocaleKey = string.Empty;

    /// <summary>
    /// When no LocalizedFont is assigned it falls back to a UIFont on the same object; it is
    /// registered with the resolver even if both are null.
    /// </summary>
    void Start()
    {
        if (LocalizedFont == null)
        {
            Logger.Info("HotswitchableLangFont '" + name + "' had no LocalizedFont parameter, so defaulting to its self.");
            LocalizedFont = gameObject.GetComponent<UIFont>();

            if (LocalizedFont == null)
            {
                Logger.Warn("HotswitchableLangFont '" + name + "' had no LocalizedFont and wasn't a Font its self. It will be ignored!");
            }
        }

        LangFontResolver.Register(this);
    }

    void OnDestroy()
    {
        // Unregistering here keeps the resolver from holding a destroyed component.
        LangFontResolver.Unregister(this);
    }
}
