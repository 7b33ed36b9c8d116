// Small working replacement for NGUI, the menu's UI toolkit: panels and widgets with an alpha,
// labels with a text, and TweenAlpha, which fades the panel or widget on its own object at once.
using UnityEngine;

/// <summary>A panel or widget; alpha 0 is hidden, 1 shown.</summary>
public class UIRect : MonoBehaviour
{
    public float alpha = 1;
}

public class UIPanel : UIRect { }

public class UISprite : UIRect { }

public class UILabel : UIRect
{
    public string text = "";
}

public class TweenAlpha : MonoBehaviour
{
    public void PlayForward() => GetComponent<UIRect>().alpha = 1;
    public void PlayReverse() => GetComponent<UIRect>().alpha = 0;
}
