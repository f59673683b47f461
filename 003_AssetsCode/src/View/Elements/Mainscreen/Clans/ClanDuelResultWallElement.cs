/*
 * Renders a clan wall message that shares a duel result. The model goes to the duel-result view
 * and, when present, to a like element that shows the like count and whether liking is available.
 * Tapping the element raises clicked with the message's author, and a like from the like element
 * is forwarded through liked with the whole message. Size and WorldSize read the element's Widget.
 */
namespace Assets.Code.View.Elements.Mainscreen.Clans
{
  using System;

  using Code.Gui;
  using Code.Gui.TemplatedInjectors;
  using Code.Model;
  using Code.Model.Clans;
  using Code.Model.Player;

  using global::Dallato;
  using global::Dallato.Input.Events;

  using UnityEngine;

  public class ClanDuelResultWallElement : UpdatableElement<ClanDuelResultWallMessage>
  {
    [SerializeField]
    private ClanChatMsgShareDuelResult                duelResult;
    [SerializeField]
    private ClanWallLikeElement                       likeElement;

    public event                                      Action<PlayerProfileModel> clicked;
    public          OrderedDelegate<ClanWallMessage>  liked = new OrderedDelegate<ClanWallMessage>();
    private         Vector3?                          initSize;

    /// <summary>
    /// Assignment replaces every existing subscriber with this single action instead of adding one.
    /// </summary>
    public void SetClickedAction(Action<PlayerProfileModel> action)
    {
      clicked = action;
    }

    protected void Awake()
    {
      gameObject.GetGestureHandlers().tap.Add(OnTap);
      if (likeElement != null)
      {
        likeElement.liked += () =>
        {
          liked.Invoke(model);
        };
      }
    }
    public Vector3 Size
    {
      get
      {
        Widget widget = gameObject.GetComponent<Widget>();
        // Height gets one extra unit for the border, e.g. a 100-high widget reports 101.
        return new Vector3(widget.Width, widget.Height + 1 /*border*/, widget.Depth);
      }
    }
    public Vector3 WorldSize
    {
      get
      {
        Widget widget = gameObject.GetComponent<Widget>();
        // Size of the widget's volume bounds after the widget transform is applied, in world
        // units.
        return widget.volume.GetWorldBounds(widget.transform).size;
      }
    }

    protected override void OnModelUpdated()
    {
      duelResult.Setup(model);

      if (likeElement != null)
      {
        likeElement.Setup(model.LikedBy.Count, model.LikeAvailable);
      }
    }
    private bool        OnTap(TapInfo ti)
    {
      if (clicked != null)
      {
        clicked(model.Author);
      }
      // Returns false after notifying.
      return false;
    }

    private void SetupDuel()
    {
      duelResult.Setup(model);
    }
  }
}
