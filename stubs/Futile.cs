// Stand-in for the game's sprite library (Futile): nodes keep their place, colour, alpha and text, and
// containers keep their children in order. Nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public enum FLabelAlignment { Center, Left, Right }

public class FNode
{
    public float x, y, rotation, scaleX = 1f, scaleY = 1f;
    private float _alpha = 1f;
    public FContainer container;

    // Alpha stays between 0 and 1.
    public float alpha { get => _alpha; set => _alpha = Mathf.Clamp(value, 0f, 1f); }

    public void SetPosition(Vector2 position) { x = position.x; y = position.y; }

    public void RemoveFromContainer()
    {
        container?._childNodes.Remove(this);
        container = null;
    }
}

public class FContainer : FNode
{
    public List<FNode> _childNodes = new();

    public void AddChild(FNode node)
    {
        node.RemoveFromContainer();
        _childNodes.Add(node);
        node.container = this;
    }

    public int GetChildCount() => _childNodes.Count;
}

public class FStage : FContainer
{
}

public static class Futile
{
    public static FStage stage = new();
}

public class FLabel : FNode
{
    public string fontName, text;
    public Color color = Color.white;
    public FLabelAlignment alignment;
    public float anchorX = 0.5f, anchorY = 0.5f;

    public FLabel(string fontName, string text)
    {
        this.fontName = fontName;
        this.text = text;
    }
}

public class FSprite : FNode
{
    public string elementName;
    public Color color = Color.white;
    public Vector2 anchor = new(0.5f, 0.5f);

    /// <summary>
    /// quadType is ignored here; in Futile it chooses whether the sprite is drawn as a quad or as a
    /// triangle.
    /// </summary>
    public FSprite(string elementName, bool quadType = true) { this.elementName = elementName; }

    public void SetAnchor(Vector2 anchor) { this.anchor = anchor; }
}
