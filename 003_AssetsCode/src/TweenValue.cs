/*
 * Hands tweens getter and setter delegates chosen by a mode, each turning its object target into a
 * GameObject through ToGameObject before touching the transform or the Widget. The scale and
 * colour lookups take a mode but return one fixed delegate whatever it is. The alpha helpers read
 * the whole widget colour, change only its alpha and write the colour back.
 */
using System;
using Dallato;
using UnityEngine;

/// <summary>
/// Reading and writing the values tweens change. A target is a GameObject or a component of one.
/// Widget modes go through the object's Widget, and fall back to its transform when it has none.
/// </summary>
public static class TweenValue
{
    /// <summary>
    /// A GameObject passes through as it is, a Component gives its gameObject, and anything else
    /// gives null; a destroyed object also gives null, because both checks use the engine's null
    /// comparison.
    /// </summary>
    public static GameObject ToGameObject(object target)
    {
        var gameObject = target as GameObject;
        if (gameObject != null)
        {
            return gameObject;
        }
        var component = target as Component;
        return component != null ? component.gameObject : null;
    }

    public static TweenDelegates.GetValueDelegate<Vector3> GetPositionGetter(TweenPositionMode mode)
    {
        switch (mode)
        {
            case TweenPositionMode.Local:
                return o => ToGameObject(o).transform.localPosition;
            case TweenPositionMode.Global:
            // DallatoGlobal reads the plain world position even when a Widget is present; only its
            // setter goes through the widget.
            case TweenPositionMode.DallatoGlobal:
                return o => ToGameObject(o).transform.position;
            case TweenPositionMode.DallatoLocal:
                return o =>
                {
                    // The Widget is looked up again on each call, so one added or removed during a
                    // tween is picked up on the next read.
                    var widget = ToGameObject(o).GetComponent<Widget>();
                    return widget != null ? widget.GetLocalPosition() : ToGameObject(o).transform.localPosition;
                };
            default:
                throw new ArgumentOutOfRangeException("mode");
        }
    }

    public static TweenDelegates.SetValueDelegate<Vector3> GetPositionSetter(TweenPositionMode mode)
    {
        switch (mode)
        {
            case TweenPositionMode.Local:
                return (o, v) => ToGameObject(o).transform.localPosition = v;
            case TweenPositionMode.Global:
                return (o, v) => ToGameObject(o).transform.position = v;
            case TweenPositionMode.DallatoLocal:
                return (o, v) =>
                {
                    var widget = ToGameObject(o).GetComponent<Widget>();
                    if (widget != null) widget.SetLocalPosition(v);
                    else ToGameObject(o).transform.localPosition = v;
                };
            case TweenPositionMode.DallatoGlobal:
                return (o, v) =>
                {
                    // With a Widget, the world position is handed to SetWorldPosition rather than
                    // written to the transform.
                    var widget = ToGameObject(o).GetComponent<Widget>();
                    if (widget != null) widget.SetWorldPosition(v);
                    else ToGameObject(o).transform.position = v;
                };
            default:
                throw new ArgumentOutOfRangeException("mode");
        }
    }

    /// <summary>
    /// The mode is not looked at; every mode gives the local scale getter.
    /// </summary>
    public static TweenDelegates.GetValueDelegate<Vector3> GetScaleGetter(TweenScaleMode mode)
    {
        return GetLocalScale;
    }

    public static TweenDelegates.SetValueDelegate<Vector3> GetScaleSetter(TweenScaleMode mode)
    {
        return SetLocalScale;
    }

    /// <summary>
    /// The mode is not looked at; the widget colour setter is returned.
    /// </summary>
    public static TweenDelegates.SetValueDelegate<Color> GetColorSetter(TweenColorMode mode)
    {
        return SetDallatoWidgetColor;
    }

    public static Vector3 GetLocalScale(object target)
    {
        return ToGameObject(target).transform.localScale;
    }

    public static void SetLocalScale(object target, Vector3 scale)
    {
        ToGameObject(target).transform.localScale = scale;
    }

    public static Color GetDallatoWidgetColor(object target)
    {
        // Needs a Widget on the object; unlike the position modes there is no fallback to the
        // transform.
        return ToGameObject(target).GetComponent<Widget>().Color;
    }

    public static void SetDallatoWidgetColor(object target, Color color)
    {
        ToGameObject(target).GetComponent<Widget>().Color = color;
    }

    public static float GetDallatoWidgetAlpha(object target)
    {
        return GetDallatoWidgetColor(target).a;
    }

    public static void SetDallatoWidgetAlpha(object target, float alpha)
    {
        // Color is a struct, so this is a copy: alpha 0.5 on (1, 0, 0, 1) writes back (1, 0, 0,
        // 0.5) with RGB unchanged.
        var color = GetDallatoWidgetColor(target);
        color.a = alpha;
        SetDallatoWidgetColor(target, color);
    }
}
